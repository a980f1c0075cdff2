/*
 * Drives a device's HTTP JSON API from a Crestron SIMPL# Pro program. Each private call posts a
 * JSON body to one /api path on hostIp and turns the reply's status field into mwStatusEnum. A
 * missing reply, an unreadable reply or an exception gives progError instead. Login stores the
 * returned sid in apiCookie, and trigApiPost sends it with the username as a cookie on every later
 * call, so sLogin has to succeed first. The public s* methods wrap these calls, print results when
 * Debugging is on and return the status as an int. The list calls keep their last parsed reply in
 * an *Arg field; the by-index, Get*, Enable and new-uid methods read those snapshots, so the
 * matching info call must run before them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharpPro;                       	// For Basic SIMPL#Pro classes
using Crestron.SimplSharp.Reflection;
using Crestron.SimplSharp.Cryptography;
using Crestron.SimplSharp.CrestronWebSocketClient;
using Crestron.SimplSharp.CrestronSockets;
using System.Text;

namespace proConvertAES67Lib
{
    /// <summary>
    /// One instance holds one device session: hostIp, username, password and apiCookie, plus the
    /// last snapshot of each list and the current selections. Every API method waits for
    /// HttpHelper.HttpPost to return a string before it goes on. Each callback runs inside the call
    /// that fetched its data, on the caller's thread, before that call returns its status.
    /// </summary>
    public class MainProg
    {
        /// <summary>
        /// Log channel for this class. Error lines are written whatever Debugging says. Most
        /// PrintLine lines appear only when Debugging is true; the failed login and logout lines
        /// are the exceptions and always print.
        /// </summary>
        private CrestronLog myLog = new CrestronLog("MainProg");
        /// <summary>
        /// Static, so setting pDebugging on any instance switches debug printing for every MainProg
        /// in the program at once.
        /// </summary>
        public static Boolean Debugging = false;
        
        /// <summary>
        /// Write-only switch for SIMPL. Only the value 1 turns debugging on; 0, 2 or any other
        /// value turns it off.
        /// </summary>
        public ushort pDebugging
        {
            set
            {
                Debugging = value == 1;
            }
        }

        /// <summary>
        /// Last source list from SourceInfo. The source by-index methods, sIsSourceSelected and
        /// sGetNewUid all read it. Each of them reports an error while it is still null, that is,
        /// before any SourceInfo has succeeded.
        /// </summary>
        private SourceInfoArg sourceArg = null;
        /// <summary>
        /// Last sink reply from SinkInfo. It holds both the sink indexes and the source names
        /// offered to sinks, and is read by every sink by-index, select and is-selected method and
        /// by sGetNewSinkIdx.
        /// </summary>
        private SinkInfoArg sinkArg = null;
        /// <summary>
        /// Per-row NDI sender settings from NdiSenderInfo. sNdiSenderEnable resends a row from it.
        /// The sNdiSenderGet* readers return its fields, or an empty string or 0 before the first
        /// successful fetch.
        /// </summary>
        private NdiSenderInfoArg ndiSenderArg = null;
        /// <summary>
        /// Per-row NDI receiver settings from NdiReceiverInfo. sNdiReceiverEnable and the
        /// sNdiReceiverGet* readers use it in the same way as the sender snapshot.
        /// </summary>
        private NdiReceiverInfoArg ndiReceiverArg = null;
        /// <summary>
        /// NDI names found by NdiSenderFind. The sender find select methods match row names in it
        /// against senderFindSelectName.
        /// </summary>
        private NdiSenderFindArg ndiSenderFindArg = null;
        /// <summary>
        /// NDI names found by NdiReceiverFind. These are matched against the static
        /// receiverFindSelectName, so what counts as selected here can be set from another
        /// instance.
        /// </summary>
        private NdiReceiverFindArg ndiReceiverFindArg = null;
        /// <summary>
        /// SRT sender rows from SrtSenderInfo. They back sSrtSenderEnable, the sSrtSenderGet*
        /// readers and sGetSrtSenderNewUid.
        /// </summary>
        private SrtSenderInfoArg srtSenderArg = null;
        /// <summary>
        /// SRT receiver rows from SrtReceiverInfo. They back sSrtReceiverEnable, the
        /// sSrtReceiverGet* readers and sGetSrtReceiverNewUid.
        /// </summary>
        private SrtReceiverInfoArg srtReceiverArg = null;
        /// <summary>
        /// ICES sender rows from IcesSenderInfo. They back sIcesSenderEnable, the sIcesSenderGet*
        /// readers and sGetIcesSenderNewUid.
        /// </summary>
        private IcesSenderInfoArg icesSenderArg = null;
        /// <summary>
        /// ICES receiver rows from IcesReceiverInfo. They back sIcesReceiverEnable, the
        /// sIcesReceiverGet* readers and sGetIcesReceiverNewUid.
        /// </summary>
        private IcesReceiverInfoArg icesReceiverArg = null;
        /// <summary>
        /// Stream rooms from IcesListStream. icesStreamSelectName is compared with the room of each
        /// row.
        /// </summary>
        private IcesListStreamArg icesListStreamArg = null;
        /// <summary>
        /// This field and the three after it are rebuilt together by MatrixInfo from one reply and
        /// handed together to MatrixInfoCallBack. After a successful call they always describe the
        /// same reply.
        /// </summary>
        private MatrixInfoArg matrixArg = null;
        private UacInfoArg uacInfoArg = null;
        private LiveInfoArg liveInfoArg = null;
        private Aes67InfoArg aes67InfoArg = null;
        /// <summary>
        /// Replaced on each successful AudioMeter; the previous reading is dropped and not kept for
        /// comparison.
        /// </summary>
        private AudioMeterArg audioMeterArg = null;
        /// <summary>
        /// Null until the first successful GetUsers. Until then userAtIndex refuses every index, so
        /// the by-index user methods return progError.
        /// </summary>
        private UserArg userArg = null;

        /// <summary>
        /// Uid of the selected source, empty for none. A successful SourceApply sets it,
        /// sSourceSelectByIndex sets it from the snapshot, and SourceDel clears it only when the
        /// deleted uid matches. An empty value never counts as selected.
        /// </summary>
        private string sourceSelectUid = "";
        /// <summary>
        /// Sink index of the selected sink, empty for none. A successful SinkApply sets it,
        /// sSinkSelectByIndex sets it, and SinkDel clears it only for the matching index.
        /// </summary>
        private string sinkSelectIdx = "";
        /// <summary>
        /// NDI name chosen through sNdiSenderFindSelectByIndex. It is kept across refreshes and
        /// compared by value, so a name found again by a later NdiSenderFind still shows as
        /// selected at whatever row it now has.
        /// </summary>
        private string senderFindSelectName = "";
        // Static like Debugging: module 016 selects the found source that module 008 adds.
        private static string receiverFindSelectName = "";
        /// <summary>
        /// Source name picked for a sink by sSinkSourceSelectByIndex. It is compared by name
        /// against sinkArg's source names, so it survives a SinkInfo refresh as long as the name is
        /// still listed.
        /// </summary>
        private string sinkSourceSelectName = "";
        /// <summary>
        /// Room of the selected ICES stream. It is kept by value like the other selections, so the
        /// selected row follows the room name after a fresh IcesListStream.
        /// </summary>
        private string icesStreamSelectName = "";

        private string hostIp;
        /// <summary>
        /// Sent in the login body and again as userId in the cookie of every trigApiPost call.
        /// </summary>
        private string username;
        /// <summary>
        /// Plain text as set from SIMPL. Only its calcClientPassword form is put into the login
        /// body.
        /// </summary>
        private string password;
        /// <summary>
        /// Session id from the last successful login, and empty after a refused one. trigApiPost
        /// puts it into the sid part of the cookie, so while it is empty the header carries sid=
        /// with no value.
        /// </summary>
        private string apiCookie = string.Empty;

        /// <summary>
        /// Write-only, with no getter; SIMPL can set the address but not read it back.
        /// </summary>
        public string pHostIp
        {
            set
            {
                hostIp = value;
            }
        }

        /// <summary>
        /// Write-only like pPassword. Login reads both and posts nothing while either is null or
        /// empty.
        /// </summary>
        public string pUsername
        {
            set
            {
                username = value;
            }
        }

        /// <summary>
        /// A new value is used at the next Login. Setting it does not clear the stored apiCookie.
        /// </summary>
        public string pPassword
        {
            set
            {
                password = value;
            }
        }

        // callback defines
        public delegate void DelegateGeneralInfo(GeneralInfoArg arg);
        /// <summary>
        /// Callback signatures, one for each reply that carries data. Calls that only report a
        /// status have no delegate.
        /// </summary>
        public delegate void DelegateReboot(RebootArg arg);
        public delegate void DelegateFactoryResetPermission(FactoryResetPermissionArg arg);
        public delegate void DelegateSummaryInfo(SummaryInfoArg arg);
        public delegate void DelegatePTPInfo(PTPInfoArg arg);
        public delegate void DelegatePTPDefault(PTPDefaultArg arg);
        public delegate void DelegatePTPState(PTPStateArg arg);
        public delegate void DelegateSourceInfo(SourceInfoArg arg);
        /// <summary>
        /// The select delegates also receive the chosen row index, so the handler can read that row
        /// from the snapshot object it is given.
        /// </summary>
        public delegate void DelegateSourceSelect(SourceInfoArg arg, ushort index);
        public delegate void DelegateSinkInfo(SinkInfoArg arg);
        public delegate void DelegateSinkSelect(SinkInfoArg arg, ushort index);
        public delegate void DelegateSinkSourceSelect(SinkInfoArg arg, ushort index);
        public delegate void DelegateSinkStatistics(SinkStatisticsArg arg);
        public delegate void DelegateSdpParse(SdpParseArg arg);
        public delegate void DelegateNdiSenderInfo(NdiSenderInfoArg arg);
        public delegate void DelegateNdiSenderFind(NdiSenderFindArg arg);
        public delegate void DelegateNdiReceiverInfo(NdiReceiverInfoArg arg);
        public delegate void DelegateNdiReceiverFind(NdiReceiverFindArg arg);
        public delegate void DelegateNdiSenderFindSelect(NdiSenderFindArg arg, ushort index);
        public delegate void DelegateNdiReceiverFindSelect(NdiReceiverFindArg arg, ushort index);
        public delegate void DelegateSrtSenderInfo(SrtSenderInfoArg arg);
        public delegate void DelegateSrtReceiverInfo(SrtReceiverInfoArg arg);
        public delegate void DelegateIcesSenderInfo(IcesSenderInfoArg arg);
        public delegate void DelegateIcesReceiverInfo(IcesReceiverInfoArg arg);
        public delegate void DelegateIcesListStream(IcesListStreamArg arg);
        public delegate void DelegateIcesListStreamSelect(IcesListStreamArg arg, ushort index);
        /// <summary>
        /// Receives the four views MatrixInfo builds from one matrix-info reply in a single call.
        /// </summary>
        public delegate void DelegateMatrixInfo(MatrixInfoArg matrixArg, UacInfoArg uacArg, LiveInfoArg liveArg, Aes67InfoArg aes67Arg);
        public delegate void DelegateAudioMeter(AudioMeterArg arg);
        public delegate void DelegateAudioMeterLimit(AudioMeterLimitArg arg);
        public delegate void DelegateMatrixMeter(MatrixMeterArg arg);
        public delegate void DelegateUsers(UserArg arg);
        public delegate void DelegateInfo(InfoArg arg);

        private DelegateGeneralInfo generalInfoCallBack;
        /// <summary>
        /// Every callback below is a plain settable delegate. A null value only skips the notice
        /// and changes nothing else; the stored snapshots are still updated.
        /// </summary>
        public DelegateGeneralInfo GeneralInfoCallBack
        {
            get { return generalInfoCallBack; }
            set { generalInfoCallBack = value; }
        }

        private DelegateReboot rebootCallBack;
        /// <summary>
        /// Fires only when Reboot gets a success status, before sReboot returns.
        /// </summary>
        public DelegateReboot RebootCallBack
        {
            get { return rebootCallBack; }
            set { rebootCallBack = value; }
        }

        private DelegateFactoryResetPermission factoryResetPermissionCallBack;
        /// <summary>
        /// Fires only on a success status from factory-reset-permission, with that reply wrapped in
        /// FactoryResetPermissionArg.
        /// </summary>
        public DelegateFactoryResetPermission FactoryResetPermissionCallBack
        {
            get { return factoryResetPermissionCallBack; }
            set { factoryResetPermissionCallBack = value; }
        }

        private DelegateSummaryInfo summaryInfoCallBack;
        /// <summary>
        /// Fires on each successful SummaryInfo with a new SummaryInfoArg; the argument is not kept
        /// in a field.
        /// </summary>
        public DelegateSummaryInfo SummaryInfoCallBack
        {
            get { return summaryInfoCallBack; }
            set { summaryInfoCallBack = value; }
        }

        private DelegatePTPInfo ptpInfoCallBack;
        /// <summary>
        /// Fires on each successful PTPInfo with a new PTPInfoArg built from the whole reply.
        /// </summary>
        public DelegatePTPInfo PTPInfoCallBack
        {
            get { return ptpInfoCallBack; }
            set { ptpInfoCallBack = value; }
        }

        private DelegatePTPDefault ptpDefaultCallBack;
        /// <summary>
        /// Fires after a successful PTPDefault with the reply wrapped in PTPDefaultArg.
        /// </summary>
        public DelegatePTPDefault PTPDefaultCallBack
        {
            get { return ptpDefaultCallBack; }
            set { ptpDefaultCallBack = value; }
        }

        private DelegatePTPState ptpStateCallBack;
        /// <summary>
        /// Fires on each successful PTPState with a new PTPStateArg.
        /// </summary>
        public DelegatePTPState PTPStateCallBack
        {
            get { return ptpStateCallBack; }
            set { ptpStateCallBack = value; }
        }

        private DelegateSourceInfo sourceInfoCallBack;
        /// <summary>
        /// Receives the new sourceArg after each successful SourceInfo. The same object stays in
        /// sourceArg for the by-index methods until the next refresh.
        /// </summary>
        public DelegateSourceInfo SourceInfoCallBack
        {
            get { return sourceInfoCallBack; }
            set { sourceInfoCallBack = value; }
        }
        
        private DelegateSourceSelect sourceSelectCallBack;
        /// <summary>
        /// Fires from sSourceSelectByIndex after sourceSelectUid has been updated, with the current
        /// sourceArg and the chosen index.
        /// </summary>
        public DelegateSourceSelect SourceSelectCallBack
        {
            get { return sourceSelectCallBack; }
            set { sourceSelectCallBack = value; }
        }

        private DelegateSinkInfo sinkInfoCallBack;
        /// <summary>
        /// Receives the new sinkArg after each successful SinkInfo; both its sink rows and its
        /// source rows come from that one reply.
        /// </summary>
        public DelegateSinkInfo SinkInfoCallBack
        {
            get { return sinkInfoCallBack; }
            set { sinkInfoCallBack = value; }
        }

        private DelegateSinkSelect sinkSelectCallBack;
        /// <summary>
        /// Fires from sSinkSelectByIndex once sinkSelectIdx holds the chosen row's sink index.
        /// </summary>
        public DelegateSinkSelect SinkSelectCallBack
        {
            get { return sinkSelectCallBack; }
            set { sinkSelectCallBack = value; }
        }

        private DelegateSinkSourceSelect sinkSourceSelectCallBack;
        /// <summary>
        /// Fires from sSinkSourceSelectByIndex; here the index counts source rows of sinkArg, not
        /// sink rows.
        /// </summary>
        public DelegateSinkSourceSelect SinkSourceSelectCallBack
        {
            get { return sinkSourceSelectCallBack; }
            set { sinkSourceSelectCallBack = value; }
        }

        private DelegateSinkStatistics sinkStatisticsCallBack;
        /// <summary>
        /// Fires on a successful SinkStatistics with the counters of the one sink asked for.
        /// </summary>
        public DelegateSinkStatistics SinkStatisticsCallBack
        {
            get { return sinkStatisticsCallBack; }
            set { sinkStatisticsCallBack = value; }
        }

        private DelegateSdpParse sdpParseCallBack;
        /// <summary>
        /// Fires only when the device reports success for the SDP text; the parsed result reaches
        /// the caller only through this callback.
        /// </summary>
        public DelegateSdpParse SdpParseCallBack
        {
            get { return sdpParseCallBack; }
            set { sdpParseCallBack = value; }
        }

        private DelegateNdiSenderInfo ndiSenderInfoCallBack;
        /// <summary>
        /// Receives ndiSenderArg after each successful NdiSenderInfo.
        /// </summary>
        public DelegateNdiSenderInfo NdiSenderInfoCallBack
        {
            get { return ndiSenderInfoCallBack; }
            set { ndiSenderInfoCallBack = value; }
        }

        private DelegateNdiSenderFind ndiSenderFindCallBack;
        /// <summary>
        /// Receives the list of found NDI sources after each successful NdiSenderFind.
        /// </summary>
        public DelegateNdiSenderFind NdiSenderFindCallBack
        {
            get { return ndiSenderFindCallBack; }
            set { ndiSenderFindCallBack = value; }
        }

        private DelegateNdiReceiverInfo ndiReceiverInfoCallBack;
        /// <summary>
        /// Receives ndiReceiverArg after each successful NdiReceiverInfo.
        /// </summary>
        public DelegateNdiReceiverInfo NdiReceiverInfoCallBack
        {
            get { return ndiReceiverInfoCallBack; }
            set { ndiReceiverInfoCallBack = value; }
        }

        private DelegateNdiReceiverFind ndiReceiverFindCallBack;
        /// <summary>
        /// Receives the list of found NDI sources after each successful NdiReceiverFind.
        /// </summary>
        public DelegateNdiReceiverFind NdiReceiverFindCallBack
        {
            get { return ndiReceiverFindCallBack; }
            set { ndiReceiverFindCallBack = value; }
        }

        private DelegateNdiSenderFindSelect ndiSenderFindSelectCallBack;
        /// <summary>
        /// Fires from sNdiSenderFindSelectByIndex after the chosen name is stored.
        /// </summary>
        public DelegateNdiSenderFindSelect NdiSenderFindSelectCallBack
        {
            get { return ndiSenderFindSelectCallBack; }
            set { ndiSenderFindSelectCallBack = value; }
        }

        private DelegateNdiReceiverFindSelect ndiReceiverFindSelectCallBack;
        /// <summary>
        /// Fires from sNdiReceiverFindSelectByIndex after the chosen name is stored in the static
        /// field.
        /// </summary>
        public DelegateNdiReceiverFindSelect NdiReceiverFindSelectCallBack
        {
            get { return ndiReceiverFindSelectCallBack; }
            set { ndiReceiverFindSelectCallBack = value; }
        }

        private DelegateSrtSenderInfo srtSenderInfoCallBack;
        /// <summary>
        /// Receives srtSenderArg after each successful SrtSenderInfo.
        /// </summary>
        public DelegateSrtSenderInfo SrtSenderInfoCallBack
        {
            get { return srtSenderInfoCallBack; }
            set { srtSenderInfoCallBack = value; }
        }

        private DelegateSrtReceiverInfo srtReceiverInfoCallBack;
        /// <summary>
        /// Receives srtReceiverArg after each successful SrtReceiverInfo.
        /// </summary>
        public DelegateSrtReceiverInfo SrtReceiverInfoCallBack
        {
            get { return srtReceiverInfoCallBack; }
            set { srtReceiverInfoCallBack = value; }
        }

        private DelegateIcesSenderInfo icesSenderInfoCallBack;
        /// <summary>
        /// Receives icesSenderArg after each successful IcesSenderInfo.
        /// </summary>
        public DelegateIcesSenderInfo IcesSenderInfoCallBack
        {
            get { return icesSenderInfoCallBack; }
            set { icesSenderInfoCallBack = value; }
        }

        private DelegateIcesReceiverInfo icesReceiverInfoCallBack;
        /// <summary>
        /// Receives icesReceiverArg after each successful IcesReceiverInfo.
        /// </summary>
        public DelegateIcesReceiverInfo IcesReceiverInfoCallBack
        {
            get { return icesReceiverInfoCallBack; }
            set { icesReceiverInfoCallBack = value; }
        }

        private DelegateIcesListStream icesListStreamCallBack;
        /// <summary>
        /// Receives icesListStreamArg after each successful IcesListStream.
        /// </summary>
        public DelegateIcesListStream IcesListStreamCallBack
        {
            get { return icesListStreamCallBack; }
            set { icesListStreamCallBack = value; }
        }

        private DelegateIcesListStreamSelect icesListStreamSelectCallBack;
        /// <summary>
        /// Fires from sIcesListStreamSelectByIndex after the chosen room is stored.
        /// </summary>
        public DelegateIcesListStreamSelect IcesListStreamSelectCallBack
        {
            get { return icesListStreamSelectCallBack; }
            set { icesListStreamSelectCallBack = value; }
        }

        private DelegateMatrixInfo matrixInfoCallBack;
        /// <summary>
        /// Fires only when all four matrix views have been rebuilt from a successful matrix-info
        /// reply.
        /// </summary>
        public DelegateMatrixInfo MatrixInfoCallBack
        {
            get { return matrixInfoCallBack; }
            set { matrixInfoCallBack = value; }
        }

        private DelegateAudioMeter audioMeterCallBack;
        /// <summary>
        /// Receives the new audioMeterArg after each successful AudioMeter.
        /// </summary>
        public DelegateAudioMeter AudioMeterCallBack
        {
            get { return audioMeterCallBack; }
            set { audioMeterCallBack = value; }
        }

        private DelegateAudioMeterLimit audioMeterLimitCallBack;
        /// <summary>
        /// Fires on a successful AudioMeterLimit with that reply; nothing from it is stored.
        /// </summary>
        public DelegateAudioMeterLimit AudioMeterLimitCallBack
        {
            get { return audioMeterLimitCallBack; }
            set { audioMeterLimitCallBack = value; }
        }

        private DelegateMatrixMeter matrixMeterCallBack;
        /// <summary>
        /// Fires on a successful MatrixMeter with the reading for the one tx and rx pair asked for.
        /// </summary>
        public DelegateMatrixMeter MatrixMeterCallBack
        {
            get { return matrixMeterCallBack; }
            set { matrixMeterCallBack = value; }
        }

        private DelegateUsers userCallBack;
        /// <summary>
        /// Receives userArg after each successful GetUsers.
        /// </summary>
        public DelegateUsers UserCallBack
        {
            get { return userCallBack; }
            set { userCallBack = value; }
        }

        private DelegateInfo infoCallBack;
        /// <summary>
        /// Fires on a successful Info with a new InfoArg; nothing from it is stored.
        /// </summary>
        public DelegateInfo InfoCallBack
        {
            get { return infoCallBack; }
            set { infoCallBack = value; }
        }

        /// <summary>
        /// Login API
        /// </summary>
        private mwStatusEnum Login()
        {
            // Posts the username and the hashed password without a cookie, since no session exists
            // yet. On success the returned sid becomes apiCookie, which every later trigApiPost
            // call sends.
            BodyStructLogin body = new BodyStructLogin();

            try
            {
                // Both credentials must be set. With either one null or empty nothing is posted,
                // an error is logged and progError comes back.
                if (!string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password))
                {
                    body.username = username;
                    // The password goes out only in calcClientPassword form, 64 lowercase hex
                    // digits, never as the text set through pPassword.
                    body.password = calcClientPassword(password);

                    RetStructLogin ret;
                    string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                    string method = "/api/user/login";
                    // trigHttpPost with null headers, so the login request carries no cookie.
                    string respString = trigHttpPost(method, jsonBody, null);

                    if (respString != null)
                    {
                        ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructLogin>(respString);

                        if (ret != null)
                        {
                            if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                            {
                                apiCookie = ret.sid;
                            }
                            else
                            {
                                // A refused login clears the old session, so later calls go out
                                // with an empty sid rather than the previous one.
                                apiCookie = "";
                            }

                            // The device's status goes back unchanged, so a refused login returns
                            // the device's own code and not progError.
                            return (mwStatusEnum)ret.status;
                        }
                        else
                        {
                            // A null parse does not return here; it falls through, also logs the
                            // null-response line below, and ends with progError.
                            myLog.Error("------login failed, ret is null");
                        }
                    }

                    // Reached both when no reply came and after a null parse.
                    myLog.Error("------Error when login: http response is null");
                }
                else
                {
                    myLog.Error("------Error when login: info not complete");
                }

                return mwStatusEnum.progError;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when login: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Logout API
        /// </summary>
        private mwStatusEnum Logout()
        {
            // Ends the session using the current cookie. apiCookie is left untouched whatever the
            // reply says.
            try
            {
                RetStruct ret;
                string method = "/api/user/logout";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    // Only the status is read; a logout reply carries nothing else this method
                    // uses.
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when logout: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// General info API
        /// </summary>
        private mwStatusEnum GeneralInfo()
        {
            // Reads general info for the AES67 side. On a success status the callback gets a new
            // GeneralInfoArg; the status is returned in every case.
            try
            {
                RetStructGeneralInfo ret;
                string method = "/api/aes67/general-info";
                string respString = trigApiPost(method, string.Empty);
                
                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructGeneralInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (GeneralInfoCallBack != null)
                            {
                                GeneralInfoArg arg = new GeneralInfoArg(ret);
                                GeneralInfoCallBack(arg);
                            }
                        }

                        // A non-success status is passed through unchanged. Only a missing or
                        // unreadable reply, or an exception, becomes progError; every API method
                        // here follows this rule.
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when get general info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// General settings API
        /// </summary>
        private mwStatusEnum GeneralSettings(string txSampleRate, string txPtime, ushort unbldIn, ushort unbldOut, ushort bldIn, ushort bldOut, ushort micbias, ushort st2110, ushort igmp, string aacBitrateKbps, ushort audioPattern)
        {
            // Copies the SIMPL values into the settings body. Two ushort flags become JSON
            // booleans, while the other numbers go out as numbers.
            BodyStructGeneralSetting body = new BodyStructGeneralSetting();

            try
            {
                body.txSampleRate = txSampleRate;
                body.txPtime = txPtime;
                body.unbldIn = unbldIn;
                body.unbldOut = unbldOut;
                body.bldIn = bldIn;
                body.bldOut = bldOut;

                // Any non-zero value means true, so 1 and 255 both switch micbias on.
                if (micbias != 0)
                {
                    body.micbias = true;
                }
                else
                {
                    body.micbias = false;
                }

                // Same non-zero rule as micbias: 0 sends false, any other value sends true.
                if (st2110 != 0)
                {
                    body.st2110 = true;
                }
                else
                {
                    body.st2110 = false;
                }

                // igmp and audioPattern stay numbers, unlike micbias and st2110.
                body.igmp = igmp;
                body.aacBitrateKbps = aacBitrateKbps;
                body.audioPattern = audioPattern;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/general-settings";
                // Only the status comes back; settings calls have no callback.
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when set general settings: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ping API
        /// </summary>
        private mwStatusEnum Ping()
        {
            // Posts with an empty body through trigHttpPost without a cookie, so the request does
            // not depend on apiCookie or on a prior login.
            try
            {
                RetStruct ret;
                string method = "/api/ping";
                string respString = trigHttpPost(method, string.Empty, null);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ping: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Reboot API
        /// </summary>
        private mwStatusEnum Reboot()
        {
            // The callback fires only on success, with a RebootArg built from the reply; the
            // status is returned either way.
            try
            {
                RetStructReboot ret;
                string method = "/api/reboot";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructReboot>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            RebootArg arg = new RebootArg(ret);
                            if (RebootCallBack != null)
                                RebootCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when reboot: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// FactoryResetPermission API
        /// </summary>
        private mwStatusEnum FactoryResetPermission()
        {
            // The reply is parsed as RetStructFactoryResetPermission and handed to its callback
            // only on success. The reset itself is the separate FactoryReset call.
            try
            {
                RetStructFactoryResetPermission ret;
                string method = "/api/factory-reset-permission";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructFactoryResetPermission>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            FactoryResetPermissionArg arg = new FactoryResetPermissionArg(ret);
                            if (FactoryResetPermissionCallBack != null)
                                FactoryResetPermissionCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when factory reset permission: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// FactoryReset API
        /// </summary>
        private mwStatusEnum FactoryReset()
        {
            // Sends no body and fires no callback. Any order between this and
            // FactoryResetPermission is left to the caller.
            try
            {
                RetStruct ret;
                string method = "/api/factory-reset";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when factory reset: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Summary info API
        /// </summary>
        private mwStatusEnum SummaryInfo()
        {
            // On success the whole reply is wrapped in SummaryInfoArg for the callback; nothing is
            // stored.
            try
            {
                RetStructSummaryInfo ret;
                string method = "/api/aes67/summary-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructSummaryInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            SummaryInfoArg arg = new SummaryInfoArg(ret);
                            if (SummaryInfoCallBack != null)
                                SummaryInfoCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when summary info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// PTP info API
        /// </summary>
        private mwStatusEnum PTPInfo()
        {
            // On success the whole reply is wrapped in PTPInfoArg for the callback; nothing is
            // stored.
            try
            {
                RetStructPTPInfo ret;
                string method = "/api/aes67/ptp-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructPTPInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            PTPInfoArg arg = new PTPInfoArg(ret);
                            if (PTPInfoCallBack != null)
                                PTPInfoCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ptp info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// PTP settings API
        /// </summary>
        private mwStatusEnum PTPSettings(string version, ushort priority1, ushort priority2, ushort domain, string role, string delayMech, string announce, string sync)
        {
            // priority1, priority2 and domain go out as numbers. version, role, delayMech,
            // announce and sync go out as the strings SIMPL passes, unchanged.
            BodyStructPTPSetting body = new BodyStructPTPSetting();

            try
            {
                body.version = version;
                body.priority1 = priority1;
                body.priority2 = priority2;
                body.domain = domain;
                body.role = role;
                body.delayMech = delayMech;
                body.announce = announce;
                body.sync = sync;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/ptp-settings";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when set ptp settings: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// PTP default API
        /// </summary>
        private mwStatusEnum PTPDefault()
        {
            // Posts with an empty body. On success the reply goes to PTPDefaultCallBack as
            // PTPDefaultArg.
            try
            {
                RetStructPTPDefault ret;
                string method = "/api/aes67/ptp-default";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructPTPDefault>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            PTPDefaultArg arg = new PTPDefaultArg(ret);
                            if (PTPDefaultCallBack != null)
                                PTPDefaultCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ptp default: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// PTP state API
        /// </summary>
        private mwStatusEnum PTPState()
        {
            // On success the reply goes to PTPStateCallBack; the state is not kept in a field.
            try
            {
                RetStructPTPState ret;
                string method = "/api/aes67/ptp-state";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructPTPState>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            PTPStateArg arg = new PTPStateArg(ret);
                            if (PTPStateCallBack != null)
                                PTPStateCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ptp state: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Source info API
        /// </summary>
        private mwStatusEnum SourceInfo()
        {
            // Replaces sourceArg with the reply's source list and gives the new object to the
            // callback. On any failure the previous snapshot stays in place.
            try
            {
                RetStructSourceInfo ret;
                string method = "/api/aes67/source-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructSourceInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            // Drops the reference to the old snapshot and requests a full garbage
                            // collection before the new list is built. The same step appears in
                            // every list call here.
                            if (sourceArg != null)
                            {
                                sourceArg = null;
                                GC.Collect();
                            }

                            // Built from ret.sources only, so row n of sourceArg is reply source
                            // n. Every source by-index method relies on that order.
                            sourceArg = new SourceInfoArg(ret.sources);
                            if (SourceInfoCallBack != null)
                                SourceInfoCallBack(sourceArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when source info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Source apply API
        /// </summary>
        private mwStatusEnum SourceApply(string uid, string name, ushort enable, string dstIp, ushort dstPort, string payload, string depth, string channelNum, ushort ttl, string dscp)
        {
            // Every field is copied as given; only enable is turned into a boolean by the non-zero
            // rule.
            BodyStructSourceApply body = new BodyStructSourceApply();
            
            try
            {
                body.uid = uid;
                body.name = name;

                // 0 sends enable false and any other value sends true, so a source can be saved
                // disabled.
                if (enable != 0)
                {
                    body.enable = true;
                }
                else
                {
                    body.enable = false;
                }
                
                body.dstIp = dstIp;
                body.dstPort = dstPort;
                body.payload = payload;
                body.depth = depth;
                body.channelNum = channelNum;
                body.ttl = ttl;
                body.dscp = dscp;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/source-apply";
                // Creates or updates the source with this uid on the device, depending on whether
                // the uid already exists there; sGetNewUid supplies an unused one.
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    // sourceSelectUid follows a successful apply, so the source just saved becomes
                    // the selected one even if another was selected before.
                    if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                    {
                        sourceSelectUid = uid;
                    }

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when source apply: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Source del API
        /// </summary>
        private mwStatusEnum SourceDel(string uid)
        {
            // Deletes one source by uid; the body holds nothing else.
            BodyStructSourceDel body = new BodyStructSourceDel();
            
            try
            {
                body.uid = uid;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/source-del";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                    {
                        // Only deleting the selected uid clears the selection. Deleting any other
                        // source leaves it as it was.
                        if (uid == sourceSelectUid)
                        {
                            sourceSelectUid = "";
                        }
                    }

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when source del: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sink info API
        /// </summary>
        private mwStatusEnum SinkInfo()
        {
            // Replaces sinkArg on success; on failure the previous snapshot stays for the by-index
            // methods.
            try
            {
                RetStructSinkInfo ret;
                string method = "/api/aes67/sink-info";
                string respString = trigApiPost(method, string.Empty);
                
                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructSinkInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (sinkArg != null)
                            {
                                sinkArg = null;
                                GC.Collect();
                            }

                            // Takes both ret.sinks and ret.sources. The sink rows feed sinkIdx,
                            // and the source rows feed the names used by the sink source select
                            // methods.
                            sinkArg = new SinkInfoArg(ret.sinks, ret.sources);
                            if (SinkInfoCallBack != null)
                                SinkInfoCallBack(sinkArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when sink info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sink apply API
        /// </summary>
        private mwStatusEnum SinkApply(string sinkIdx, string name, ushort isManual, string sourceName, string sourceSrcIp, string sourceSrcMac, string sourceDstIp, string sourceDstPort, string ssrc, string sampleRate, string depth, string channelNum, string ptime, string mediaClkOffset, ushort maxDelay, ushort maxBuffer)
        {
            // Copies all sixteen values into the body. Only isManual becomes a boolean; maxDelay
            // and maxBuffer go out as numbers and everything else as strings.
            BodyStructSinkApply body = new BodyStructSinkApply();

            try
            {
                body.sinkIdx = sinkIdx;
                body.name = name;

                // Non-zero means true, the same rule as the other flags.
                if (isManual != 0)
                {
                    body.isManual = true;
                }
                else
                {
                    body.isManual = false;
                }

                body.sourceName = sourceName;
                body.sourceSrcIp = sourceSrcIp;
                body.sourceSrcMac = sourceSrcMac;
                body.sourceDstIp = sourceDstIp;
                body.sourceDstPort = sourceDstPort;
                body.ssrc = ssrc;
                body.sampleRate = sampleRate;
                body.depth = depth;
                body.channelNum = channelNum;
                body.ptime = ptime;
                body.mediaClkOffset = mediaClkOffset;
                body.maxDelay = maxDelay;
                body.maxBuffer = maxBuffer;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/sink-apply";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    // A successful apply selects the sink just saved, by its index string.
                    if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                    {
                        sinkSelectIdx = sinkIdx;
                    }

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when sink apply: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sink del API
        /// </summary>
        private mwStatusEnum SinkDel(string sinkIdx)
        {
            // Deletes one sink by its index string.
            BodyStructSinkDel body = new BodyStructSinkDel();

            try
            {
                body.sinkIdx = sinkIdx;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/sink-del";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                    {
                        // Clears the selection only when the deleted sink was the selected one.
                        if (sinkIdx == sinkSelectIdx)
                        {
                            sinkSelectIdx = "";
                        }
                    }

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when sink del: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sink statistics API
        /// </summary>
        private mwStatusEnum SinkStatistics(string sinkIdx)
        {
            // Asks for one sink's counters by sinkIdx. The result is not kept; it only reaches
            // SinkStatisticsCallBack.
            RetStructSinkStatistics ret;
            BodyStructSinkStatistics body = new BodyStructSinkStatistics();

            try
            {
                body.sinkIdx = sinkIdx;

                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/sink-statistics";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructSinkStatistics>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            SinkStatisticsArg arg = new SinkStatisticsArg(ret);
                            if (SinkStatisticsCallBack != null)
                                SinkStatisticsCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when sink statistics: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sink statistics clear API
        /// </summary>
        private mwStatusEnum SinkStatisticsClear(string sinkIdx)
        {
            // Asks the device to reset the counters of one sink; only the status comes back.
            BodyStructSinkStatisticsClear body = new BodyStructSinkStatisticsClear();

            try
            {
                body.sinkIdx = sinkIdx;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/sink-statistics-clear";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when sink statistics clear: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sdp parse API
        /// </summary>
        private mwStatusEnum SdpParse(string sdp)
        {
            // Sends raw SDP text for the device to parse. The parsed fields come back only through
            // SdpParseCallBack, and only on success.
            RetStructSdpParse ret;
            BodyStructSdpParse body = new BodyStructSdpParse();

            try
            {
                body.sdp = sdp;

                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/sdp-parse";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructSdpParse>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            SdpParseArg arg = new SdpParseArg(ret);
                            if (SdpParseCallBack != null)
                                SdpParseCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when sdp parse: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// ReceiverSelect API
        /// </summary>
        private mwStatusEnum ReceiverSelect(ushort type)
        {
            // Uses the /api/live path rather than /api/aes67. type is sent unchanged as a number.
            BodyStructReceiverSelect body = new BodyStructReceiverSelect();

            try
            {
                body.type = type;
                
                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/live/receiver-select";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when receiver select: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi sender info API
        /// </summary>
        private mwStatusEnum NdiSenderInfo()
        {
            // NdiSenderInfoArg takes the whole reply, unlike the source and sink lists, which are
            // built from one field of it.
            try
            {
                RetStructNdiSenderInfo ret;
                string method = "/api/ndi/sender-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructNdiSenderInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (ndiSenderArg != null)
                            {
                                ndiSenderArg = null;
                                GC.Collect();
                            }

                            ndiSenderArg = new NdiSenderInfoArg(ret);
                            if (NdiSenderInfoCallBack != null)
                                NdiSenderInfoCallBack(ndiSenderArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi sender info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi sender apply API
        /// </summary>
        private mwStatusEnum NdiSenderApply(string uid, ushort enable, string ndiName, string group, ushort enableFull, ushort discoveryServerEnable, ushort mode, ushort audioStandard, ushort multicastTtl, string multicastNetPrefix, string multicastNetmask, ushort failoverEnable, string failoverNdiName, string failoverUrl, ushort webControl, ushort enableLogo)
        {
            // Every on/off parameter follows the same rule, 0 sends false and any other value
            // sends true. mode, audioStandard and multicastTtl go out as numbers.
            BodyStructNdiSenderApply body = new BodyStructNdiSenderApply();

            try
            {
                body.uid = uid;

                if (enable != 0)
                {
                    body.enable = true;
                }
                else
                {
                    body.enable = false;
                }

                body.ndiName = ndiName;
                body.group = group;

                if (enableFull != 0)
                {
                    body.enableFull = true;
                }
                else
                {
                    body.enableFull = false;
                }

                if (discoveryServerEnable != 0)
                {
                    body.discoveryServerEnable = true;
                }
                else
                {
                    body.discoveryServerEnable = false;
                }

                body.mode = mode;
                body.audioStandard = audioStandard;
                body.multicastTtl = multicastTtl;
                body.multicastNetPrefix = multicastNetPrefix;
                body.multicastNetmask = multicastNetmask;

                if (failoverEnable != 0)
                {
                    body.failoverEnable = true;
                }
                else
                {
                    body.failoverEnable = false;
                }

                body.failoverNdiName = failoverNdiName;
                body.failoverUrl = failoverUrl;

                if (webControl != 0)
                {
                    body.webControl = true;
                }
                else
                {
                    body.webControl = false;
                }

                if (enableLogo != 0)
                {
                    body.enableLogo = true;
                }
                else
                {
                    body.enableLogo = false;
                }

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ndi/sender-apply";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi sender apply: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi sender del API
        /// </summary>
        private mwStatusEnum NdiSenderDel(string uid)
        {
            // Deletes one NDI sender by uid. Unlike SourceDel, no selection state is touched.
            BodyStructNdiSenderDel body = new BodyStructNdiSenderDel();

            try
            {
                body.uid = uid;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ndi/sender-del";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi sender del: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi sender find API
        /// </summary>
        private mwStatusEnum NdiSenderFind()
        {
            // Refreshes the list of NDI sources the device can see and replaces ndiSenderFindArg
            // on success.
            try
            {
                RetStructNdiSenderFind ret;
                string method = "/api/ndi/sender-find";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructNdiSenderFind>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (ndiSenderFindArg != null)
                            {
                                ndiSenderFindArg = null;
                                GC.Collect();
                            }

                            // Built from ret.sources. senderFindSelectName is left as it is, so
                            // the highlighted row follows the name rather than the position.
                            ndiSenderFindArg = new NdiSenderFindArg(ret.sources);
                            if (NdiSenderFindCallBack != null)
                                NdiSenderFindCallBack(ndiSenderFindArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi sender find: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi sender options API
        /// </summary>
        private mwStatusEnum NdiSenderOptions(string discoveryServer)
        {
            // Sends only the discovery server string; only the status comes back.
            BodyStructNdiSenderOptions body = new BodyStructNdiSenderOptions();

            try
            {
                body.discoveryServer = discoveryServer;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ndi/sender-options";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi sender options: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi receiver info API
        /// </summary>
        private mwStatusEnum NdiReceiverInfo()
        {
            // Replaces ndiReceiverArg with the whole reply on success.
            try
            {
                RetStructNdiReceiverInfo ret;
                string method = "/api/ndi/receiver-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructNdiReceiverInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (ndiReceiverArg != null)
                            {
                                ndiReceiverArg = null;
                                GC.Collect();
                            }

                            ndiReceiverArg = new NdiReceiverInfoArg(ret);
                            if (NdiReceiverInfoCallBack != null)
                                NdiReceiverInfoCallBack(ndiReceiverArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi receiver info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi receiver apply API
        /// </summary>
        private mwStatusEnum NdiReceiverApply(string uid, ushort enable, ushort isFind, string alias, string ndiName, string url, ushort audioStandard, ushort bufferDuration, string headroomDb)
        {
            // enable and isFind become booleans by the non-zero rule; audioStandard and
            // bufferDuration stay numbers and headroomDb stays a string.
            BodyStructNdiReceiverApply body = new BodyStructNdiReceiverApply();

            try
            {
                body.uid = uid;

                if (enable != 0)
                {
                    body.enable = true;
                }
                else
                {
                    body.enable = false;
                }

                if (isFind != 0)
                {
                    body.isFind = true;
                }
                else
                {
                    body.isFind = false;
                }

                body.alias = alias;
                body.ndiName = ndiName;
                body.url = url;
                body.audioStandard = audioStandard;
                body.bufferDuration = bufferDuration;
                body.headroomDb = headroomDb;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ndi/receiver-apply";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi receiver apply: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi receiver del API
        /// </summary>
        private mwStatusEnum NdiReceiverDel(string uid)
        {
            // Deletes one NDI receiver by uid and leaves the find selection untouched.
            BodyStructNdiReceiverDel body = new BodyStructNdiReceiverDel();
            
            try
            {
                body.uid = uid;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ndi/receiver-del";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi receiver del: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi receiver find API
        /// </summary>
        private mwStatusEnum NdiReceiverFind()
        {
            // Same shape as NdiSenderFind, but it fills ndiReceiverFindArg, whose rows the static
            // receiverFindSelectName is matched against.
            try
            {
                RetStructNdiReceiverFind ret;
                string method = "/api/ndi/receiver-find";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructNdiReceiverFind>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (ndiReceiverFindArg != null)
                            {
                                ndiReceiverFindArg = null;
                                GC.Collect();
                            }

                            ndiReceiverFindArg = new NdiReceiverFindArg(ret.sources);
                            if (NdiReceiverFindCallBack != null)
                                NdiReceiverFindCallBack(ndiReceiverFindArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi receiver find: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ndi receiver options API
        /// </summary>
        private mwStatusEnum NdiReceiverOptions(string discoveryServer, string group, string extraIps)
        {
            // Sends discovery server, group and extra IPs as the strings given.
            BodyStructNdiReceiverOptions body = new BodyStructNdiReceiverOptions();

            try
            {
                body.discoveryServer = discoveryServer;
                body.group = group;
                body.extraIps = extraIps;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ndi/receiver-options";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi receiver options: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Srt sender info API
        /// </summary>
        private mwStatusEnum SrtSenderInfo()
        {
            // SrtSenderInfoArg is built from ret.srt only.
            try
            {
                RetStructSrtSenderInfo ret;
                string method = "/api/srt/sender-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructSrtSenderInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (srtSenderArg != null)
                            {
                                srtSenderArg = null;
                                GC.Collect();
                            }

                            srtSenderArg = new SrtSenderInfoArg(ret.srt);
                            if (SrtSenderInfoCallBack != null)
                                SrtSenderInfoCallBack(srtSenderArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when srt sender info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Srt sender apply API
        /// </summary>
        private mwStatusEnum SrtSenderApply(string uid, ushort enable, string name, ushort mode, string remoteIp, string remotePort, string bindPort, string streamId, string connectTimeout, string retryDuration, string latency, string bandwidth, ushort mtu, ushort enc, string passphrase, ushort enableLogo)
        {
            // Ports, latency, timeouts and bandwidth are strings and go out as strings. mode, mtu
            // and enc go out as numbers; only enable and enableLogo become booleans.
            BodyStructSrtSenderApply body = new BodyStructSrtSenderApply();

            try
            {
                body.uid = uid;

                if (enable != 0)
                {
                    body.enable = true;
                }
                else
                {
                    body.enable = false;
                }

                body.name = name;
                body.mode = mode;
                body.remoteIp = remoteIp;
                body.remotePort = remotePort;
                body.bindPort = bindPort;
                body.streamId = streamId;
                body.connectTimeout = connectTimeout;
                body.retryDuration = retryDuration;
                body.latency = latency;
                body.bandwidth = bandwidth;
                body.mtu = mtu;
                body.enc = enc;
                body.passphrase = passphrase;

                if (enableLogo != 0)
                {
                    body.enableLogo = true;
                }
                else
                {
                    body.enableLogo = false;
                }

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/srt/sender-apply";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when srt sender apply: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Srt sender del API
        /// </summary>
        private mwStatusEnum SrtSenderDel(string uid)
        {
            // Deletes one SRT sender by uid.
            BodyStructSrtSenderDel body = new BodyStructSrtSenderDel();

            try
            {
                body.uid = uid;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/srt/sender-del";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when srt sender del: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Srt receiver info API
        /// </summary>
        private mwStatusEnum SrtReceiverInfo()
        {
            // SrtReceiverInfoArg is built from ret.srt only.
            try
            {
                RetStructSrtReceiverInfo ret;
                string method = "/api/srt/receiver-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructSrtReceiverInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (srtReceiverArg != null)
                            {
                                srtReceiverArg = null;
                                GC.Collect();
                            }

                            srtReceiverArg = new SrtReceiverInfoArg(ret.srt);
                            if (SrtReceiverInfoCallBack != null)
                                SrtReceiverInfoCallBack(srtReceiverArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when srt receiver info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Srt receiver apply API
        /// </summary>
        private mwStatusEnum SrtReceiverApply(string uid, ushort enable, string name, ushort mode, string remoteIp, string remotePort, string bindPort, string streamId, string latency, ushort mtu, ushort isEncrypted, string passphrase, ushort bufferDuration, string headroomDb)
        {
            // Differs from SrtSenderApply in its encryption flag: isEncrypted becomes a boolean
            // here, while the sender's enc stays a number.
            BodyStructSrtReceiverApply body = new BodyStructSrtReceiverApply();

            try
            {
                body.uid = uid;

                if (enable != 0)
                {
                    body.enable = true;
                }
                else
                {
                    body.enable = false;
                }

                body.name = name;
                body.mode = mode;
                body.remoteIp = remoteIp;
                body.remotePort = remotePort;
                body.bindPort = bindPort;
                body.streamId = streamId;
                body.latency = latency;
                body.mtu = mtu;

                if (isEncrypted != 0)
                {
                    body.isEncrypted = true;
                }
                else
                {
                    body.isEncrypted = false;
                }

                body.passphrase = passphrase;
                body.bufferDuration = bufferDuration;
                body.headroomDb = headroomDb;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/srt/receiver-apply";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when srt receiver apply: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Srt receiver del API
        /// </summary>
        private mwStatusEnum SrtReceiverDel(string uid)
        {
            // Deletes one SRT receiver by uid.
            BodyStructSrtReceiverDel body = new BodyStructSrtReceiverDel();

            try
            {
                body.uid = uid;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/srt/receiver-del";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when srt receiver del: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ices sender info API
        /// </summary>
        private mwStatusEnum IcesSenderInfo()
        {
            // IcesSenderInfoArg is built from ret.ices only.
            try
            {
                RetStructIcesSenderInfo ret;
                string method = "/api/ices/sender-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructIcesSenderInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (icesSenderArg != null)
                            {
                                icesSenderArg = null;
                                GC.Collect();
                            }

                            icesSenderArg = new IcesSenderInfoArg(ret.ices);
                            if (IcesSenderInfoCallBack != null)
                                IcesSenderInfoCallBack(icesSenderArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices sender info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ices sender apply API
        /// </summary>
        private mwStatusEnum IcesSenderApply(string uid, ushort enable, string name, string serviceUrl, string username, string password)
        {
            // The username and password parameters hide the fields of the same name. What is sent
            // is the service credentials passed in, not the login ones, and the password is not
            // hashed.
            BodyStructIcesSenderApply body = new BodyStructIcesSenderApply();

            try
            {
                body.uid = uid;

                if (enable != 0)
                {
                    body.enable = true;
                }
                else
                {
                    body.enable = false;
                }

                body.name = name;
                body.serviceUrl = serviceUrl;
                body.username = username;
                body.password = password;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ices/sender-apply";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices sender apply: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ices sender del API
        /// </summary>
        private mwStatusEnum IcesSenderDel(string uid)
        {
            // Deletes one ICES sender by uid.
            BodyStructIcesSenderDel body = new BodyStructIcesSenderDel();

            try
            {
                body.uid = uid;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ices/sender-del";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices sender del: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ices receiver info API
        /// </summary>
        private mwStatusEnum IcesReceiverInfo()
        {
            // IcesReceiverInfoArg is built from ret.ices only.
            try
            {
                RetStructIcesReceiverInfo ret;
                string method = "/api/ices/receiver-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructIcesReceiverInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (icesReceiverArg != null)
                            {
                                icesReceiverArg = null;
                                GC.Collect();
                            }

                            icesReceiverArg = new IcesReceiverInfoArg(ret.ices);
                            if (IcesReceiverInfoCallBack != null)
                                IcesReceiverInfoCallBack(icesReceiverArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices receiver info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ices receiver apply API
        /// </summary>
        private mwStatusEnum IcesReceiverApply(string uid, ushort enable, string name, string serviceUrl, string room, ushort bufferDuration, string headroom)
        {
            // room names the stream to receive; bufferDuration goes out as a number and headroom
            // as the string given.
            BodyStructIcesReceiverApply body = new BodyStructIcesReceiverApply();

            try
            {
                body.uid = uid;

                if (enable != 0)
                {
                    body.enable = true;
                }
                else
                {
                    body.enable = false;
                }

                body.name = name;
                body.serviceUrl = serviceUrl;
                body.room = room;
                body.bufferDuration = bufferDuration;
                body.headroom = headroom;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ices/receiver-apply";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices receiver apply: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ices receiver del API
        /// </summary>
        private mwStatusEnum IcesReceiverDel(string uid)
        {
            // Deletes one ICES receiver by uid.
            BodyStructIcesReceiverDel body = new BodyStructIcesReceiverDel();

            try
            {
                body.uid = uid;

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/ices/receiver-del";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices receiver del: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Ices list stream API
        /// </summary>
        private mwStatusEnum IcesListStream()
        {
            // The path is list-streams. On success icesListStreamArg is rebuilt from ret.streams,
            // while icesStreamSelectName is kept.
            try
            {
                RetStructIcesListStream ret;
                string method = "/api/ices/list-streams";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructIcesListStream>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (icesListStreamArg != null)
                            {
                                icesListStreamArg = null;
                                GC.Collect();
                            }

                            icesListStreamArg = new IcesListStreamArg(ret.streams);
                            if (IcesListStreamCallBack != null)
                                IcesListStreamCallBack(icesListStreamArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices list stream: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Matrix Info API
        /// </summary>
        private mwStatusEnum MatrixInfo()
        {
            // Rebuilds the four matrix views from one reply and passes all four to a single
            // callback.
            try
            {
                RetStructMatrixInfo ret;
                string method = "/api/aes67/matrix-info";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructMatrixInfo>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            // All four old views are dropped before any new one is built, so the
                            // fields are never a mix of two replies after a success.
                            if (matrixArg != null)
                            {
                                matrixArg = null;
                                GC.Collect();
                            }

                            if (uacInfoArg != null)
                            {
                                uacInfoArg = null;
                                GC.Collect();
                            }

                            if (liveInfoArg != null)
                            {
                                liveInfoArg = null;
                                GC.Collect();
                            }

                            if (aes67InfoArg != null)
                            {
                                aes67InfoArg = null;
                                GC.Collect();
                            }

                            // Each view is built from the same ret, so their row counts and order
                            // come from one reply.
                            matrixArg = new MatrixInfoArg(ret);
                            uacInfoArg = new UacInfoArg(ret);
                            liveInfoArg = new LiveInfoArg(ret);
                            aes67InfoArg = new Aes67InfoArg(ret);

                            if (MatrixInfoCallBack != null)
                                MatrixInfoCallBack(matrixArg, uacInfoArg, liveInfoArg, aes67InfoArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when matrix info: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// AudioMeter API
        /// </summary>
        private mwStatusEnum AudioMeter()
        {
            // Keeps the latest meter reading in audioMeterArg and hands it to the callback.
            try
            {
                RetStructAudioMeter ret;
                string method = "/api/aes67/audio-meter";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructAudioMeter>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            if (audioMeterArg != null)
                            {
                                audioMeterArg = null;
                                GC.Collect();
                            }

                            audioMeterArg = new AudioMeterArg(ret);

                            if (AudioMeterCallBack != null)
                                AudioMeterCallBack(audioMeterArg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when audio meter: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// AudioMeterLimit API
        /// </summary>
        private mwStatusEnum AudioMeterLimit(ushort txNo, List<ushort> rxNo)
        {
            // Sends one tx number with a list of rx numbers. The list is serialized as given, so a
            // null list goes out as JSON null.
            RetStructAudioMeterLimit ret;
            BodyStructAudioMeterLimit body = new BodyStructAudioMeterLimit();
           
            try
            {
                body.txNo = txNo;
                body.rxNo = rxNo;

                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/audio-meter-limit";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructAudioMeterLimit>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            AudioMeterLimitArg arg = new AudioMeterLimitArg(ret);
                            if (AudioMeterLimitCallBack != null)
                                AudioMeterLimitCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when audio meter limit: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// MatrixMeter API
        /// </summary>
        private mwStatusEnum MatrixMeter(ushort txNo, ushort rxNo)
        {
            // Reads the meter for one tx and rx pair. The result goes only to MatrixMeterCallBack.
            RetStructMatrixMeter ret;
            BodyStructMatrixMeter body = new BodyStructMatrixMeter();

            try
            {
                body.txNo = txNo;
                body.rxNo = rxNo;

                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/matrix-meter";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStructMatrixMeter>(respString);

                    if (ret != null)
                    {
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS)
                        {
                            MatrixMeterArg arg = new MatrixMeterArg(ret);
                            if (MatrixMeterCallBack != null)
                                MatrixMeterCallBack(arg);
                        }

                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when matrix meter: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Matrix Settings API
        /// </summary>
        private mwStatusEnum MatrixSettings(ushort txNo, ushort rxNo, ushort mix)
        {
            // Sets one crosspoint per call. The single item is wrapped in a one-element matrix
            // list; for example txNo 2, rxNo 5, mix 1 sends a matrix list holding just that entry.
            BodyStructMatrixSettings body = new BodyStructMatrixSettings();
            MatrixSettingItem item = new MatrixSettingItem();
            
            try
            {
                item.txNo = txNo;
                item.rxNo = rxNo;
                item.mix = mix;

                // A one-element list, because the body's matrix field is a list even for one
                // crosspoint.
                body.matrix = new List<MatrixSettingItem> { item };

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/matrix-settings";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when matrix settings: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// MatrixClear API
        /// </summary>
        private mwStatusEnum MatrixClear()
        {
            // Posts with an empty body; only the status comes back.
            try
            {
                RetStruct ret;
                string method = "/api/aes67/matrix-clear";
                string respString = trigApiPost(method, string.Empty);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when matrix clear: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// VolumeTx API
        /// </summary>
        private mwStatusEnum VolumeTx(ushort txNo, bool txMute, ushort db)
        {
            // Uses the same one-item list shape as MatrixSettings, for one tx volume. db is
            // unsigned, so a negative value cannot be passed through this method.
            BodyStructVolumeTx body = new BodyStructVolumeTx();
            VolumeTxItem item = new VolumeTxItem();
            
            try
            {
                item.txNo = txNo;
                item.txMute = txMute;
                item.db = db;

                body.volumes = new List<VolumeTxItem> { item };

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/volume-tx";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when volume tx: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// VolumeMix API
        /// </summary>
        private mwStatusEnum VolumeMix(ushort txNo, ushort rxNo, bool rxMute, ushort db)
        {
            // One item naming both tx and rx with its own mute flag and db value, sent as a
            // one-element volumes list.
            BodyStructVolumeMix body = new BodyStructVolumeMix();
            VolumeMixItem item = new VolumeMixItem();

            try
            {
                item.txNo = txNo;
                item.rxNo = rxNo;
                item.rxMute = rxMute;
                item.db = db;

                body.volumes = new List<VolumeMixItem> { item };

                RetStruct ret;
                string jsonBody = Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string method = "/api/aes67/volume-mix";
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    ret = Newtonsoft.Json.JsonConvert.DeserializeObject<RetStruct>(respString);

                    if (ret != null)
                    {
                        return (mwStatusEnum)ret.status;
                    }
                    else
                    {
                        return mwStatusEnum.progError;
                    }
                }
                else
                {
                    return mwStatusEnum.progError;
                }
            }
            catch (Exception e)
            {
                myLog.Error("------Error when volume mix: {0}", e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Posts the body (none when null) and reads the reply as T. onSuccess, when given, runs
        /// only on a success status; a missing or unreadable reply gives progError.
        /// </summary>
        private mwStatusEnum trigApiCall<T>(string method, object body, Action<T> onSuccess) where T : RetStruct
        {
            try
            {
                // A null body posts an empty string, the same body the older parameterless calls
                // send.
                string jsonBody = body == null ? string.Empty : Newtonsoft.Json.JsonConvert.SerializeObject(body);
                string respString = trigApiPost(method, jsonBody);

                if (respString != null)
                {
                    // T fixes the reply type, for example RetStructGetUsers for get-users. The
                    // where clause is what makes status readable here.
                    T ret = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(respString);

                    if (ret != null)
                    {
                        // onSuccess runs only for a success status. A failure status is still
                        // returned, just without the callback.
                        if (ret.status == (int)mwStatusEnum.MW_STATUS_SUCCESS && onSuccess != null)
                            onSuccess(ret);

                        return (mwStatusEnum)ret.status;
                    }
                }

                // Reached both when no reply came and after a null parse.
                return mwStatusEnum.progError;
            }
            catch (Exception e)
            {
                // The API path names the failing call in the log, since this helper serves several
                // endpoints.
                myLog.Error("------Error when {0}: {1}", method, e.Message);
                return mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Get users API
        /// </summary>
        private mwStatusEnum GetUsers()
        {
            // Replaces userArg on every successful reply and passes it to UserCallBack. Unlike the
            // older list calls it does not request a garbage collection first.
            return trigApiCall<RetStructGetUsers>("/api/user/get-users", null, ret =>
            {
                // Kept for the by-index methods, which resolve a row to its username.
                userArg = new UserArg(ret.users);
                // A null callback only skips the notice; userArg has already been stored.
                if (UserCallBack != null)
                    UserCallBack(userArg);
            });
        }

        /// <summary>
        /// User add and user set password APIs: both send a username with its hashed password
        /// </summary>
        private mwStatusEnum UserPassword(string method, string username, string password)
        {
            // The same body serves /api/user/add and /api/user/set-password; the caller picks the
            // path through method.
            BodyStructUser body = new BodyStructUser();
            body.username = username;
            // Hashed the same way as the login password, so one plain password always yields the
            // same 64 hex digits.
            body.password = calcClientPassword(password);

            // Passes no onSuccess, so the user list is not refreshed after a change; call
            // sGetUsers before using indexes again.
            return trigApiCall<RetStruct>(method, body, null);
        }

        /// <summary>
        /// User del API
        /// </summary>
        private mwStatusEnum UserDel(string username)
        {
            // Sends only the username and no password.
            BodyStructUserDel body = new BodyStructUserDel();
            body.username = username;

            return trigApiCall<RetStruct>("/api/user/del", body, null);
        }

        /// <summary>
        /// User change password API, for the logged-in user
        /// </summary>
        private mwStatusEnum UserChangePassword(string password, string newPassword)
        {
            // Both the old and the new password are hashed. No username is sent, so the request
            // relies on the session cookie's userId.
            BodyStructUserChangePassword body = new BodyStructUserChangePassword();
            body.password = calcClientPassword(password);
            body.newPassword = calcClientPassword(newPassword);

            return trigApiCall<RetStruct>("/api/user/change-password", body, null);
        }

        /// <summary>
        /// Info API
        /// </summary>
        private mwStatusEnum Info()
        {
            // Passes InfoArg to InfoCallBack on success and stores nothing.
            return trigApiCall<RetStructInfo>("/api/info", null, ret =>
            {
                if (InfoCallBack != null)
                    InfoCallBack(new InfoArg(ret));
            });
        }

        /// <summary>
        /// Set date time API
        /// </summary>
        private mwStatusEnum SetDateTime(ushort ntpEnable, string ntpServer1, string ntpServer2, string time)
        {
            // ntpEnable becomes a boolean by the non-zero rule. The time string goes out as
            // curTime, unchanged.
            BodyStructSetDateTime body = new BodyStructSetDateTime();
            body.ntpEnable = ntpEnable != 0;
            body.ntpServer1 = ntpServer1;
            body.ntpServer2 = ntpServer2;
            body.curTime = time;

            return trigApiCall<RetStruct>("/api/set-date-time", body, null);
        }

        /// <summary>
        /// Set device name API
        /// </summary>
        private mwStatusEnum SetDeviceName(string deviceName)
        {
            // Sends the new device name as given.
            BodyStructSetDeviceName body = new BodyStructSetDeviceName();
            body.deviceName = deviceName;

            return trigApiCall<RetStruct>("/api/set-device-name", body, null);
        }

        /// <summary>
        /// Unlike the other s* wrappers, a failed login is printed even with Debugging off.
        /// </summary>
        public int sLogin()
        {
            try
            {
                mwStatusEnum ret = Login();

                if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                {
                    if (Debugging == true)
                        myLog.PrintLine("------Login success");
                }
                else
                {
                    myLog.PrintLine("------Login failed");
                }

                // The int is the device status or progError; SIMPL compares it with the success
                // value.
                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl login: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Like sLogin, a failure is printed whatever Debugging says.
        /// </summary>
        public int sLogout()
        {
            try
            {
                mwStatusEnum ret = Logout();

                if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                {
                    if (Debugging == true)
                        myLog.PrintLine("------Logout success");
                }
                else
                {
                    myLog.PrintLine("------Logout failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl logout: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The pattern shared by the s* wrappers below: run the API call, print success or failure
        /// only in debug mode, and return the status as an int.
        /// </summary>
        public int sGeneralInfo()
        {
            try
            {
                mwStatusEnum ret = GeneralInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Get general info success");
                    else
                        myLog.PrintLine("------Get general info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl get general info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Passes the SIMPL values straight through; the flag conversion happens in
        /// GeneralSettings.
        /// </summary>
        public int sGeneralSettings(string txSampleRate, string txPtime, ushort unbldIn, ushort unbldOut, ushort bldIn, ushort bldOut, ushort micbias, ushort st2110, ushort igmp, string aacBitrateKbps, ushort audioPattern)
        {
            try
            {
                mwStatusEnum ret = GeneralSettings(txSampleRate, txPtime, unbldIn, unbldOut, bldIn, bldOut, micbias, st2110, igmp, aacBitrateKbps, audioPattern);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Set general settings success");
                    else
                        myLog.PrintLine("------Set general settings failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl set general settings: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Works before sLogin, since Ping sends no cookie.
        /// </summary>
        public int sPing()
        {
            try
            {
                mwStatusEnum ret = Ping();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ping success");
                    else
                        myLog.PrintLine("------Ping failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ping: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The reboot reply reaches RebootCallBack before this returns.
        /// </summary>
        public int sReboot()
        {
            try
            {
                mwStatusEnum ret = Reboot();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Reboot success");
                    else
                        myLog.PrintLine("------Reboot failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl reboot: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Returns the status; the permission data goes only to FactoryResetPermissionCallBack.
        /// </summary>
        public int sFactoryResetPermission()
        {
            try
            {
                mwStatusEnum ret = FactoryResetPermission();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Factory reset permission success");
                    else
                        myLog.PrintLine("------Factory reset permission failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl factory reset permission: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Only the status comes back to SIMPL.
        /// </summary>
        public int sFactoryReset()
        {
            try
            {
                mwStatusEnum ret = FactoryReset();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Factory reset success");
                    else
                        myLog.PrintLine("------Factory reset failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl factory reset: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The summary reaches SummaryInfoCallBack before this returns.
        /// </summary>
        public int sSummaryInfo()
        {
            try
            {
                mwStatusEnum ret = SummaryInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Summary info success");
                    else
                        myLog.PrintLine("------Summary info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl summary info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The PTP data reaches PTPInfoCallBack before this returns.
        /// </summary>
        public int sPTPInfo()
        {
            try
            {
                mwStatusEnum ret = PTPInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------PTP info success");
                    else
                        myLog.PrintLine("------PTP info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl PTP info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Passes all eight PTP values on unchanged.
        /// </summary>
        public int sPTPSettings(string version, ushort priority1, ushort priority2, ushort domain, string role, string delayMech, string announce, string sync)
        {
            try
            {
                mwStatusEnum ret = PTPSettings(version, priority1, priority2, domain, role, delayMech, announce, sync);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Set ptp settings success");
                    else
                        myLog.PrintLine("------Set ptp settings failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl set ptp settings: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The defaults reach PTPDefaultCallBack before this returns.
        /// </summary>
        public int sPTPDefault()
        {
            try
            {
                mwStatusEnum ret = PTPDefault();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------PTP default success");
                    else
                        myLog.PrintLine("------PTP default failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl PTP default: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The state reaches PTPStateCallBack before this returns.
        /// </summary>
        public int sPTPState()
        {
            try
            {
                mwStatusEnum ret = PTPState();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------PTP state success");
                    else
                        myLog.PrintLine("------PTP state failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl PTP state: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Must succeed before any source by-index method or sGetNewUid, since they read sourceArg.
        /// </summary>
        public int sSourceInfo()
        {
            try
            {
                mwStatusEnum ret = SourceInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Source info success");
                    else
                        myLog.PrintLine("------Source info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when soruce info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// On success the applied uid also becomes the selected source.
        /// </summary>
        public int sSourceApply(string uid, string name, ushort enable, string dstIp, ushort dstPort, string payload, string depth, string channelNum, ushort ttl, string dscp)
        {
            try
            {
                mwStatusEnum ret = SourceApply(uid, name, enable, dstIp, dstPort, payload, depth, channelNum, ttl, dscp);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Source apply success");
                    else
                        myLog.PrintLine("------Source apply failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl source apply: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Deleting the selected uid also clears the selection.
        /// </summary>
        public int sSourceDel(string uid)
        {
            try
            {
                mwStatusEnum ret = SourceDel(uid);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Source del success");
                    else
                        myLog.PrintLine("------Source del failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl source del: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Looks up the uid at row index of the last source list and applies the new settings to
        /// it. Rows come from the last SourceInfo, so if the device list has changed since then an
        /// index can point at a different source.
        /// </summary>
        public int sSourceApplyByIndex(int index, string name, ushort enable, string dstIp, ushort dstPort, string payload, string depth, string channelNum, ushort ttl, string dscp)
        {
            if (sourceArg != null)
            {
                try
                {
                    // The uid lookup sits inside the try, so anything it throws ends as progError.
                    mwStatusEnum ret = SourceApply(sourceArg.uid[index], name, enable, dstIp, dstPort, payload, depth, channelNum, ttl, dscp);

                    if (Debugging == true)
                    {
                        if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                            myLog.PrintLine("------Source apply by index success");
                        else
                            myLog.PrintLine("------Source apply by index failed");
                    }

                    return (int)ret;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl source apply by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                // No source list yet; run sSourceInfo first.
                myLog.Error("------Error when sourceArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        public int sSourceDelByIndex(int index)
        {
            if (sourceArg != null)
            {
                try
                {
                    // sourceArg is not refreshed after the delete, so later indexes still count
                    // the deleted row until sSourceInfo runs again.
                    mwStatusEnum ret = SourceDel(sourceArg.uid[index]);

                    if (Debugging == true)
                    {
                        if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                            myLog.PrintLine("------Source del by index success");
                        else
                            myLog.PrintLine("------Source del by index failed");
                    }

                    return (int)ret;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl source del by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when sourceArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Selection is local only. It sets sourceSelectUid and calls back, with no request to the
        /// device.
        /// </summary>
        public int sSourceSelectByIndex(ushort index)
        {
            if (sourceArg != null)
            {
                try
                {
                    // The index must be below the source count; with 3 sources, index 3 returns
                    // progError before anything changes.
                    if (index >= sourceArg.GetSourceCount())
                    {
                        return (int)mwStatusEnum.progError;
                    }

                    sourceSelectUid = sourceArg.uid[index];

                    if (SourceSelectCallBack != null)
                        SourceSelectCallBack(sourceArg, index);

                    return (int)mwStatusEnum.MW_STATUS_SUCCESS;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl source select by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when sourceArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Three results: 1 when row index holds the selected uid, 0 when it does not or nothing is
        /// selected, and -1 when no source list exists yet.
        /// </summary>
        public int sIsSourceSelected(int index)
        {
            if (sourceArg != null)
            {
                // The empty check keeps a row with an empty uid from matching an unset selection.
                if (sourceSelectUid != "" && sourceSelectUid == sourceArg.uid[index])
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when sourceArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Must succeed before the sink by-index, select and new-index methods, since they read
        /// sinkArg.
        /// </summary>
        public int sSinkInfo()
        {
            try
            {
                mwStatusEnum ret = SinkInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Sink info success");
                    else
                        myLog.PrintLine("------Sink info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when sink info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// On success the applied sinkIdx becomes the selected sink.
        /// </summary>
        public int sSinkApply(string sinkIdx, string name, ushort isManual, string sourceName, string sourceSrcIp, string sourceSrcMac, string sourceDstIp, string sourceDstPort, string ssrc, string sampleRate, string depth, string channelNum, string ptime, string mediaClkOffset, ushort maxDelay, ushort maxBuffer)
        {
            try
            {
                mwStatusEnum ret = SinkApply(sinkIdx, name, isManual, sourceName, sourceSrcIp, sourceSrcMac, sourceDstIp, sourceDstPort, ssrc, sampleRate, depth, channelNum, ptime, mediaClkOffset, maxDelay, maxBuffer);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Sink apply success");
                    else
                        myLog.PrintLine("------Sink apply failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl sink apply: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Deleting the selected sink also clears sinkSelectIdx.
        /// </summary>
        public int sSinkDel(string sinkIdx)
        {
            try
            {
                mwStatusEnum ret = SinkDel(sinkIdx);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Sink del success");
                    else
                        myLog.PrintLine("------Sink del failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl sink del: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Applies new settings to the sink at row index of the last SinkInfo, using that row's
        /// sinkIdx.
        /// </summary>
        public int sSinkApplyByIndex(int index, string name, ushort isManual, string sourceName, string sourceSrcIp, string sourceSrcMac, string sourceDstIp, string sourceDstPort, string ssrc, string sampleRate, string depth, string channelNum, string ptime, string mediaClkOffset, ushort maxDelay, ushort maxBuffer)
        {
            if (sinkArg != null)
            {
                try
                {
                    // Any exception from the row lookup ends in the catch below as progError.
                    mwStatusEnum ret = SinkApply(sinkArg.sinkIdx[index], name, isManual, sourceName, sourceSrcIp, sourceSrcMac, sourceDstIp, sourceDstPort, ssrc, sampleRate, depth, channelNum, ptime, mediaClkOffset, maxDelay, maxBuffer);

                    if (Debugging == true)
                    {
                        if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                            myLog.PrintLine("------Sink apply by index success");
                        else
                            myLog.PrintLine("------Sink apply by index failed");
                    }

                    return (int)ret;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl sink apply by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when sinkArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Checks the index before deleting. With 2 sinks, index 2 or -1 logs an invalid index and
        /// returns progError without posting anything.
        /// </summary>
        public int sSinkDelByIndex(int index)
        {
            if (sinkArg != null)
            {
                try
                {
                    // Both bounds are checked because index is a signed int here.
                    if (index >= 0 && index < sinkArg.GetSinkCount())
                    {
                        mwStatusEnum ret = SinkDel(sinkArg.sinkIdx[index]);

                        if (Debugging == true)
                        {
                            if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                                myLog.PrintLine("------Sink del by index success");
                            else
                                myLog.PrintLine("------Sink del by index failed");

                        }

                        return (int)ret;
                    }
                    else
                    {
                        myLog.Error("------Error when invalid index");
                        return (int)mwStatusEnum.progError;
                    }
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl sink del by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when sinkArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Local selection only: it stores the row's sinkIdx and calls back, without a request to
        /// the device.
        /// </summary>
        public int sSinkSelectByIndex(ushort index)
        {
            if (sinkArg != null)
            {
                try
                {
                    // index is a ushort, so only the upper bound needs checking.
                    if (index >= sinkArg.GetSinkCount())
                    {
                        return (int)mwStatusEnum.progError;
                    }

                    sinkSelectIdx = sinkArg.sinkIdx[index];

                    if (SinkSelectCallBack != null)
                        SinkSelectCallBack(sinkArg, index);

                    return (int)mwStatusEnum.MW_STATUS_SUCCESS;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl sink select by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when sinkArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Returns 1, 0 or -1 with the same meaning as sIsSourceSelected, comparing the selection
        /// with the row's sinkIdx.
        /// </summary>
        public int sIsSinkSelected(int index)
        {
            if (sinkArg != null)
            {
                if (sinkSelectIdx != "" && sinkSelectIdx == sinkArg.sinkIdx[index])
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when sinkArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Picks from sinkArg's source rows, not its sink rows, so the index is bounded by
        /// GetSourceCount.
        /// </summary>
        public int sSinkSourceSelectByIndex(ushort index)
        {
            if (sinkArg != null)
            {
                try
                {
                    if (index >= sinkArg.GetSourceCount())
                    {
                        return (int)mwStatusEnum.progError;
                    }

                    // Stored by name, so the choice still matches after a refresh that keeps the
                    // name.
                    sinkSourceSelectName = sinkArg.sinkSourceName[index];

                    if (SinkSourceSelectCallBack != null)
                        SinkSourceSelectCallBack(sinkArg, index);

                    return (int)mwStatusEnum.MW_STATUS_SUCCESS;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl sink source select by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when sinkArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Compares the stored name with the source name at row index. An empty selection never
        /// matches.
        /// </summary>
        public int sIsSinkSourceSelected(int index)
        {
            if (sinkArg != null)
            {
                if (sinkSourceSelectName != "" && sinkSourceSelectName == sinkArg.sinkSourceName[index])
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when sinkArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Scans every source row through sIsSinkSourceSelected and stops at the first match. With
        /// names A, B, C and B selected it returns 1 at i = 1; a selected name missing from the
        /// current list gives 0.
        /// </summary>
        public int sIsSinkSourceHaveSelected()
        {
            if (sinkArg != null)
            {
                for (ushort i = 0; i < sinkArg.GetSourceCount(); i++)
                {
                    if (sIsSinkSourceSelected(i) == 1)
                    {
                        return 1;
                    }
                }

                return 0;
            }
            else
            {
                myLog.Error("------Error when sinkArg is null");
                return -1;
            }
        }

        /// <summary>
        /// The counters reach SinkStatisticsCallBack before this returns.
        /// </summary>
        public int sSinkStatistics(string sinkIdx)
        {
            try
            {
                mwStatusEnum ret = SinkStatistics(sinkIdx);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Sink statistics success");
                    else
                        myLog.PrintLine("------Sink statistics failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl sink statistics: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Resets one sink's counters; call sSinkStatistics afterwards to read the new values.
        /// </summary>
        public int sSinkStatisticsClear(string sinkIdx)
        {
            try
            {
                mwStatusEnum ret = SinkStatisticsClear(sinkIdx);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Sink statistics clear success");
                    else
                        myLog.PrintLine("------Sink statistics clear failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl sink statistics clear: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Parsed fields arrive only through SdpParseCallBack.
        /// </summary>
        public int sSdpParse(string sdp)
        {
            try
            {
                mwStatusEnum ret = SdpParse(sdp);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Sdp parse success");
                    else
                        myLog.PrintLine("------Sdp parse failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl sdp parse: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Passes type unchanged to the live receiver-select path.
        /// </summary>
        public int sReceiverSelect(ushort type)
        {
            try
            {
                mwStatusEnum ret = ReceiverSelect(type);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Receiver select success");
                    else
                        myLog.PrintLine("------Receiver select failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl receiver select: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Must succeed before sNdiSenderEnable, the sNdiSenderGet* readers and
        /// sGetNdiSenderNewUid.
        /// </summary>
        public int sNdiSenderInfo()
        {
            try
            {
                mwStatusEnum ret = NdiSenderInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi sender info success");
                    else
                        myLog.PrintLine("------Ndi sender info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi sender info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// sNdiSenderEnable also comes through here, so its result is printed with the same lines.
        /// </summary>
        public int sNdiSenderApply(string uid, ushort enable, string ndiName, string group, ushort enableFull, ushort discoveryServerEnable, ushort mode, ushort audioStandard, ushort multicastTtl, string multicastNetPrefix, string multicastNetmask, ushort failoverEnable, string failoverNdiName, string failoverUrl, ushort webControl, ushort enableLogo)
        {
            try
            {
                mwStatusEnum ret = NdiSenderApply(uid, enable, ndiName, group, enableFull, discoveryServerEnable, mode, audioStandard, multicastTtl, multicastNetPrefix, multicastNetmask, failoverEnable, failoverNdiName, failoverUrl, webControl, enableLogo);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi sender apply success");
                    else
                        myLog.PrintLine("------Ndi sender apply failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ndi sender apply: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// ndiSenderArg is not refreshed after the delete.
        /// </summary>
        public int sNdiSenderDel(string uid)
        {
            try
            {
                mwStatusEnum ret = NdiSenderDel(uid);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi sender del success");
                    else
                        myLog.PrintLine("------Ndi sender del failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ndi sender del: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Turns one sender on or off by resending every stored field of row index, with only
        /// enable replaced, because the apply call takes the full record. Any change made on the
        /// device since the last NdiSenderInfo is therefore sent back as the stored value.
        /// </summary>
        public int sNdiSenderEnable(ushort index, ushort enable)
        {
            if (ndiSenderArg != null)
            {
                return sNdiSenderApply(ndiSenderArg.uid[index], enable, ndiSenderArg.ndiName[index], ndiSenderArg.group[index], ndiSenderArg.enableFull[index], ndiSenderArg.discoveryServerEnable[index], ndiSenderArg.mode[index], ndiSenderArg.audioStandard[index], ndiSenderArg.multicastTtl[index], ndiSenderArg.multicastNetPrefix[index], ndiSenderArg.multicastNetmask[index], ndiSenderArg.failoverEnable[index], ndiSenderArg.failoverNdiName[index], ndiSenderArg.failoverUrl[index], ndiSenderArg.webControl[index], ndiSenderArg.enableLogo[index]);
            }
            else
            {
                myLog.Error("------Error when ndiSenderArg is null");
                // Returns -1, not progError, when no sender list exists yet.
                return -1;
            }
        }

        /// <summary>
        /// Row reader for SIMPL. It and the readers below return a field of row index from the last
        /// NdiSenderInfo, or an empty string or 0 when none has succeeded.
        /// </summary>
        public string sNdiSenderGetUid(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.uid[index];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The 0 returned without a list is the same value a disabled row gives, so a caller cannot
        /// tell the two apart from this result alone.
        /// </summary>
        public ushort sNdiSenderGetEnable(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.enable[index];
            }
            else
            {
                return 0;
            }
        }

        public string sNdiSenderGetNdiName(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.ndiName[index];
            }
            else
            {
                return "";
            }
        }

        public string sNdiSenderGetGroup(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.group[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sNdiSenderGetEnableFull(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.enableFull[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sNdiSenderGetDiscoveryServerEnable(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.discoveryServerEnable[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sNdiSenderGetMode(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.mode[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sNdiSenderGetAudioStandard(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.audioStandard[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sNdiSenderGetMulticastTtl(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.multicastTtl[index];
            }
            else
            {
                return 0;
            }
        }

        public string sNdiSenderGetMulticastNetPrefix(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.multicastNetPrefix[index];
            }
            else
            {
                return "";
            }
        }

        public string sNdiSenderGetMulticastNetmask(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.multicastNetmask[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sNdiSenderGetFailoverEnable(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.failoverEnable[index];
            }
            else
            {
                return 0;
            }
        }

        public string sNdiSenderGetFailoverNdiName(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.failoverNdiName[index];
            }
            else
            {
                return "";
            }
        }

        public string sNdiSenderGetFailoverUrl(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.failoverUrl[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sNdiSenderGetWebControl(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.webControl[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sNdiSenderGetEnableLogo(ushort index)
        {
            if (ndiSenderArg != null)
            {
                return ndiSenderArg.enableLogo[index];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Must succeed before the NDI sender find select methods, which read ndiSenderFindArg.
        /// </summary>
        public int sNdiSenderFind()
        {
            try
            {
                mwStatusEnum ret = NdiSenderFind();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi sender find success");
                    else
                        myLog.PrintLine("------Ndi sender find failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi sender find: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sends only the discovery server string for senders.
        /// </summary>
        public int sNdiSenderOptions(string discoveryServer)
        {
            try
            {
                mwStatusEnum ret = NdiSenderOptions(discoveryServer);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi sender options success");
                    else
                        myLog.PrintLine("------Ndi sender options failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ndi sender options: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Must succeed before sNdiReceiverEnable, the sNdiReceiverGet* readers and
        /// sGetNdiReceiverNewUid.
        /// </summary>
        public int sNdiReceiverInfo()
        {
            try
            {
                mwStatusEnum ret = NdiReceiverInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi receiver info success");
                    else
                        myLog.PrintLine("------Ndi receiver info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi receiver info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// sNdiReceiverEnable also comes through here.
        /// </summary>
        public int sNdiReceiverApply(string uid, ushort enable, ushort isFind, string alias, string ndiName, string url, ushort audioStandard, ushort bufferDuration, string headroomDb)
        {
            try
            {
                mwStatusEnum ret = NdiReceiverApply(uid, enable, isFind, alias, ndiName, url, audioStandard, bufferDuration, headroomDb);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi receiver apply success");
                    else
                        myLog.PrintLine("------Ndi receiver apply failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ndi receiver apply: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// ndiReceiverArg is not refreshed after the delete.
        /// </summary>
        public int sNdiReceiverDel(string uid)
        {
            try
            {
                mwStatusEnum ret = NdiReceiverDel(uid);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi receiver del success");
                    else
                        myLog.PrintLine("------Ndi receiver del failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ndi receiver del: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Resends row index of ndiReceiverArg with only enable replaced, the same way as
        /// sNdiSenderEnable.
        /// </summary>
        public int sNdiReceiverEnable(ushort index, ushort enable)
        {
            if (ndiReceiverArg != null)
            {
                return sNdiReceiverApply(ndiReceiverArg.uid[index], enable, ndiReceiverArg.isFind[index], ndiReceiverArg.alias[index], ndiReceiverArg.ndiName[index], ndiReceiverArg.url[index], ndiReceiverArg.audioStandard[index], ndiReceiverArg.bufferDuration[index], ndiReceiverArg.headroomDb[index]);
            }
            else
            {
                myLog.Error("------Error when ndiReceiverArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Receiver row readers return an empty string or 0 while no receiver list exists, as the
        /// sender readers do.
        /// </summary>
        public string sNdiReceiverGetUid(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.uid[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sNdiReceiverGetEnable(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.enable[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sNdiReceiverGetIsFind(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.isFind[index];
            }
            else
            {
                return 0;
            }
        }

        public string sNdiReceiverGetAlias(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.alias[index];
            }
            else
            {
                return "";
            }
        }

        public string sNdiReceiverGetNdiName(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.ndiName[index];
            }
            else
            {
                return "";
            }
        }

        public string sNdiReceiverGetUrl(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.url[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sNdiReceiverGetAudioStandard(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.audioStandard[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sNdiReceiverGetBufferDuration(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.bufferDuration[index];
            }
            else
            {
                return 0;
            }
        }

        public string sNdiReceiverGetHeadroomDb(ushort index)
        {
            if (ndiReceiverArg != null)
            {
                return ndiReceiverArg.headroomDb[index];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Must succeed before the receiver find select and is-selected methods.
        /// </summary>
        public int sNdiReceiverFind()
        {
            try
            {
                mwStatusEnum ret = NdiReceiverFind();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi receiver find success");
                    else
                        myLog.PrintLine("------Ndi receiver find failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ndi receiver find: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Local selection: it stores the row's NDI name and calls back, without a request to the
        /// device.
        /// </summary>
        public int sNdiSenderFindSelectByIndex(ushort index)
        {
            if (ndiSenderFindArg != null)
            {
                try
                {
                    // With 4 found names, index 4 returns progError and leaves the old selection
                    // as it was.
                    if (index >= ndiSenderFindArg.GetItemCount())
                    {
                        return (int)mwStatusEnum.progError;
                    }

                    senderFindSelectName = ndiSenderFindArg.ndiName[index];

                    if (NdiSenderFindSelectCallBack != null)
                        NdiSenderFindSelectCallBack(ndiSenderFindArg, index);

                    return (int)mwStatusEnum.MW_STATUS_SUCCESS;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl sender find select by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when ndiSenderFindArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Returns 1 when row index carries the selected name, 0 when it does not or nothing is
        /// selected, and -1 without a find list.
        /// </summary>
        public int sIsNdiSenderFindSelected(int index)
        {
            if (ndiSenderFindArg != null)
            {
                if (senderFindSelectName != "" && senderFindSelectName == ndiSenderFindArg.ndiName[index])
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when ndiSenderFindArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Same as the sender version, but the name goes into the static field.
        /// </summary>
        public int sNdiReceiverFindSelectByIndex(ushort index)
        {
            if (ndiReceiverFindArg != null)
            {
                try
                {
                    if (index >= ndiReceiverFindArg.GetItemCount())
                    {
                        return (int)mwStatusEnum.progError;
                    }

                    // A select through any instance here changes what sIsNdiReceiverFindSelected
                    // reports on every instance.
                    receiverFindSelectName = ndiReceiverFindArg.ndiName[index];

                    if (NdiReceiverFindSelectCallBack != null)
                        NdiReceiverFindSelectCallBack(ndiReceiverFindArg, index);

                    return (int)mwStatusEnum.MW_STATUS_SUCCESS;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl receiver find select by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when ndiReceiverFindArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Reads the static name, so a selection made through another instance can make a row here
        /// report 1.
        /// </summary>
        public int sIsNdiReceiverFindSelected(int index)
        {
            if (ndiReceiverFindArg != null)
            {
                if (receiverFindSelectName != "" && receiverFindSelectName == ndiReceiverFindArg.ndiName[index])
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when ndiReceiverFindArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Returns 1 at the first row whose name equals the stored one, 0 when no row does, and -1
        /// without a find list.
        /// </summary>
        public int sIsNdiReceiverFindHaveSelected()
        {
            if (ndiReceiverFindArg != null)
            {
                for (ushort i = 0; i < ndiReceiverFindArg.GetItemCount(); i++)
                {
                    if (sIsNdiReceiverFindSelected(i) == 1)
                    {
                        return 1;
                    }
                }

                return 0;
            }
            else
            {
                myLog.Error("------Error when ndiReceiverFindArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Sends discovery server, group and extra IPs for receivers.
        /// </summary>
        public int sNdiReceiverOptions(string discoveryServer, string group, string extraIps)
        {
            try
            {
                mwStatusEnum ret = NdiReceiverOptions(discoveryServer, group, extraIps);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ndi receiver options success");
                    else
                        myLog.PrintLine("------Ndi receiver options failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ndi receiver options: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Must succeed before sSrtSenderEnable, the sSrtSenderGet* readers and
        /// sGetSrtSenderNewUid.
        /// </summary>
        public int sSrtSenderInfo()
        {
            try
            {
                mwStatusEnum ret = SrtSenderInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Srt sender info success");
                    else
                        myLog.PrintLine("------Srt sender info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when srt sender info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// sSrtSenderEnable also comes through here.
        /// </summary>
        public int sSrtSenderApply(string uid, ushort enable, string name, ushort mode, string remoteIp, string remotePort, string bindPort, string streamId, string connectTimeout, string retryDuration, string latency, string bandwidth, ushort mtu, ushort enc, string passphrase, ushort enableLogo)
        {
            try
            {
                mwStatusEnum ret = SrtSenderApply(uid, enable, name, mode, remoteIp, remotePort, bindPort, streamId, connectTimeout, retryDuration, latency, bandwidth, mtu, enc, passphrase, enableLogo);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Srt sender apply success");
                    else
                        myLog.PrintLine("------Srt sender apply failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl srt sender apply: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// srtSenderArg is not refreshed after the delete.
        /// </summary>
        public int sSrtSenderDel(string uid)
        {
            try
            {
                mwStatusEnum ret = SrtSenderDel(uid);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Srt sender del success");
                    else
                        myLog.PrintLine("------Srt sender del failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl srt sender del: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Resends every stored field of row index of srtSenderArg, including its passphrase, with
        /// only enable replaced.
        /// </summary>
        public int sSrtSenderEnable(ushort index, ushort enable)
        {
            if (srtSenderArg != null)
            {
                return sSrtSenderApply(srtSenderArg.uid[index], enable, srtSenderArg.name[index], srtSenderArg.mode[index], srtSenderArg.remoteIp[index], srtSenderArg.remotePort[index], srtSenderArg.bindPort[index], srtSenderArg.streamId[index], srtSenderArg.connectTimeout[index], srtSenderArg.retryDuration[index], srtSenderArg.latency[index], srtSenderArg.bandwidth[index], srtSenderArg.mtu[index], srtSenderArg.enc[index], srtSenderArg.passphrase[index], srtSenderArg.enableLogo[index]);
            }
            else
            {
                myLog.Error("------Error when srtSenderArg is null");
                return -1;
            }
        }

        /// <summary>
        /// SRT sender row readers return an empty string or 0 while no list exists.
        /// </summary>
        public string sSrtSenderGetUid(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.uid[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sSrtSenderGetEnable(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.enable[index];
            }
            else
            {
                return 0;
            }
        }

        public string sSrtSenderGetName(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.name[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sSrtSenderGetMode(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.mode[index];
            }
            else
            {
                return 0;
            }
        }

        public string sSrtSenderGetRemoteIp(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.remoteIp[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtSenderGetRemotePort(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.remotePort[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtSenderGetBindPort(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.bindPort[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtSenderGetStreamId(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.streamId[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtSenderGetConnectTimeout(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.connectTimeout[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtSenderGetRetryDuration(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.retryDuration[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtSenderGetLatency(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.latency[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtSenderGetBandWidth(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.bandwidth[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sSrtSenderGetMtu(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.mtu[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sSrtSenderGetEnc(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.enc[index];
            }
            else
            {
                return 0;
            }
        }

        public string sSrtSenderGetPassPhrase(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.passphrase[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sSrtSenderGetEnableLogo(ushort index)
        {
            if (srtSenderArg != null)
            {
                return srtSenderArg.enableLogo[index];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Must succeed before sSrtReceiverEnable, the sSrtReceiverGet* readers and
        /// sGetSrtReceiverNewUid.
        /// </summary>
        public int sSrtReceiverInfo()
        {
            try
            {
                mwStatusEnum ret = SrtReceiverInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Srt receiver info success");
                    else
                        myLog.PrintLine("------Srt receiver info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when srt receiver info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// sSrtReceiverEnable also comes through here.
        /// </summary>
        public int sSrtReceiverApply(string uid, ushort enable, string name, ushort mode, string remoteIp, string remotePort, string bindPort, string streamId, string latency, ushort mtu, ushort isEncrypted, string passphrase, ushort bufferDuration, string headroomDb)
        {
            try
            {
                mwStatusEnum ret = SrtReceiverApply(uid, enable, name, mode, remoteIp, remotePort, bindPort, streamId, latency, mtu, isEncrypted, passphrase, bufferDuration, headroomDb);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Srt receiver apply success");
                    else
                        myLog.PrintLine("------Srt receiver apply failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl srt receiver apply: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// srtReceiverArg is not refreshed after the delete.
        /// </summary>
        public int sSrtReceiverDel(string uid)
        {
            try
            {
                mwStatusEnum ret = SrtReceiverDel(uid);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Srt receiver del success");
                    else
                        myLog.PrintLine("------Srt receiver del failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl srt receiver del: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Resends row index of srtReceiverArg with only enable replaced.
        /// </summary>
        public int sSrtReceiverEnable(ushort index, ushort enable)
        {
            if (srtReceiverArg != null)
            {
                return sSrtReceiverApply(srtReceiverArg.uid[index], enable, srtReceiverArg.name[index], srtReceiverArg.mode[index], srtReceiverArg.remoteIp[index], srtReceiverArg.remotePort[index], srtReceiverArg.bindPort[index], srtReceiverArg.streamId[index], srtReceiverArg.latency[index], srtReceiverArg.mtu[index], srtReceiverArg.isEncrypted[index], srtReceiverArg.passphrase[index], srtReceiverArg.bufferDuration[index], srtReceiverArg.headroomDb[index]);
            }
            else
            {
                myLog.Error("------Error when srtReceiverArg is null");
                return -1;
            }
        }

        /// <summary>
        /// SRT receiver row readers return an empty string or 0 while no list exists.
        /// </summary>
        public string sSrtReceiverGetUid(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.uid[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sSrtReceiverGetEnable(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.enable[index];
            }
            else
            {
                return 0;
            }
        }

        public string sSrtReceiverGetName(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.name[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sSrtReceiverGetMode(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.mode[index];
            }
            else
            {
                return 0;
            }
        }

        public string sSrtReceiverGetRemoteIp(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.remoteIp[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtReceiverGetRemotePort(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.remotePort[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtReceiverGetBindPort(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.bindPort[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtReceiverGetStreamId(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.streamId[index];
            }
            else
            {
                return "";
            }
        }

        public string sSrtReceiverGetLatency(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.latency[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sSrtReceiverGetMtu(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.mtu[index];
            }
            else
            {
                return 0;
            }
        }

        public ushort sSrtReceiverGetIsEncrypted(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.isEncrypted[index];
            }
            else
            {
                return 0;
            }
        }

        public string sSrtReceiverGetPassphrase(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.passphrase[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sSrtReceiverGetBufferDuration(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.bufferDuration[index];
            }
            else
            {
                return 0;
            }
        }

        public string sSrtReceiverGetHeadroomDb(ushort index)
        {
            if (srtReceiverArg != null)
            {
                return srtReceiverArg.headroomDb[index];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Must succeed before sIcesSenderEnable, the sIcesSenderGet* readers and
        /// sGetIcesSenderNewUid.
        /// </summary>
        public int sIcesSenderInfo()
        {
            try
            {
                mwStatusEnum ret = IcesSenderInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ices sender info success");
                    else
                        myLog.PrintLine("------Ices sender info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices sender info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The credentials passed here are the service ones and go to IcesSenderApply unchanged.
        /// </summary>
        public int sIcesSenderApply(string uid, ushort enable, string name, string serviceUrl, string username, string password)
        {
            try
            {
                mwStatusEnum ret = IcesSenderApply(uid, enable, name, serviceUrl, username, password);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ices sender apply success");
                    else
                        myLog.PrintLine("------Ices sender apply failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ices sender apply: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// icesSenderArg is not refreshed after the delete.
        /// </summary>
        public int sIcesSenderDel(string uid)
        {
            try
            {
                mwStatusEnum ret = IcesSenderDel(uid);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ices sender del success");
                    else
                        myLog.PrintLine("------Ices sender del failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ices sender del: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Resends the stored name, URL and credentials of row index with only enable replaced.
        /// </summary>
        public int sIcesSenderEnable(ushort index, ushort enable)
        {
            if (icesSenderArg != null)
            {
                return sIcesSenderApply(icesSenderArg.uid[index], enable, icesSenderArg.name[index], icesSenderArg.serviceUrl[index], icesSenderArg.username[index], icesSenderArg.password[index]);
            }
            else
            {
                myLog.Error("------Error when icesSenderArg is null");
                return -1;
            }
        }

        /// <summary>
        /// ICES sender row readers return an empty string or 0 while no list exists.
        /// </summary>
        public string sIcesSenderGetUid(ushort index)
        {
            if (icesSenderArg != null)
            {
                return icesSenderArg.uid[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sIcesSenderGetEnable(ushort index)
        {
            if (icesSenderArg != null)
            {
                return icesSenderArg.enable[index];
            }
            else
            {
                return 0;
            }
        }

        public string sIcesSenderGetName(ushort index)
        {
            if (icesSenderArg != null)
            {
                return icesSenderArg.name[index];
            }
            else
            {
                return "";
            }
        }

        public string sIcesSenderGetServiceUrl(ushort index)
        {
            if (icesSenderArg != null)
            {
                return icesSenderArg.serviceUrl[index];
            }
            else
            {
                return "";
            }
        }

        public string sIcesSenderGetUsername(ushort index)
        {
            if (icesSenderArg != null)
            {
                return icesSenderArg.username[index];
            }
            else
            {
                return "";
            }
        }

        public string sIcesSenderGetPassword(ushort index)
        {
            if (icesSenderArg != null)
            {
                return icesSenderArg.password[index];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Must succeed before sIcesReceiverEnable, the sIcesReceiverGet* readers and
        /// sGetIcesReceiverNewUid.
        /// </summary>
        public int sIcesReceiverInfo()
        {
            try
            {
                mwStatusEnum ret = IcesReceiverInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ices receiver info success");
                    else
                        myLog.PrintLine("------Ices receiver info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices receiver info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// sIcesReceiverEnable also comes through here.
        /// </summary>
        public int sIcesReceiverApply(string uid, ushort enable, string name, string serviceUrl, string room, ushort bufferDuration, string headroom)
        {
            try
            {
                mwStatusEnum ret = IcesReceiverApply(uid, enable, name, serviceUrl, room, bufferDuration, headroom);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ices receiver apply success");
                    else
                        myLog.PrintLine("------Ices receiver apply failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ices receiver apply: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// icesReceiverArg is not refreshed after the delete.
        /// </summary>
        public int sIcesReceiverDel(string uid)
        {
            try
            {
                mwStatusEnum ret = IcesReceiverDel(uid);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ices receiver del success");
                    else
                        myLog.PrintLine("------Ices receiver del failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl ices receiver del: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Must succeed before the ICES stream select and is-selected methods.
        /// </summary>
        public int sIcesListStream()
        {
            try
            {
                mwStatusEnum ret = IcesListStream();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Ices list steam success");
                    else
                        myLog.PrintLine("------Ices list stream failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when ices list stream: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Resends row index of icesReceiverArg with only enable replaced. The stored headroomDb
        /// fills the headroom parameter.
        /// </summary>
        public int sIcesReceiverEnable(ushort index, ushort enable)
        {
            if (icesReceiverArg != null)
            {
                return sIcesReceiverApply(icesReceiverArg.uid[index], enable, icesReceiverArg.name[index], icesReceiverArg.serviceUrl[index], icesReceiverArg.room[index], icesReceiverArg.bufferDuration[index], icesReceiverArg.headroomDb[index]);
            }
            else
            {
                myLog.Error("------Error when icesReceiverArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Local selection: it stores the row's room and calls back, without a request to the
        /// device.
        /// </summary>
        public int sIcesListStreamSelectByIndex(ushort index)
        {
            if (icesListStreamArg != null)
            {
                try
                {
                    // With 2 streams, index 2 returns progError and keeps the old selection.
                    if (index >= icesListStreamArg.GetItemCount())
                    {
                        return (int)mwStatusEnum.progError;
                    }

                    icesStreamSelectName = icesListStreamArg.room[index];

                    if (IcesListStreamSelectCallBack != null)
                        IcesListStreamSelectCallBack(icesListStreamArg, index);

                    return (int)mwStatusEnum.MW_STATUS_SUCCESS;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl ices list stream select by index: {0}", e.Message);
                    return (int)mwStatusEnum.progError;
                }
            }
            else
            {
                myLog.Error("------Error when icesListStreamArg is null");
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Returns 1 when the row's room equals the stored one, 0 otherwise, and -1 without a
        /// stream list.
        /// </summary>
        public int sIsIcesListStreamSelected(int index)
        {
            if (icesListStreamArg != null)
            {
                if (icesStreamSelectName != "" && icesStreamSelectName == icesListStreamArg.room[index])
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when icesListStreamArg is null");
                return -1;
            }
        }

        /// <summary>
        /// Returns 1 at the first matching room, 0 when none matches, and -1 without a stream list.
        /// </summary>
        public int sIsIcesListStreamHaveSelected()
        {
            if (icesListStreamArg != null)
            {
                for (ushort i = 0; i < icesListStreamArg.GetItemCount(); i++)
                {
                    if (sIsIcesListStreamSelected(i) == 1)
                    {
                        return 1;
                    }
                }

                return 0;
            }
            else
            {
                myLog.Error("------Error when icesListStreamArg is null");
                return -1;
            }
        }

        /// <summary>
        /// ICES receiver row readers return an empty string or 0 while no list exists.
        /// </summary>
        public string sIcesReceiverGetUid(ushort index)
        {
            if (icesReceiverArg != null)
            {
                return icesReceiverArg.uid[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sIcesReceiverGetEnable(ushort index)
        {
            if (icesReceiverArg != null)
            {
                return icesReceiverArg.enable[index];
            }
            else
            {
                return 0;
            }
        }

        public string sIcesReceiverGetName(ushort index)
        {
            if (icesReceiverArg != null)
            {
                return icesReceiverArg.name[index];
            }
            else
            {
                return "";
            }
        }

        public string sIcesReceiverGetServiceUrl(ushort index)
        {
            if (icesReceiverArg != null)
            {
                return icesReceiverArg.serviceUrl[index];
            }
            else
            {
                return "";
            }
        }

        public string sIcesReceiverGetRoom(ushort index)
        {
            if (icesReceiverArg != null)
            {
                return icesReceiverArg.room[index];
            }
            else
            {
                return "";
            }
        }

        public ushort sIcesReceiverGetBufferDuration(ushort index)
        {
            if (icesReceiverArg != null)
            {
                return icesReceiverArg.bufferDuration[index];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads the headroomDb field of the row.
        /// </summary>
        public string sIcesReceiverGetHeadroom(ushort index)
        {
            if (icesReceiverArg != null)
            {
                return icesReceiverArg.headroomDb[index];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// The four matrix views reach MatrixInfoCallBack before this returns.
        /// </summary>
        public int sMatrixInfo()
        {
            try
            {
                mwStatusEnum ret = MatrixInfo();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Matrix info success");
                    else
                        myLog.PrintLine("------Matrix info failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when matrix info: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The meter reading reaches AudioMeterCallBack before this returns.
        /// </summary>
        public int sAudioMeter()
        {
            try
            {
                mwStatusEnum ret = AudioMeter();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Audio meter success");
                    else
                        myLog.PrintLine("------Audio meter failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when audio meter: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The rx list is passed on as given.
        /// </summary>
        public int sAudioMeterLimit(ushort txNo, List<ushort> rxNo)
        {
            try
            {
                mwStatusEnum ret = AudioMeterLimit(txNo, rxNo);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Audio meter limit success");
                    else
                        myLog.PrintLine("------Audio meter limit failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl audio meter limit: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// The pair's meter reaches MatrixMeterCallBack before this returns.
        /// </summary>
        public int sMatrixMeter(ushort txNo, ushort rxNo)
        {
            try
            {
                mwStatusEnum ret = MatrixMeter(txNo, rxNo);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Matrix meter success");
                    else
                        myLog.PrintLine("------Matrix meter failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl matrix meter: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sets one crosspoint; call again for each further pair.
        /// </summary>
        public int sMatrixSettings(ushort txNo, ushort rxNo, ushort mix)
        {
            try
            {
                mwStatusEnum ret = MatrixSettings(txNo, rxNo, mix);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Matrix settings success");
                    else
                        myLog.PrintLine("------Matrix settings failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl matrix settings: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Posts the clear with no body.
        /// </summary>
        public int sMatrixClear()
        {
            try
            {
                mwStatusEnum ret = MatrixClear();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Matrix clear success");
                    else
                        myLog.PrintLine("------Matrix clear failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl matrix clear: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sets the volume and mute of one tx.
        /// </summary>
        public int sVolumeTx(ushort txNo, bool txMute, ushort db)
        {
            try
            {
                mwStatusEnum ret = VolumeTx(txNo, txMute, db);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Volume tx success");
                    else
                        myLog.PrintLine("------Volume tx failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl volume tx: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Sets the volume and mute of one tx and rx pair.
        /// </summary>
        public int sVolumeMix(ushort txNo, ushort rxNo, bool rxMute, ushort db)
        {
            try
            {
                mwStatusEnum ret = VolumeMix(txNo, rxNo, rxMute, db);

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------Volume mix success");
                    else
                        myLog.PrintLine("------Volume mix failed");
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                myLog.Error("------Error when simpl volume mix: {0}", e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Runs an API call for an s* method: prints its debug line and returns its status as an
        /// int, or progError when it throws.
        /// </summary>
        private int simplStatus(Func<mwStatusEnum> call, string what)
        {
            // The label is used both in the debug lines and in the error line.
            try
            {
                mwStatusEnum ret = call();

                if (Debugging == true)
                {
                    if (ret == mwStatusEnum.MW_STATUS_SUCCESS)
                        myLog.PrintLine("------{0} success", what);
                    else
                        myLog.PrintLine("------{0} failed", what);
                }

                return (int)ret;
            }
            catch (Exception e)
            {
                // For example the label "Set device name" logs as "------Error when simpl Set
                // device name: " followed by the exception message.
                myLog.Error("------Error when simpl {0}: {1}", what, e.Message);
                return (int)mwStatusEnum.progError;
            }
        }

        /// <summary>
        /// Passes the method group; the user list is stored and called back inside GetUsers.
        /// </summary>
        public int sGetUsers()
        {
            return simplStatus(GetUsers, "Get users");
        }

        /// <summary>
        /// Posts to /api/user/add with the hashed password.
        /// </summary>
        public int sUserAdd(string username, string password)
        {
            return simplStatus(() => UserPassword("/api/user/add", username, password), "User add");
        }

        /// <summary>
        /// Deletes by username; userArg still lists the user until sGetUsers runs again.
        /// </summary>
        public int sUserDel(string username)
        {
            return simplStatus(() => UserDel(username), "User del");
        }

        /// <summary>
        /// Changes the password of the session's user; the old password must be given as well.
        /// </summary>
        public int sUserChangePassword(string password, string newPassword)
        {
            return simplStatus(() => UserChangePassword(password, newPassword), "User change password");
        }

        /// <summary>
        /// Info data arrives only through InfoCallBack.
        /// </summary>
        public int sInfo()
        {
            return simplStatus(Info, "Info");
        }

        /// <summary>
        /// Any non-zero ntpEnable turns NTP on.
        /// </summary>
        public int sSetDateTime(ushort ntpEnable, string ntpServer1, string ntpServer2, string time)
        {
            return simplStatus(() => SetDateTime(ntpEnable, ntpServer1, ntpServer2, time), "Set date time");
        }

        /// <summary>
        /// Sends the new name and returns only the status.
        /// </summary>
        public int sSetDeviceName(string deviceName)
        {
            return simplStatus(() => SetDeviceName(deviceName), "Set device name");
        }

        /// <summary>
        /// The username at this position of the last fetched user list, or null when no list has
        /// been fetched or the index is out of range.
        /// </summary>
        private string userAtIndex(int index)
        {
            // With no user list yet, an error is logged and null comes back.
            if (userArg == null)
            {
                myLog.Error("------Error when userArg is null");
                return null;
            }

            // With 3 users, indexes 0 to 2 resolve, while 3 or -1 log an invalid index and give
            // null.
            if (index >= 0 && index < userArg.GetUserCount())
            {
                return userArg.username[index];
            }

            myLog.Error("------Error when invalid index");
            return null;
        }

        /// <summary>
        /// Resolves the username from the last user list, then sets its password through the
        /// set-password path.
        /// </summary>
        public int sSetPasswordByIndex(int index, string password)
        {
            string username = userAtIndex(index);

            // Null covers both a missing list and a bad index; both give progError without
            // posting.
            if (username == null)
            {
                return (int)mwStatusEnum.progError;
            }

            return simplStatus(() => UserPassword("/api/user/set-password", username, password), "Set password by index");
        }

        /// <summary>
        /// Resolves the username from the last user list and deletes that user. Indexes of later
        /// rows shift only after the next sGetUsers.
        /// </summary>
        public int sDelUserByIndex(int index)
        {
            string username = userAtIndex(index);

            // Null covers both a missing list and a bad index; both give progError without
            // posting.
            if (username == null)
            {
                return (int)mwStatusEnum.progError;
            }

            return simplStatus(() => UserDel(username), "Del user by index");
        }

        /// <summary>
        /// Every call except Login and Ping goes through here, adding the session cookie to the
        /// request.
        /// </summary>
        private string trigApiPost(string method, string body)
        {
            try
            {
                // For example apiCookie abc and username admin give the header Cookie:
                // sid=abc;userId=admin.
                Dictionary<string, string> headers = new Dictionary<string, string>
                {
                    {"Cookie",  "sid=" + apiCookie + ";userId=" + username}
                };

                return trigHttpPost(method, body, headers);
            }
            catch (Exception e)
            {
                // A failure here returns null, which every caller turns into progError.
                myLog.Error("------Error when trig api {0}: {1}", method, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Builds the full URL and posts the body with the given headers; null headers means no
        /// extra header.
        /// </summary>
        private string trigHttpPost(string method, string body, Dictionary<string, string> headers)
        {
            try
            {
                string url = string.Format("http://{0}{1}", hostIp, method);

                return HttpHelper.HttpPost(url, body, headers);
            }
            catch (Exception e)
            {
                // A failure returns null rather than throwing, so callers check for null and
                // return progError.
                myLog.Error("------Error when trig http post: {0}", e.Message);
                return null;
            }
        }

        /// <summary>
        /// Turns a password into the hex string the API expects for login and user calls.
        /// </summary>
        private string calcClientPassword(string password)
        {
            string clientPassword = "";
            // Eight 32-bit words receive the digest.
            uint[] calcKey = new uint[8];

            // The bytes hashed are the password's UTF-8 encoding.
            SHA256.zsha256(Encoding.UTF8.GetBytes(password), (UInt32)password.Length, calcKey);

            for (int i = 0; i < calcKey.Length; i++)
            {
                // Each word becomes exactly 8 lowercase hex digits, with leading zeros kept by x8,
                // so the result is always 64 characters. For example the word 0x1A2B becomes
                // 00001a2b.
                clientPassword = clientPassword + calcKey[i].ToString("x8");
            }

            return clientPassword;
        }


        #region For test
        private string str_test = "";

        /// <summary>
        /// Returns str_test through the implicit string-to-SimplSharpString conversion.
        /// </summary>
        public SimplSharpString GetStrTest()
        {
            return str_test;
        }
        #endregion


        #region Extra simpl methods

        /// <summary>
        /// Get apiCookie for user check or usage
        /// </summary>
        public SimplSharpString sGetApiCookie()
        {
            // Empty until a login succeeds, and empty again after a refused one.
            return apiCookie;
        }

        /// <summary>
        /// Set apiCookie via user for test or WebClient
        /// </summary>
        public void sSetApiCookie(SimplSharpString cookie)
        {
            // Replaces the session id used by every later trigApiPost, so a cookie obtained
            // elsewhere can be used without sLogin. The next Login overwrites it.
            apiCookie = cookie.ToString();
        }

        /// <summary>
        /// Created once per instance and reused by every sGetRandomIp call.
        /// </summary>
        private System.Random randomAes67 = new Random();
        /// <summary>
        /// Builds a random address whose first octet is always 239, followed by three random
        /// octets.
        /// </summary>
        public string sGetRandomIp()
        {
            string ipStr = "";

            for (int i = 0; i < 4; i++)
            {
                if (i == 0)
                {
                    ipStr = ipStr + "239";
                }
                else
                {
                    // Next(1, 255) yields 1 to 254, so no octet is 0 or 255; a result might read
                    // 239.17.200.3.
                    ushort val = (ushort)randomAes67.Next(1, 255);
                    ipStr = ipStr + '.' + val;
                }
            }

            return ipStr;
        }

        /// <summary>
        /// Get new source uid(start from one so can only used for creat new resource)
        /// </summary>
        public ushort sGetNewUid()
        {
            // Finds the lowest uid, counting from 1, that no row of the last source list uses.
            // With uids 1, 2 and 4 it returns 3; with no sources at all it returns 1.
            if (sourceArg != null)
            {
                try
                {
                    // Each candidate is checked against every row, so the cost grows with
                    // candidates times rows.
                    for (ushort i = 1; i <= 65535; i++)
                    {
                        bool isInList = false;

                        for (ushort j = 0; j < sourceArg.GetSourceCount(); j++)
                        {
                            // Every uid must parse as an int. One that does not throws a
                            // FormatException, which is caught below and gives 0.
                            if (i == int.Parse(sourceArg.uid[j]))
                            {
                                isInList = true;
                            }
                        }

                        if (isInList == false)
                        {
                            return i;
                        }
                    }

                    return 0;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl get new uid: {0}", e.Message);
                    return 0;
                }
            }
            else
            {
                // 0 is returned both here and on a parse failure, so 0 means no uid could be
                // found.
                myLog.Error("------Error when sourceArg is null");
                return 0;
            }
        }

        /// <summary>
        /// Get new sink index(start from zero so can only used for creat new resource)
        /// </summary>
        public ushort sGetNewSinkIdx()
        {
            // Finds the lowest sink index, counting from 0, not used in the last sink list. With
            // indexes 0, 1 and 3 it returns 2; with no sinks it returns 0.
            if (sinkArg != null)
            {
                try
                {
                    for (ushort i = 0; i < 65535; i++)
                    {
                        bool isInList = false;

                        for (ushort j = 0; j < sinkArg.GetSinkCount(); j++)
                        {
                            // Sink indexes are stored as strings and must parse as ints; one that
                            // does not ends in the catch and gives 65535.
                            if (i == int.Parse(sinkArg.sinkIdx[j]))
                            {
                                isInList = true;
                            }
                        }

                        if (isInList == false)
                        {
                            return i;
                        }
                    }

                    // 65535 marks failure here, because 0 is a valid sink index.
                    return 65535;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl get new sinkIdx: {0}", e.Message);
                    return 65535;
                }
            }
            else
            {
                myLog.Error("------Error when sinkArg is null");
                return 65535;
            }
        }

        /// <summary>
        /// Get new ndi sender uid(start from one so can only used for creat new resource)
        /// </summary>
        public ushort sGetNdiSenderNewUid()
        {
            // Lowest unused NDI sender uid from 1 upward, found the same way as sGetNewUid; 0
            // means none could be found.
            if (ndiSenderArg != null)
            {
                try
                {
                    for (ushort i = 1; i <= 65535; i++)
                    {
                        bool isInList = false;

                        for (ushort j = 0; j < ndiSenderArg.GetItemCount(); j++)
                        {
                            if (i == int.Parse(ndiSenderArg.uid[j]))
                            {
                                isInList = true;
                            }
                        }

                        if (isInList == false)
                        {
                            return i;
                        }
                    }

                    return 0;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl get new uid: {0}", e.Message);
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when ndiSenderArg is null");
                return 0;
            }
        }

        /// <summary>
        /// Get new ndi receiver uid(start from one so can only used for creat new resource)
        /// </summary>
        public ushort sGetNdiReceiverNewUid()
        {
            // Lowest unused NDI receiver uid from 1 upward; 0 means no list or a uid that does not
            // parse.
            if (ndiReceiverArg != null)
            {
                try
                {
                    for (ushort i = 1; i <= 65535; i++)
                    {
                        bool isInList = false;

                        for (ushort j = 0; j < ndiReceiverArg.GetItemCount(); j++)
                        {
                            if (i == int.Parse(ndiReceiverArg.uid[j]))
                            {
                                isInList = true;
                            }
                        }

                        if (isInList == false)
                        {
                            return i;
                        }
                    }

                    return 0;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl get new uid: {0}", e.Message);
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when ndiReceiverArg is null");
                return 0;
            }
        }

        /// <summary>
        /// Get new srt sender uid(start from one so can only used for creat new resource)
        /// </summary>
        public ushort sGetSrtSenderNewUid()
        {
            // Lowest unused SRT sender uid from 1 upward; 0 means no list or a uid that does not
            // parse.
            if (srtSenderArg != null)
            {
                try
                {
                    for (ushort i = 1; i <= 65535; i++)
                    {
                        bool isInList = false;

                        for (ushort j = 0; j < srtSenderArg.GetItemCount(); j++)
                        {
                            if (i == int.Parse(srtSenderArg.uid[j]))
                            {
                                isInList = true;
                            }
                        }

                        if (isInList == false)
                        {
                            return i;
                        }
                    }

                    return 0;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl get new uid: {0}", e.Message);
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when srtSenderArg is null");
                return 0;
            }
        }

        /// <summary>
        /// Get new srt receiver uid(start from one so can only used for creat new resource)
        /// </summary>
        public ushort sGetSrtReceiverNewUid()
        {
            // Lowest unused SRT receiver uid from 1 upward; 0 means no list or a uid that does not
            // parse.
            if (srtReceiverArg != null)
            {
                try
                {
                    for (ushort i = 1; i <= 65535; i++)
                    {
                        bool isInList = false;

                        for (ushort j = 0; j < srtReceiverArg.GetItemCount(); j++)
                        {
                            if (i == int.Parse(srtReceiverArg.uid[j]))
                            {
                                isInList = true;
                            }
                        }

                        if (isInList == false)
                        {
                            return i;
                        }
                    }

                    return 0;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl get new uid: {0}", e.Message);
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when srtReceiverArg is null");
                return 0;
            }
        }

        /// <summary>
        /// Get new ices sender uid(start from one so can only used for creat new resource)
        /// </summary>
        public ushort sGetIcesSenderNewUid()
        {
            // Lowest unused ICES sender uid from 1 upward; 0 means no list or a uid that does not
            // parse.
            if (icesSenderArg != null)
            {
                try
                {
                    for (ushort i = 1; i <= 65535; i++)
                    {
                        bool isInList = false;

                        for (ushort j = 0; j < icesSenderArg.GetItemCount(); j++)
                        {
                            if (i == int.Parse(icesSenderArg.uid[j]))
                            {
                                isInList = true;
                            }
                        }

                        if (isInList == false)
                        {
                            return i;
                        }
                    }

                    return 0;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl get new uid: {0}", e.Message);
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when icesSenderArg is null");
                return 0;
            }
        }

        /// <summary>
        /// Get new ices receiver uid(start from one so can only used for creat new resource)
        /// </summary>
        public ushort sGetIcesReceiverNewUid()
        {
            // Lowest unused ICES receiver uid from 1 upward; 0 means no list or a uid that does
            // not parse.
            if (icesReceiverArg != null)
            {
                try
                {
                    for (ushort i = 1; i <= 65535; i++)
                    {
                        bool isInList = false;

                        for (ushort j = 0; j < icesReceiverArg.GetItemCount(); j++)
                        {
                            if (i == int.Parse(icesReceiverArg.uid[j]))
                            {
                                isInList = true;
                            }
                        }

                        if (isInList == false)
                        {
                            return i;
                        }
                    }

                    return 0;
                }
                catch (Exception e)
                {
                    myLog.Error("------Error when simpl get new uid: {0}", e.Message);
                    return 0;
                }
            }
            else
            {
                myLog.Error("------Error when icesReceiverArg is null");
                return 0;
            }
        }

        #endregion
    }
}
