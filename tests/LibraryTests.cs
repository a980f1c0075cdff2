/*
 * Exercises the library through MainProg. Each test calls an s-prefixed method, expects 0 on
 * success, and reads results from the argument object passed to the matching callback, which the
 * test captures in a local. Query methods such as sSourceInfo fill a cached list that the by-index
 * select, apply, delete, enable and getter methods read later, so a change shows in the getters
 * only after the query is repeated. prog, device and ApplySource are inherited from DeviceTest,
 * and prog is expected to hold a login cookie when each test starts. Failures show as status 55,
 * or as -1 and empty strings from the index readers.
 */
using proConvertAES67Lib;

/// <summary>Each job of the library, through MainProg's s* methods and callbacks, against the device stand-in.</summary>
public class LibraryTests : DeviceTest
{
    /// <summary>
    /// Applies a sink at the given index, linked by name to sourceName, with fixed stream settings;
    /// the final argument, 20, is what the sink list test reads back as maxBuffer.
    /// </summary>
    private void ApplySink(string sinkIdx, string name, string sourceName)
    {
        Assert.Equal(0, prog.sSinkApply(sinkIdx, name, 1, sourceName, "10.0.0.5", "", "239.9.9.9", "5004", "0", "48000", "24", "2", "1", "0", 10, 20));
    }

    [Fact]
    public void LoginGivesACookieThatLogoutAndSetApiCookieLeaveUsable()
    {
        // The cookie is expected to be non-empty before any login call here; after logout,
        // sSetApiCookie still replaces it verbatim.
        Assert.NotEqual("", prog.sGetApiCookie().ToString());
        Assert.Equal(0, prog.sLogout());
        prog.sSetApiCookie("given");
        Assert.Equal("given", prog.sGetApiCookie().ToString());
    }

    [Fact]
    public void PingAnswersBeforeLogin()
    {
        // Only the host is set, with no user or password, so a 0 here shows that ping needs no
        // session.
        MainProg fresh = new MainProg { pHostIp = device.Address };
        Assert.Equal(0, fresh.sPing());
    }

    [Fact]
    public void GeneralSettingsShowInGeneralInfo()
    {
        GeneralInfoArg info = null;
        prog.GeneralInfoCallBack = arg => info = arg;
        // Settings go in as positional arguments; sGeneralInfo then hands back a GeneralInfoArg
        // whose fields echo them, for example the rate string 96000 and the bitrate string 256.
        Assert.Equal(0, prog.sGeneralSettings("96000", "4", 1, 2, 3, 4, 65535, 0, 3, "256", 2));
        Assert.Equal(0, prog.sGeneralInfo());
        Assert.Equal("96000", info.txSampleRate);
        Assert.Equal(3, info.bldIn);
        Assert.Equal(1, info.micbias);
        Assert.Equal(0, info.st2110);
        Assert.Equal("256", info.aacBitrateKbps);
    }

    [Fact]
    public void FactoryResetIsPermittedAndClearsTheSources()
    {
        RebootArg reboot = null;
        FactoryResetPermissionArg permission = null;
        prog.RebootCallBack = arg => reboot = arg;
        prog.FactoryResetPermissionCallBack = arg => permission = arg;
        // Reboot reports its estimate as the string 60, and the permission check is expected to
        // allow a reset before one is tried.
        Assert.Equal(0, prog.sReboot());
        Assert.Equal("60", reboot.estimateSec);
        Assert.Equal(0, prog.sFactoryResetPermission());
        Assert.Equal(1, permission.resetEnable);

        ApplySource("1", "before");
        // After the reset, the source applied just above is gone, so a fresh source listing counts
        // 0.
        Assert.Equal(0, prog.sFactoryReset());
        SourceInfoArg sources = null;
        prog.SourceInfoCallBack = arg => sources = arg;
        Assert.Equal(0, prog.sSourceInfo());
        Assert.Equal(0, sources.GetSourceCount());
    }

    [Fact]
    public void SummaryListsTheSourcesAndSinks()
    {
        SummaryInfoArg summary = null;
        prog.SummaryInfoCallBack = arg => summary = arg;
        ApplySource("1", "tx one");
        // The sink links to the source by its name, tx one; the summary then counts one of each
        // and reports 1 for unbalanceInLinked.
        ApplySink("0", "rx one", "tx one");
        Assert.Equal(0, prog.sSummaryInfo());
        Assert.Equal(1, summary.sourcesCount);
        Assert.Equal("tx one", summary.sourceName[0]);
        Assert.Equal(1, summary.sinksCount);
        Assert.Equal(1, summary.unbalanceInLinked);
    }

    [Fact]
    public void PtpSettingsShowInInfoAndStateWhileDefaultStays()
    {
        PTPInfoArg info = null;
        PTPDefaultArg defaults = null;
        PTPStateArg state = null;
        prog.PTPInfoCallBack = arg => info = arg;
        prog.PTPDefaultCallBack = arg => defaults = arg;
        prog.PTPStateCallBack = arg => state = arg;
        // The settings give domain 5 and the p2p delay mechanism. sPTPInfo reflects them, while
        // sPTPDefault still reports priority1 128, and sPTPState reports master with a delay count
        // of 3.
        Assert.Equal(0, prog.sPTPSettings("2", 100, 101, 5, "master", "p2p", "2", "-1"));
        Assert.Equal(0, prog.sPTPInfo());
        Assert.Equal(5, info.domain);
        Assert.Equal("p2p", info.delayMech);
        Assert.Equal(0, prog.sPTPDefault());
        Assert.Equal(128, defaults.priority1);
        Assert.Equal(0, prog.sPTPState());
        Assert.Equal(1, state.isMaster);
        Assert.Equal(3, state.delayCount);
    }

    [Fact]
    public void SourcesApplyListSelectAndDeleteByIndex()
    {
        SourceInfoArg sources = null;
        ushort selected = 99;
        prog.SourceInfoCallBack = arg => sources = arg;
        prog.SourceSelectCallBack = (arg, index) => selected = index;
        ApplySource("1", "first");
        ApplySource("2", "second");
        Assert.Equal(0, prog.sSourceInfo());
        Assert.Equal(2, sources.GetSourceCount());
        Assert.Equal("239.1.2.2", sources.dstIp[1]);
        Assert.Equal(1, sources.enable[1]);
        Assert.Contains("c=IN IP4 239.1.2.2/16", sources.sdp[1]);

        // Selecting list position 1 passes that position to the callback and marks only that entry
        // as selected.
        Assert.Equal(0, prog.sSourceSelectByIndex(1));
        Assert.Equal(1, selected);
        Assert.Equal(1, prog.sIsSourceSelected(1));
        Assert.Equal(0, prog.sIsSourceSelected(0));

        // List position 0 is rewritten in place with a new name, enable 0 and port 5006. Position
        // 1 is then deleted, and the next listing shows only the rewritten entry.
        Assert.Equal(0, prog.sSourceApplyByIndex(0, "renamed", 0, "239.1.2.1", 5006, "98", "16", "8", 8, "0"));
        Assert.Equal(0, prog.sSourceDelByIndex(1));
        Assert.Equal(0, prog.sSourceInfo());
        Assert.Equal(1, sources.GetSourceCount());
        Assert.Equal("renamed", sources.name[0]);
        Assert.Equal(0, sources.enable[0]);
        Assert.Equal(5006, sources.dstPort[0]);
    }

    [Fact]
    public void SinksApplyListSelectSourceSelectAndDeleteByIndex()
    {
        SinkInfoArg sinks = null;
        prog.SinkInfoCallBack = arg => sinks = arg;
        ApplySource("7", "announced");
        // Sinks 0 and 3 both link to the one announced source, which the sink listing also returns
        // as its source list, with destination 239.1.2.7.
        ApplySink("0", "sink zero", "announced");
        ApplySink("3", "sink three", "announced");
        Assert.Equal(0, prog.sSinkInfo());
        Assert.Equal(2, sinks.GetSinkCount());
        Assert.Equal("sink three", sinks.name[1]);
        Assert.Equal(1, sinks.isManual[1]);
        Assert.Equal(20, sinks.maxBuffer[1]);
        Assert.Equal(1, sinks.GetSourceCount());
        Assert.Equal("announced", sinks.sinkSourceName[0]);
        Assert.Equal("239.1.2.7", sinks.sinkSourceDstIp[0]);

        Assert.Equal(0, prog.sSinkSelectByIndex(1));
        Assert.Equal(1, prog.sIsSinkSelected(1));
        // Picking a sink does not pick a source for it; the have-selected flag turns 1 only after
        // sSinkSourceSelectByIndex.
        Assert.Equal(0, prog.sIsSinkSourceHaveSelected());
        Assert.Equal(0, prog.sSinkSourceSelectByIndex(0));
        Assert.Equal(1, prog.sIsSinkSourceSelected(0));
        Assert.Equal(1, prog.sIsSinkSourceHaveSelected());
        // With sink indexes 0 and 3 taken, the next sink index is 1, the lowest one not in use.
        Assert.Equal(1, prog.sGetNewSinkIdx());

        // The sink at list position 0 is reapplied under a new name; after position 1 is deleted,
        // the remaining entry still has sinkIdx 0.
        Assert.Equal(0, prog.sSinkApplyByIndex(0, "sink renamed", 0, "announced", "10.0.0.5", "", "239.1.2.7", "5004", "0", "48000", "24", "2", "1", "0", 1, 2));
        Assert.Equal(0, prog.sSinkDelByIndex(1));
        Assert.Equal(0, prog.sSinkInfo());
        Assert.Equal(1, sinks.GetSinkCount());
        Assert.Equal("sink renamed", sinks.name[0]);
        Assert.Equal("0", sinks.sinkIdx[0]);
    }

    [Fact]
    public void SinkStatisticsAnswerForAnAppliedSinkAndClear()
    {
        SinkStatisticsArg statistics = null;
        prog.SinkStatisticsCallBack = arg => statistics = arg;
        // Statistics answer only for an applied sink index. Index 2 was applied above and gives
        // one entry with lost 0, while index 5 was never applied and gives a non-zero status.
        ApplySink("2", "measured", "none");
        Assert.Equal(0, prog.sSinkStatistics("2"));
        Assert.Equal("0", statistics.lost);
        Assert.Equal(1, statistics.statisticsCount);
        Assert.Equal(0, prog.sSinkStatisticsClear("2"));
        Assert.NotEqual(0, prog.sSinkStatistics("5"));
    }

    [Fact]
    public void SdpParseReadsTheStreamDescription()
    {
        SdpParseArg parsed = null;
        prog.SdpParseCallBack = arg => parsed = arg;
        string sdp = "v=0\r\no=- 1234 0 IN IP4 10.0.0.9\r\ns=x\r\nc=IN IP4 239.5.5.5/32\r\nt=0 0\r\nm=audio 5010 RTP/AVP 97\r\na=rtpmap:97 L16/44100/8\r\na=ptime:0.125\r\na=mediaclk:direct=42\r\n";
        Assert.Equal(0, prog.sSdpParse(sdp));
        Assert.Equal("10.0.0.9", parsed.sourceSrcIp);
        Assert.Equal("239.5.5.5", parsed.sourceDstIp);
        Assert.Equal("5010", parsed.sourceDstPort);
        Assert.Equal("44100", parsed.sampleRate);
        Assert.Equal("8", parsed.channelNum);
        Assert.Equal("0.125", parsed.ptime);
        Assert.Equal("42", parsed.mediaClkOffset);
        Assert.Equal(32, parsed.ttl);
    }

    [Fact]
    public void ReceiverSelectShowsAsTheLiveReceiveType()
    {
        LiveInfoArg live = null;
        // sMatrixInfo reports through one callback with four arguments; only the live-info
        // argument is kept here, and its rxType echoes the 2 given to sReceiverSelect.
        prog.MatrixInfoCallBack = (matrix, uac, liveArg, aes67) => live = liveArg;
        Assert.Equal(0, prog.sReceiverSelect(2));
        Assert.Equal(0, prog.sMatrixInfo());
        Assert.Equal(2, live.rxType);
    }

    [Fact]
    public void NdiSendersApplyListEnableFindSelectOptionsAndDelete()
    {
        NdiSenderInfoArg senders = null;
        NdiSenderFindArg found = null;
        prog.NdiSenderInfoCallBack = arg => senders = arg;
        prog.NdiSenderFindCallBack = arg => found = arg;
        // The options set the discovery server, which the sender listing reports back as
        // discoveryServer.
        Assert.Equal(0, prog.sNdiSenderOptions("10.0.0.1"));
        Assert.Equal(0, prog.sNdiSenderApply("1", 1, "studio", "public", 1, 0, 1, 1, 4, "239.255.0.0", "255.255.0.0", 1, "backup", "10.0.0.2:5961", 0, 1));
        Assert.Equal(0, prog.sNdiSenderInfo());
        Assert.Equal(1, senders.GetItemCount());
        Assert.Equal("10.0.0.1", senders.discoveryServer);
        // These getters read the sender at position 0 of the last listing.
        Assert.Equal("studio", prog.sNdiSenderGetNdiName(0));
        Assert.Equal(1, prog.sNdiSenderGetMode(0));
        Assert.Equal(4, prog.sNdiSenderGetMulticastTtl(0));
        Assert.Equal(1, prog.sNdiSenderGetFailoverEnable(0));
        Assert.Equal("backup", prog.sNdiSenderGetFailoverNdiName(0));

        // Enable changes the device, but the getter shows 0 only after sNdiSenderInfo refreshes
        // the cached list.
        Assert.Equal(0, prog.sNdiSenderEnable(0, 0));
        Assert.Equal(0, prog.sNdiSenderInfo());
        Assert.Equal(0, prog.sNdiSenderGetEnable(0));
        Assert.Equal("public", prog.sNdiSenderGetGroup(0));
        Assert.Equal(1, prog.sNdiSenderGetEnableLogo(0));

        Assert.Equal(0, prog.sNdiSenderFind());
        Assert.Equal("studio", found.ndiName[0]);
        Assert.Equal(0, prog.sNdiSenderFindSelectByIndex(0));
        Assert.Equal(1, prog.sIsNdiSenderFindSelected(0));
        // Uid 1 is in use, so the next sender uid is 2.
        Assert.Equal(2, prog.sGetNdiSenderNewUid());

        Assert.Equal(0, prog.sNdiSenderDel("1"));
        Assert.Equal(0, prog.sNdiSenderInfo());
        Assert.Equal(0, senders.GetItemCount());
    }

    [Fact]
    public void NdiReceiversApplyListEnableFindSelectOptionsAndDelete()
    {
        NdiReceiverInfoArg receivers = null;
        NdiReceiverFindArg found = null;
        prog.NdiReceiverInfoCallBack = arg => receivers = arg;
        prog.NdiReceiverFindCallBack = arg => found = arg;
        // A sender named camera is applied first so that receiver find has a stream to list.
        Assert.Equal(0, prog.sNdiSenderApply("1", 1, "camera", "", 0, 0, 0, 0, 1, "", "", 0, "", "", 0, 0));
        Assert.Equal(0, prog.sNdiReceiverOptions("10.0.0.1", "studio", "10.0.0.7"));
        // The receiver points at source camera on the local address, and the listing reports it as
        // connected.
        Assert.Equal(0, prog.sNdiReceiverApply("4", 1, 1, "desk", "camera", "127.0.0.1:5961", 1, 50, "-6"));
        Assert.Equal(0, prog.sNdiReceiverInfo());
        Assert.Equal(1, receivers.GetItemCount());
        Assert.Equal("studio", receivers.group);
        Assert.Equal("10.0.0.7", receivers.extraIps);
        Assert.Equal(1, receivers.reportIsConnected[0]);
        Assert.Equal("desk", prog.sNdiReceiverGetAlias(0));
        Assert.Equal(50, prog.sNdiReceiverGetBufferDuration(0));
        Assert.Equal("-6", prog.sNdiReceiverGetHeadroomDb(0));

        Assert.Equal(0, prog.sNdiReceiverEnable(0, 0));
        Assert.Equal(0, prog.sNdiReceiverInfo());
        Assert.Equal(0, prog.sNdiReceiverGetEnable(0));
        Assert.Equal(1, prog.sNdiReceiverGetIsFind(0));
        // The only receiver uses uid 4, so the lowest free receiver uid is 1, not 5.
        Assert.Equal(1, prog.sGetNdiReceiverNewUid());

        Assert.Equal(0, prog.sNdiReceiverFind());
        Assert.Equal("camera", found.ndiName[0]);
        // Before any find selection the have-selected check gives 0; after position 0 is selected
        // it gives 1.
        Assert.Equal(0, prog.sIsNdiReceiverFindHaveSelected());
        Assert.Equal(0, prog.sNdiReceiverFindSelectByIndex(0));
        Assert.Equal(1, prog.sIsNdiReceiverFindSelected(0));
        Assert.Equal(1, prog.sIsNdiReceiverFindHaveSelected());

        Assert.Equal(0, prog.sNdiReceiverDel("4"));
        Assert.Equal(0, prog.sNdiReceiverInfo());
        Assert.Equal(0, receivers.GetItemCount());
    }

    [Fact]
    public void SrtSendersApplyListEnableAndDelete()
    {
        SrtSenderInfoArg senders = null;
        prog.SrtSenderInfoCallBack = arg => senders = arg;
        Assert.Equal(0, prog.sSrtSenderApply("1", 1, "uplink", 1, "10.0.0.3", "9000", "9001", "live", "3000", "10", "120", "8000", 1456, 2, "passphrase1", 1));
        Assert.Equal(0, prog.sSrtSenderInfo());
        Assert.Equal(1, senders.GetItemCount());
        Assert.Equal("uplink", prog.sSrtSenderGetName(0));
        Assert.Equal("10.0.0.3", prog.sSrtSenderGetRemoteIp(0));
        Assert.Equal(1456, prog.sSrtSenderGetMtu(0));
        Assert.Equal(2, prog.sSrtSenderGetEnc(0));
        Assert.Equal(1, prog.sSrtSenderGetEnableLogo(0));

        Assert.Equal(0, prog.sSrtSenderEnable(0, 0));
        Assert.Equal(0, prog.sSrtSenderInfo());
        Assert.Equal(0, prog.sSrtSenderGetEnable(0));
        Assert.Equal("passphrase1", prog.sSrtSenderGetPassPhrase(0));
        // With uid 1 taken, the next sender uid is 2.
        Assert.Equal(2, prog.sGetSrtSenderNewUid());

        Assert.Equal(0, prog.sSrtSenderDel("1"));
        Assert.Equal(0, prog.sSrtSenderInfo());
        Assert.Equal(0, senders.GetItemCount());
    }

    [Fact]
    public void SrtReceiversApplyListEnableAndDelete()
    {
        SrtReceiverInfoArg receivers = null;
        prog.SrtReceiverInfoCallBack = arg => receivers = arg;
        // Receiver uid 1 is applied with buffer 80 and headroom -3, which come back by list
        // position; the next free receiver uid is then 2.
        Assert.Equal(0, prog.sSrtReceiverApply("1", 1, "downlink", 0, "10.0.0.4", "9000", "9002", "feed", "200", 1400, 1, "passphrase2", 80, "-3"));
        Assert.Equal(0, prog.sSrtReceiverInfo());
        Assert.Equal(1, receivers.GetItemCount());
        Assert.Equal("downlink", prog.sSrtReceiverGetName(0));
        Assert.Equal(1, prog.sSrtReceiverGetIsEncrypted(0));
        Assert.Equal(80, prog.sSrtReceiverGetBufferDuration(0));
        Assert.Equal("-3", prog.sSrtReceiverGetHeadroomDb(0));

        Assert.Equal(0, prog.sSrtReceiverEnable(0, 0));
        Assert.Equal(0, prog.sSrtReceiverInfo());
        Assert.Equal(0, prog.sSrtReceiverGetEnable(0));
        Assert.Equal(2, prog.sGetSrtReceiverNewUid());

        Assert.Equal(0, prog.sSrtReceiverDel("1"));
        Assert.Equal(0, prog.sSrtReceiverInfo());
        Assert.Equal(0, receivers.GetItemCount());
    }

    [Fact]
    public void IcecastSendersApplyListEnableAndDelete()
    {
        IcesSenderInfoArg senders = null;
        prog.IcesSenderInfoCallBack = arg => senders = arg;
        // Sender uid 1 is applied with its service URL. The URL and password come back through
        // position 0 of the listing, and the next free uid is 2.
        Assert.Equal(0, prog.sIcesSenderApply("1", 1, "radio", "http://10.0.0.6:8000", "source", "hackme"));
        Assert.Equal(0, prog.sIcesSenderInfo());
        Assert.Equal(1, senders.GetItemCount());
        Assert.Equal("http://10.0.0.6:8000", prog.sIcesSenderGetServiceUrl(0));
        Assert.Equal("hackme", prog.sIcesSenderGetPassword(0));

        Assert.Equal(0, prog.sIcesSenderEnable(0, 0));
        Assert.Equal(0, prog.sIcesSenderInfo());
        Assert.Equal(0, prog.sIcesSenderGetEnable(0));
        Assert.Equal(2, prog.sGetIcesSenderNewUid());

        Assert.Equal(0, prog.sIcesSenderDel("1"));
        Assert.Equal(0, prog.sIcesSenderInfo());
        Assert.Equal(0, senders.GetItemCount());
    }

    [Fact]
    public void IcecastReceiversKeepTheirHeadroomAndListStreamsSelect()
    {
        IcesReceiverInfoArg receivers = null;
        IcesListStreamArg streams = null;
        prog.IcesReceiverInfoCallBack = arg => receivers = arg;
        prog.IcesListStreamCallBack = arg => streams = arg;
        // A sender is applied first so that the stream listing has one room, radio, for the
        // receiver to pick.
        Assert.Equal(0, prog.sIcesSenderApply("1", 1, "radio", "http://10.0.0.6:8000", "source", "hackme"));
        Assert.Equal(0, prog.sIcesListStream());
        Assert.Equal(1, streams.GetItemCount());
        Assert.Equal("radio", streams.room[0]);
        Assert.Equal(1, streams.isTaldevan[0]);
        Assert.Equal(0, prog.sIsIcesListStreamHaveSelected());
        Assert.Equal(0, prog.sIcesListStreamSelectByIndex(0));
        Assert.Equal(1, prog.sIsIcesListStreamSelected(0));
        Assert.Equal(1, prog.sIsIcesListStreamHaveSelected());

        // Receiver uid 3 takes room radio and headroom -9.
        Assert.Equal(0, prog.sIcesReceiverApply("3", 1, "listener", "http://10.0.0.6:8000", "radio", 100, "-9"));
        Assert.Equal(0, prog.sIcesReceiverInfo());
        Assert.Equal(1, receivers.GetItemCount());
        Assert.Equal("-9", prog.sIcesReceiverGetHeadroom(0));
        Assert.Equal("radio", prog.sIcesReceiverGetRoom(0));

        Assert.Equal(0, prog.sIcesReceiverEnable(0, 0));
        Assert.Equal(0, prog.sIcesReceiverInfo());
        Assert.Equal(0, prog.sIcesReceiverGetEnable(0));
        // Headroom is read again after the enable round trip to check that disabling keeps -9.
        Assert.Equal("-9", prog.sIcesReceiverGetHeadroom(0));
        // Uid 3 is the only one taken, so the lowest free receiver uid is 1.
        Assert.Equal(1, prog.sGetIcesReceiverNewUid());

        Assert.Equal(0, prog.sIcesReceiverDel("3"));
        Assert.Equal(0, prog.sIcesReceiverInfo());
        Assert.Equal(0, receivers.GetItemCount());
    }

    [Fact]
    public void MatrixInfoListsTheStreamsAndReflectsSettingsAndClear()
    {
        MatrixInfoArg matrix = null;
        LiveInfoArg live = null;
        Aes67InfoArg aes67 = null;
        // All four callback arguments are kept. One AES67 source and sink, one NDI sender and one
        // SRT receiver are applied, so each list shows its first entry.
        prog.MatrixInfoCallBack = (matrixArg, uacArg, liveArg, aes67Arg) => { matrix = matrixArg; live = liveArg; aes67 = aes67Arg; };
        ApplySource("1", "aes tx");
        ApplySink("0", "aes rx", "aes tx");
        Assert.Equal(0, prog.sNdiSenderApply("1", 1, "ndi tx", "", 0, 0, 0, 0, 1, "", "", 0, "", "", 0, 0));
        Assert.Equal(0, prog.sSrtReceiverApply("1", 1, "srt rx", 0, "", "", "", "", "", 1400, 0, "", 0, "0"));
        // Setting item 2, position 45, to 1 shows as mixState[45] 1 while position 44 stays 0, in
        // a matrix of 22 items; sMatrixClear then returns position 45 to 0.
        Assert.Equal(0, prog.sMatrixSettings(2, 45, 1));
        Assert.Equal(0, prog.sMatrixInfo());
        Assert.Equal(22, matrix.GetItemCount());
        Assert.Equal(1, matrix.items[2].mixState[45]);
        Assert.Equal(0, matrix.items[2].mixState[44]);
        Assert.Equal("ndi tx", live.txNdi[0]);
        Assert.Equal("srt rx", live.itemName[0]);
        Assert.Equal("aes tx", aes67.txName[0]);
        Assert.Equal("0", aes67.rxSinkIdx[0]);

        Assert.Equal(0, prog.sMatrixClear());
        Assert.Equal(0, prog.sMatrixInfo());
        Assert.Equal(0, matrix.items[2].mixState[45]);
    }

    [Fact]
    public void MetersAnswerDbfsLevelsBelowFullScale()
    {
        AudioMeterArg meter = null;
        AudioMeterLimitArg limit = null;
        MatrixMeterArg matrixMeter = null;
        prog.AudioMeterCallBack = arg => meter = arg;
        prog.AudioMeterLimitCallBack = arg => limit = arg;
        prog.MatrixMeterCallBack = arg => matrixMeter = arg;
        Assert.Equal(0, prog.sAudioMeter());
        // The transmit meter count is 22, the same as the matrix item count, and every receive
        // level lies between -60 and 0 dBFS.
        Assert.Equal(22, meter.txDbCount);
        Assert.All(meter.rxDb, level => Assert.InRange(level, (short)-60, (short)0));
        // Limits are asked for receive channels 3 and 7; rxNo echoes them in order, and the level
        // of each lies within its own min and max.
        Assert.Equal(0, prog.sAudioMeterLimit(1, new List<ushort> { 3, 7 }));
        Assert.Equal(new ushort[] { 3, 7 }, limit.rxNo);
        Assert.InRange(limit.rxDbfs[1], limit.rxMinDb[1], limit.rxMaxDb[1]);
        Assert.Equal(0, prog.sMatrixMeter(1, 2));
        Assert.InRange(matrixMeter.dBFS, matrixMeter.minDb, matrixMeter.maxDb);
    }

    [Fact]
    public void VolumesShowInTheMatrix()
    {
        MatrixInfoArg matrix = null;
        prog.MatrixInfoCallBack = (matrixArg, uacArg, liveArg, aes67Arg) => matrix = matrixArg;
        // sVolumeTx sets mute and volume on item 3; sVolumeMix sets input 5 of item 3, which shows
        // as rxMute[5] 1 and rxVolume[5] 70.
        Assert.Equal(0, prog.sVolumeTx(3, true, 40));
        Assert.Equal(0, prog.sVolumeMix(3, 5, true, 70));
        Assert.Equal(0, prog.sMatrixInfo());
        Assert.Equal(1, matrix.items[3].txMute);
        Assert.Equal(40, matrix.items[3].txVolume);
        Assert.Equal(1, matrix.items[3].rxMute[5]);
        Assert.Equal(70, matrix.items[3].rxVolume[5]);
    }

    [Fact]
    public void NewUidSkipsTheTakenOnesAndRandomIpIsMulticast()
    {
        ApplySource("1", "one");
        ApplySource("3", "three");
        Assert.Equal(0, prog.sSourceInfo());
        // With uids 1 and 3 cached, the lowest free uid is 2; sGetRandomIp is expected to give a
        // 239.x.x.x address.
        Assert.Equal(2, prog.sGetNewUid());
        Assert.Matches(@"^239\.\d{1,3}\.\d{1,3}\.\d{1,3}$", prog.sGetRandomIp());
    }

    [Fact]
    public void NoReplyGivesProgErrorAndNoCallback()
    {
        // Nothing is expected to answer at this address, so login and listing both return 55 and
        // the callback is never called.
        MainProg nowhere = new MainProg { pHostIp = "127.0.0.1:1", pUsername = TestDevice.User, pPassword = TestDevice.Password };
        bool called = false;
        nowhere.SourceInfoCallBack = arg => called = true;
        Assert.Equal(55, nowhere.sLogin());
        Assert.Equal(55, nowhere.sSourceInfo());
        Assert.False(called);
    }

    [Fact]
    public void FailedLoginClearsTheCookie()
    {
        Assert.NotEqual("", prog.sGetApiCookie().ToString());
        prog.pPassword = "wrong";
        // A wrong password gives the auth-failed status and empties the cookie left by the earlier
        // login.
        Assert.Equal((int)mwStatusEnum.MW_STATUS_AUTH_FAILED, prog.sLogin());
        Assert.Equal("", prog.sGetApiCookie().ToString());
    }

    [Fact]
    public void ByIndexAndEnableCallsWithNothingCachedFail()
    {
        // With no listing cached, by-index calls return 55, the selection and enable calls return
        // -1, the uid getter returns an empty string, and sGetNewUid returns 0.
        Assert.Equal(55, prog.sSourceDelByIndex(0));
        Assert.Equal(55, prog.sSinkSelectByIndex(0));
        Assert.Equal(-1, prog.sIsSourceSelected(0));
        Assert.Equal(-1, prog.sNdiSenderEnable(0, 1));
        Assert.Equal("", prog.sNdiSenderGetUid(0));
        Assert.Equal(0, prog.sGetNewUid());
    }

    [Fact]
    public void SelectBeyondTheListFailsWithoutCallback()
    {
        bool called = false;
        prog.SourceSelectCallBack = (arg, index) => called = true;
        ApplySource("1", "only");
        Assert.Equal(0, prog.sSourceInfo());
        // After one source only position 0 exists, so selecting position 1 returns 55 without
        // calling the callback.
        Assert.Equal(55, prog.sSourceSelectByIndex(1));
        Assert.False(called);
    }
}
