using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using proConvertAES67Lib;

namespace UserModule_PROCONVERTAES67_SINKINFO
{
    /// <summary>
    /// S+ module class that maps the control-system joins of one converter's receive streams
    /// ("sinks") and discovered sources onto the MainProg plugin. Each handler first refreshes
    /// device state, then rewrites the visible and selected flags.
    /// </summary>
    public class UserModuleClass_PROCONVERTAES67_SINKINFO : SplusObject
    {
        /// <summary>
        /// Static, so every instance of this module shares this one lock object.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();

        // Parameters

        const uint HOSTIP__Parameter__ = 10;

        // Digital Input

        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        /// <summary>
        /// Digital inputs are numbered in one shared space. SINK_DELETE_BY_INDEX takes 4 through 7,
        /// SINK_SELECT_BY_INDEX takes 8 through 11 and SINK_SOURCE_SELECT_BY_INDEX takes 12 through
        /// 161. Changing an array size means moving every base that follows it.
        /// </summary>
        const uint SINK_INFO__DigitalInput__ = 1;
        const uint SINK_ADD_AUTO__DigitalInput__ = 2;
        const uint SINK_ADD_MANUAL__DigitalInput__ = 3;
        const uint SINK_DELETE_BY_INDEX__DigitalInput__ = 4;
        const uint SINK_SELECT_BY_INDEX__DigitalInput__ = 8;
        /// <summary>
        /// With 150 elements starting at 12, the last is 161, so the next free digital input number
        /// is 162.
        /// </summary>
        const uint SINK_SOURCE_SELECT_BY_INDEX__DigitalInput__ = 12;

        // String Input
        const uint COOKIE__AnalogSerialInput__ = 0;
        /// <summary>
        /// The manual-entry fields are read only when SINK_ADD_MANUAL is pushed. Changing them does
        /// not send anything to the device.
        /// </summary>
        const uint SOURCE_NAME_INPUT__AnalogSerialInput__ = 1;
        const uint SOURCE_SRC_IP_INPUT__AnalogSerialInput__ = 2;
        const uint SOURCE_DST_IP_INPUT__AnalogSerialInput__ = 3;
        const uint SOURCE_DST_PORT_INPUT__AnalogSerialInput__ = 4;
        const uint MEDIA_CLK_OFFSET_INPUT__AnalogSerialInput__ = 5;
        const uint DEPTH_INPUT__AnalogSerialInput__ = 6;
        const uint CHANNEL_NUM_INPUT__AnalogSerialInput__ = 7;
        const uint PTIME_INPUT__AnalogSerialInput__ = 8;

        // Digital Output
        const uint IS_MANUAL_SELECT_OUTPUT__DigitalOutput__ = 0;

        /// <summary>
        /// Analog and serial outputs share one numbering. The single-value outputs use 0 through
        /// 28, and the arrays start at 29.
        /// </summary>
        const uint MAX_DELAY_SELECT_OUTPUT__AnalogSerialOutput__ = 0;
        const uint MAX_BUFFER_SELECT_OUTPUT__AnalogSerialOutput__ = 1;
        const uint SINK_IDX_SELECT_OUTPUT__AnalogSerialOutput__ = 2;
        const uint NAME_SELECT_OUTPUT__AnalogSerialOutput__ = 3;
        const uint SOURCE_NAME_SELECT_OUTPUT__AnalogSerialOutput__ = 4;
        const uint SOURCE_SRC_IP_SELECT_OUTPUT__AnalogSerialOutput__ = 5;
        const uint SOURCE_SRC_MAC_SELECT_OUTPUT__AnalogSerialOutput__ = 6;
        const uint SOURCE_DST_IP_SELECT_OUTPUT__AnalogSerialOutput__ = 7;
        const uint SOURCE_DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__ = 8;
        const uint SSRC_SELECT_OUTPUT__AnalogSerialOutput__ = 9;
        const uint SAMPLE_RATE_SELECT_OUTPUT__AnalogSerialOutput__ = 10;
        const uint DEPTH_SELECT_OUTPUT__AnalogSerialOutput__ = 11;
        const uint CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__ = 12;
        const uint PTIME_SELECT_OUTPUT__AnalogSerialOutput__ = 13;
        const uint MEDIA_CLK_OFFSET_SELECT_OUTPUT__AnalogSerialOutput__ = 14;
        const uint SINK_SOURCE_NAME_SELECT_OUTPUT__AnalogSerialOutput__ = 15;
        const uint SINK_SOURCE_SRC_IP_SELECT_OUTPUT__AnalogSerialOutput__ = 16;
        const uint SINK_SOURCE_SRC_MAC_SELECT_OUTPUT__AnalogSerialOutput__ = 17;
        const uint SINK_SOURCE_DST_IP_SELECT_OUTPUT__AnalogSerialOutput__ = 18;
        const uint SINK_SOURCE_DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__ = 19;
        const uint SINK_SOURCE_SSRC_SELECT_OUTPUT__AnalogSerialOutput__ = 20;
        const uint SINK_SOURCE_DEPTH_SELECT_OUTPUT__AnalogSerialOutput__ = 21;
        const uint SINK_SOURCE_CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__ = 22;
        const uint SINK_SOURCE_SAMPLE_RATE_SELECT_OUTPUT__AnalogSerialOutput__ = 23;
        const uint SINK_SOURCE_PTIME_SELECT_OUTPUT__AnalogSerialOutput__ = 24;
        const uint SINK_SOURCE_MEDIA_CLK_OFFSET_SELECT_OUTPUT__AnalogSerialOutput__ = 25;
        const uint STATUS__AnalogSerialOutput__ = 26;
        /// <summary>
        /// Besides being outputs, these two hold the counts that the flag loops and the select-last
        /// step read back. There is no separate stored copy.
        /// </summary>
        const uint SINK_COUNT__AnalogSerialOutput__ = 27;
        const uint SOURCE_COUNT__AnalogSerialOutput__ = 28;

        // 4 elem number array
        const uint SINK_VISIBLE__DigitalOutput__ = 1;
        /// <summary>
        /// SINK_VISIBLE takes digital outputs 1 through 4 and SINK_SELECTED takes 5 through 8.
        /// Digital outputs are numbered apart from analog and serial ones, so they can reuse small
        /// numbers.
        /// </summary>
        const uint SINK_SELECTED__DigitalOutput__ = 5;
        /// <summary>
        /// Each four-element array takes the next 4 numbers. SINK_IDX_OUTPUT uses 29 through 32,
        /// NAME_OUTPUT 33 through 36, and so on up to TTL_OUTPUT at 97 through 100.
        /// </summary>
        const uint SINK_IDX_OUTPUT__AnalogSerialOutput__ = 29;
        const uint NAME_OUTPUT__AnalogSerialOutput__ = 33;
        const uint SOURCE_NAME_OUTPUT__AnalogSerialOutput__ = 37;
        const uint SOURCE_SRC_IP_OUTPUT__AnalogSerialOutput__ = 41;
        const uint SOURCE_SRC_MAC_OUTPUT__AnalogSerialOutput__ = 45;
        const uint SOURCE_DST_IP_OUTPUT__AnalogSerialOutput__ = 49;
        const uint SOURCE_DST_PORT_OUTPUT__AnalogSerialOutput__ = 53;
        const uint SSRC_OUTPUT__AnalogSerialOutput__ = 57;
        const uint DEPTH_OUTPUT__AnalogSerialOutput__ = 61;
        const uint CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ = 65;
        const uint SAMPLE_RATE_OUPUT__AnalogSerialOutput__ = 69;
        const uint PTIME_OUTPUT__AnalogSerialOutput__ = 73;
        const uint MEDIA_CLK_OFFSET_OUTPUT__AnalogSerialOutput__ = 77;
        const uint SDP_OUTPUT__AnalogSerialOutput__ = 81;
        /// <summary>
        /// IS_MANUAL_OUTPUT is a digital array, so it follows SINK_SELECTED at 9 through 12, even
        /// though it is listed among the serial bases.
        /// </summary>
        const uint IS_MANUAL_OUTPUT__DigitalOutput__ = 9;
        /// <summary>
        /// STATE_OUTPUT is analog but uses the shared analog and serial numbering, taking 85
        /// through 88. MAX_DELAY_OUTPUT then takes 89 through 92 and MAX_BUFFER_OUTPUT 93 through
        /// 96.
        /// </summary>
        const uint STATE_OUTPUT__AnalogSerialOutput__ = 85;
        const uint MAX_DELAY_OUTPUT__AnalogSerialOutput__ = 89;
        const uint MAX_BUFFER_OUTPUT__AnalogSerialOutput__ = 93;
        const uint TTL_OUTPUT__AnalogSerialOutput__ = 97;

        // 150 elem number array
        const uint SOURCE_VISIBLE__DigitalOutput__ = 13;
        /// <summary>
        /// SOURCE_VISIBLE takes 13 through 162, so SOURCE_SELECTED starts at 163 and ends at 312.
        /// </summary>
        const uint SOURCE_SELECTED__DigitalOutput__ = 163;
        /// <summary>
        /// Each 150-element array takes the next 150 numbers. SINK_SOURCE_NAME_OUTPUT uses 101
        /// through 250, and the last, SINK_SOURCE_TTL_OUTPUT, uses 1901 through 2050.
        /// </summary>
        const uint SINK_SOURCE_NAME_OUTPUT__AnalogSerialOutput__ = 101;
        const uint SINK_SOURCE_SRC_IP_OUTPUT__AnalogSerialOutput__ = 251;
        const uint SINK_SOURCE_SRC_MAC_OUTPUT__AnalogSerialOutput__ = 401;
        const uint SINK_SOURCE_DST_IP_OUTPUT__AnalogSerialOutput__ = 551;
        const uint SINK_SOURCE_DST_PORT_OUTPUT__AnalogSerialOutput__ = 701;
        const uint SINK_SOURCE_SSRC_OUTPUT__AnalogSerialOutput__ = 851;
        const uint SINK_SOURCE_DEPTH_OUTPUT__AnalogSerialOutput__ = 1001;
        const uint SINK_SOURCE_CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ = 1151;
        const uint SINK_SOURCE_SAMPLE_RATE_OUTPUT__AnalogSerialOutput__ = 1301;
        const uint SINK_SOURCE_PTIME_OUTPUT__AnalogSerialOutput__ = 1451;
        const uint SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT__AnalogSerialOutput__ = 1601;
        const uint SINK_SOURCE_SDP_OUTPUT__AnalogSerialOutput__ = 1751;
        const uint SINK_SOURCE_TTL_OUTPUT__AnalogSerialOutput__ = 1901;

        #region "Definition Area"

        Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
        Crestron.Logos.SplusObjects.DigitalInput SINK_INFO;
        Crestron.Logos.SplusObjects.DigitalInput SINK_ADD_AUTO;
        Crestron.Logos.SplusObjects.DigitalInput SINK_ADD_MANUAL;
        /// <summary>
        /// These input arrays are sized 4, 4 and 150 in LogosSplusInitialize. Those sizes must
        /// match the spacing of the bases above.
        /// </summary>
        InOutArray<DigitalInput> SINK_DELETE_BY_INDEX;
        InOutArray<DigitalInput> SINK_SELECT_BY_INDEX;
        InOutArray<DigitalInput> SINK_SOURCE_SELECT_BY_INDEX;

        Crestron.Logos.SplusObjects.StringInput COOKIE;
        Crestron.Logos.SplusObjects.StringInput SOURCE_NAME_INPUT;
        Crestron.Logos.SplusObjects.StringInput SOURCE_SRC_IP_INPUT;
        Crestron.Logos.SplusObjects.StringInput SOURCE_DST_IP_INPUT;
        Crestron.Logos.SplusObjects.StringInput SOURCE_DST_PORT_INPUT;
        Crestron.Logos.SplusObjects.StringInput MEDIA_CLK_OFFSET_INPUT;
        Crestron.Logos.SplusObjects.StringInput DEPTH_INPUT;
        Crestron.Logos.SplusObjects.StringInput CHANNEL_NUM_INPUT;
        Crestron.Logos.SplusObjects.StringInput PTIME_INPUT;

        Crestron.Logos.SplusObjects.DigitalOutput IS_MANUAL_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.AnalogOutput MAX_DELAY_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.AnalogOutput MAX_BUFFER_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_IDX_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput NAME_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SOURCE_NAME_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SOURCE_SRC_IP_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SOURCE_SRC_MAC_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SOURCE_DST_IP_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SOURCE_DST_PORT_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SSRC_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SAMPLE_RATE_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput DEPTH_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput CHANNEL_NUM_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput PTIME_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput MEDIA_CLK_OFFSET_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_NAME_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_SRC_IP_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_SRC_MAC_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_DST_IP_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_DST_PORT_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_SSRC_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_DEPTH_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_CHANNEL_NUM_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_SAMPLE_RATE_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_PTIME_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput SINK_SOURCE_MEDIA_CLK_OFFSET_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.AnalogOutput STATUS;
        Crestron.Logos.SplusObjects.AnalogOutput SINK_COUNT;
        Crestron.Logos.SplusObjects.AnalogOutput SOURCE_COUNT;

        /// <summary>
        /// The four-element output arrays are indexed 1 through 4, one row per sink.
        /// </summary>
        InOutArray<DigitalOutput> SINK_VISIBLE;
        InOutArray<DigitalOutput> SINK_SELECTED;
        InOutArray<StringOutput> SINK_IDX_OUTPUT;
        InOutArray<StringOutput> NAME_OUTPUT;
        InOutArray<StringOutput> SOURCE_NAME_OUTPUT;
        InOutArray<StringOutput> SOURCE_SRC_IP_OUTPUT;
        InOutArray<StringOutput> SOURCE_SRC_MAC_OUTPUT;
        InOutArray<StringOutput> SOURCE_DST_IP_OUTPUT;
        InOutArray<StringOutput> SOURCE_DST_PORT_OUTPUT;
        InOutArray<StringOutput> SSRC_OUTPUT;
        InOutArray<StringOutput> DEPTH_OUTPUT;
        InOutArray<StringOutput> CHANNEL_NUM_OUTPUT;
        InOutArray<StringOutput> SAMPLE_RATE_OUPUT;
        InOutArray<StringOutput> PTIME_OUTPUT;
        InOutArray<StringOutput> MEDIA_CLK_OFFSET_OUTPUT;
        InOutArray<StringOutput> SDP_OUTPUT;
        InOutArray<DigitalOutput> IS_MANUAL_OUTPUT;
        InOutArray<AnalogOutput> STATE_OUTPUT;
        InOutArray<AnalogOutput> MAX_DELAY_OUTPUT;
        InOutArray<AnalogOutput> MAX_BUFFER_OUTPUT;
        InOutArray<AnalogOutput> TTL_OUTPUT;

        /// <summary>
        /// The 150-element output arrays are indexed 1 through 150, one row per source.
        /// </summary>
        InOutArray<DigitalOutput> SOURCE_VISIBLE;
        InOutArray<DigitalOutput> SOURCE_SELECTED;
        InOutArray<StringOutput> SINK_SOURCE_NAME_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_SRC_IP_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_SRC_MAC_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_DST_IP_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_DST_PORT_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_SSRC_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_DEPTH_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_CHANNEL_NUM_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_SAMPLE_RATE_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_PTIME_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT;
        InOutArray<StringOutput> SINK_SOURCE_SDP_OUTPUT;
        InOutArray<AnalogOutput> SINK_SOURCE_TTL_OUTPUT;

        // Plugins
        MainProg TALDEVAN;

        StringParameter HOSTIP;

        SplusNVRAM _SplusNVRAM;

        #endregion


        /// <summary>
        /// Callback from MainProg with a snapshot of sinks and sources. It is the only shown code
        /// that writes SINK_COUNT and SOURCE_COUNT. The flag loops in every handler read those
        /// counts after calling sSinkInfo.
        /// </summary>
        public void SINKINFOFUNCTION(SinkInfoArg ARG)
        {
            ushort index       = 0;
            ushort sourceCount = 0;
            ushort sinkCount   = 0;

            try
            {
                // This runs as a MainProg callback rather than a signal event, so it starts a
                // delegate thread. There is no catch: an exception here goes back to the MainProg
                // caller after the finally runs.
                var __context__ = SplusSimplSharpDelegateThreadStartCode();

                // The local copies bound the loops below. The count outputs are written from the
                // same getters so the control system sees the same numbers.
                sourceCount = ARG.GetSourceCount();
                sinkCount   = ARG.GetSinkCount();

                SOURCE_COUNT.Value = ARG.GetSourceCount();
                SINK_COUNT.Value   = ARG.GetSinkCount();

                // Output joins are 1-based and the snapshot arrays are 0-based. Row n shows
                // element n-1, so with sinkCount 2, rows 1 and 2 are filled and rows 3 and 4 are
                // blanked.
                for(index = 1; index <= 4; index += 1)
                {
                    // Only four rows exist. A sinkCount above 4 still shows on SINK_COUNT, but the
                    // extra sinks get no row.
                    if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < sinkCount)))
                    {
                        // Every ARG array read here must hold at least sinkCount elements, or the
                        // index runs out of range.
                        SINK_IDX_OUTPUT[index].UpdateValue(ARG.sinkIdx[index - 1]);
                        STATE_OUTPUT[index].Value = ARG.state[index - 1];
                        NAME_OUTPUT[index].UpdateValue(ARG.name[index - 1]);

                        IS_MANUAL_OUTPUT[index].Value       = ARG.isManual[index - 1];
                        SOURCE_NAME_OUTPUT[index].UpdateValue(ARG.sourceName[index - 1]);
                        SOURCE_SRC_IP_OUTPUT[index].UpdateValue(ARG.sourceSrcIp[index - 1]);
                        SOURCE_SRC_MAC_OUTPUT[index].UpdateValue(ARG.sourceSrcMac[index - 1]);
                        SOURCE_DST_IP_OUTPUT[index].UpdateValue(ARG.sourceDstIp[index - 1]);
                        SOURCE_DST_PORT_OUTPUT[index].UpdateValue(ARG.sourceDstPort[index - 1]);
                        SSRC_OUTPUT[index].UpdateValue(ARG.ssrc[index - 1]);
                        DEPTH_OUTPUT[index].UpdateValue(ARG.depth[index - 1]);
                        CHANNEL_NUM_OUTPUT[index].UpdateValue(ARG.channelNum[index - 1]);
                        SAMPLE_RATE_OUPUT[index].UpdateValue(ARG.sampleRate[index - 1]);
                        PTIME_OUTPUT[index].UpdateValue(ARG.ptime[index - 1]);
                        MEDIA_CLK_OFFSET_OUTPUT[index].UpdateValue(ARG.mediaClkOffset[index - 1]);

                        MAX_DELAY_OUTPUT[index].Value       = ARG.maxDelay[index - 1];
                        MAX_BUFFER_OUTPUT[index].Value      = ARG.maxBuffer[index - 1];
                        TTL_OUTPUT[index].Value            = ARG.ttl[index - 1];
                        SDP_OUTPUT[index].UpdateValue(ARG.sdp[index - 1]);
                    }
                    else
                    {
                        // Rows past the count are blanked on every callback, so a row that held a
                        // sink in an earlier snapshot does not keep its text when the count drops.
                        SINK_IDX_OUTPUT[index].UpdateValue("");
                        STATE_OUTPUT[index].Value        = 0;
                        NAME_OUTPUT[index].UpdateValue("");
                        IS_MANUAL_OUTPUT[index].Value   = 0;
                        SOURCE_NAME_OUTPUT[index].UpdateValue("");
                        SOURCE_SRC_IP_OUTPUT[index].UpdateValue("");
                        SOURCE_SRC_MAC_OUTPUT[index].UpdateValue("");
                        SOURCE_DST_IP_OUTPUT[index].UpdateValue("");
                        SOURCE_DST_PORT_OUTPUT[index].UpdateValue("");
                        SSRC_OUTPUT[index].UpdateValue("");
                        DEPTH_OUTPUT[index].UpdateValue("");
                        CHANNEL_NUM_OUTPUT[index].UpdateValue("");
                        SAMPLE_RATE_OUPUT[index].UpdateValue("");
                        PTIME_OUTPUT[index].UpdateValue("");
                        MEDIA_CLK_OFFSET_OUTPUT[index].UpdateValue("");
                        MAX_DELAY_OUTPUT[index].Value   = 0;
                        MAX_BUFFER_OUTPUT[index].Value  = 0;
                        TTL_OUTPUT[index].Value        = 0;
                        SDP_OUTPUT[index].UpdateValue("");
                    }
                }

                // The same rule applies to the 150 source rows. With sourceCount 0, every row is
                // blanked.
                for(index = 1; index <= 150; index += 1)
                {
                    // Only 150 rows exist. Sources beyond the 150th are still counted in
                    // SOURCE_COUNT but get no row.
                    if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < sourceCount)))
                    {
                        SINK_SOURCE_NAME_OUTPUT[index].UpdateValue(ARG.sinkSourceName[index - 1]);
                        SINK_SOURCE_SRC_IP_OUTPUT[index].UpdateValue(ARG.sinkSourceSrcIp[index - 1]);
                        SINK_SOURCE_SRC_MAC_OUTPUT[index].UpdateValue(ARG.sinkSourceSrcMac[index - 1]);
                        SINK_SOURCE_DST_IP_OUTPUT[index].UpdateValue(ARG.sinkSourceDstIp[index - 1]);
                        SINK_SOURCE_DST_PORT_OUTPUT[index].UpdateValue(ARG.sinkSourceDstPort[index - 1]);
                        SINK_SOURCE_SSRC_OUTPUT[index].UpdateValue(ARG.sinkSourceSsrc[index - 1]);
                        SINK_SOURCE_DEPTH_OUTPUT[index].UpdateValue(ARG.sinkSourceDepth[index - 1]);
                        SINK_SOURCE_CHANNEL_NUM_OUTPUT[index].UpdateValue(ARG.sinkSourceChannelNum[index - 1]);
                        SINK_SOURCE_SAMPLE_RATE_OUTPUT[index].UpdateValue(ARG.sinkSourceSampleRate[index - 1]);
                        SINK_SOURCE_PTIME_OUTPUT[index].UpdateValue(ARG.sinkSourcePtime[index - 1]);
                        SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT[index].UpdateValue(ARG.sinkSourceMediaClkOffset[index - 1]);
                        // TTL is numeric, so it goes to an analog output and is cleared to 0
                        // rather than to an empty string.
                        SINK_SOURCE_TTL_OUTPUT[index].Value          = ARG.sinkSourceTtl[index - 1];
                        SINK_SOURCE_SDP_OUTPUT[index].UpdateValue(ARG.sinkSourceSdp[index - 1]);
                    }
                    else
                    {
                        SINK_SOURCE_NAME_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_SRC_IP_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_SRC_MAC_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_DST_IP_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_DST_PORT_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_SSRC_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_DEPTH_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_CHANNEL_NUM_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_SAMPLE_RATE_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_PTIME_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT[index].UpdateValue("");
                        SINK_SOURCE_TTL_OUTPUT[index].Value          = 0;
                        SINK_SOURCE_SDP_OUTPUT[index].UpdateValue("");
                    }
                }

            }
            finally
            {
                // Ends the delegate thread on every path, including an exception from an ARG array
                // that is too short.
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// Sets the flag on this instance's MainProg only. Other module instances hold their own
        /// MainProg objects.
        /// </summary>
        object ENABLE_DEBUG_OnChange_0(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__SignalEventArg__);
                TALDEVAN.pDebugging = ((ushort)(ENABLE_DEBUG  .Value));
            }
            catch(Exception ApplicationException)
            {
                ObjectCatchHandler(ApplicationException);
            }
            finally
            { ObjectFinallyHandler(__SignalEventArg__); }
            return this;

        }

        /// <summary>
        /// Manual refresh. A status of 0 from sSinkInfo means success. Any other value clears every
        /// visible and selected flag instead of leaving old ones shown.
        /// </summary>
        object SINK_INFO_OnPush_1(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__SignalEventArg__);

                ushort index = 0;


                // UPDATE SINK SINK INFO REGARDING POOL ARRAY


                STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));
                // STATUS is the output join, so the control system also sees the raw result code.
                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                {

                        // The same visible and selected block appears in six handlers and in the
                        // polling loop of FunctionMain. A change to the flag rule must be made in
                        // all seven copies.
                        for(index = 1; index <= 4; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SINK_COUNT.Value)))
                            {
                                SINK_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SINK_VISIBLE[index].Value   = 0;
                            }


                            // The && short-circuits, so sIsSinkSelected is only asked about
                            // indexes that exist. For example, with a count of 3, row 4 is never
                            // queried.
                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SINK_COUNT.Value) && (TALDEVAN.sIsSinkSelected((index - 1)) > 0))))
                            {
                                SINK_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SINK_SELECTED[index].Value  = 0;
                            }

                        }

                        // The bound 150 must match the size of SOURCE_VISIBLE and SOURCE_SELECTED.
                        // A larger bound would index past those arrays.
                        for(index = 1; index <= 150; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SOURCE_COUNT.Value)))
                            {
                                SOURCE_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SOURCE_VISIBLE[index].Value   = 0;
                            }


                            // Source selection is queried only for indexes below SOURCE_COUNT,
                            // matching the rule for sinks.
                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SOURCE_COUNT.Value) && (TALDEVAN.sIsSinkSourceSelected((index - 1)) > 0))))
                            {
                                SOURCE_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SOURCE_SELECTED[index].Value  = 0;
                            }

                        }                       
                }
                else
                {

                    // This branch touches only the flags. The text outputs keep whatever
                    // SINKINFOFUNCTION last wrote.
                    for(index = 1; index <= 4; index += 1)
                    { 
                        SINK_VISIBLE[index].Value   = 0;
                        SINK_SELECTED[index].Value  = 0;
                    }

                    for(index = 1; index <= 150; index += 1)
                    { 
                        SOURCE_VISIBLE[index].Value   = 0;
                        SOURCE_SELECTED[index].Value  = 0;
                    }                       
                }
            }
            catch(Exception ApplicationException)
            {
                ObjectCatchHandler(ApplicationException);
            }
            finally
            { ObjectFinallyHandler(__SignalEventArg__); }
            return this;

        }

        /// <summary>
        /// Adds a sink from the source chosen with SINK_SOURCE_SELECT_BY_INDEX. Its fields come
        /// from the *_SELECT outputs that SINKSOURCESELECTFUNCTION filled. If no source is
        /// selected, nothing is created and only the feedback is refreshed.
        /// </summary>
        object SINK_ADD_AUTO_OnPush_2(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__SignalEventArg__);
                // Stays 0 unless sGetNewSinkIdx is reached. It is passed to sSinkApply as a
                // decimal string through ItoA, because the first argument is a string.
                ushort sinkIndex = 0;
                ushort index = 0;

                // UPDATE SINK SINK INFO REGARDING POOL ARRAY


                STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));
                // Each step runs only if the one before returned 0, and each call overwrites
                // STATUS. STATUS therefore ends with the code of the first failing step, or with
                // the result of sSinkSelectByIndex. An add skipped for lack of a selected source
                // or a free index leaves the 0 from this read.
                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                {
                    // TEST IF SOURCE IS MAKED TO SINK
                    if(Functions.TestForTrue(Functions.BoolToInt(TALDEVAN.sIsSinkSourceHaveSelected() == 1)))
                    {


                        // Get New Sink Index
                        sinkIndex = TALDEVAN.sGetNewSinkIdx();
                        // 65535 is the value sGetNewSinkIdx returns when it has no index to give.
                        // In that case creation is skipped but the feedback still runs.
                        if(Functions.TestForTrue(Functions.BoolToInt(sinkIndex != 65535)))
                        {
                            // Create New AES67 Automatix Sink
                            STATUS.Value = ((ushort)(TALDEVAN.sSinkApply(Functions.ItoA((int)(sinkIndex)).ToString() , SINK_SOURCE_NAME_SELECT_OUTPUT  .ToString() , 0 , SINK_SOURCE_NAME_SELECT_OUTPUT  .ToString() , SINK_SOURCE_SRC_IP_SELECT_OUTPUT  .ToString() , SINK_SOURCE_SRC_MAC_SELECT_OUTPUT  .ToString() , SINK_SOURCE_DST_IP_SELECT_OUTPUT  .ToString() , SINK_SOURCE_DST_PORT_SELECT_OUTPUT  .ToString() , SINK_SOURCE_SSRC_SELECT_OUTPUT  .ToString() , SINK_SOURCE_SAMPLE_RATE_SELECT_OUTPUT  .ToString() , SINK_SOURCE_DEPTH_SELECT_OUTPUT  .ToString() , SINK_SOURCE_CHANNEL_NUM_SELECT_OUTPUT  .ToString() , SINK_SOURCE_PTIME_SELECT_OUTPUT  .ToString() , SINK_SOURCE_MEDIA_CLK_OFFSET_SELECT_OUTPUT  .ToString() , 0 , 1)));

                            // After a successful apply, the info is re-read so SINK_COUNT includes
                            // the new sink. Its position is then taken as SINK_COUNT - 1; for
                            // example, a count of 3 selects index 2.
                            if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                            {
                                // Update Sink Information
                                STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));
                                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                                {
                                    // Select Last Sink
                                    STATUS.Value = ((ushort)(TALDEVAN.sSinkSelectByIndex(((ushort)(SINK_COUNT.Value - 1)))));
                                }
                            }
                        }

                    }



                        // UPDATE FEEDBACK

                        for(index = 1; index <= 4; index += 1)
                        { 
                            // This feedback runs whenever the first read succeeded, whether the
                            // add then ran, was skipped or failed.
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SINK_COUNT.Value)))
                            {
                                SINK_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SINK_VISIBLE[index].Value   = 0;
                            }

                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SINK_COUNT.Value) && (TALDEVAN.sIsSinkSelected((index - 1)) > 0))))
                            {
                                SINK_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SINK_SELECTED[index].Value  = 0;
                            }

                        }

                        for(index = 1; index <= 150; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SOURCE_COUNT.Value)))
                            {
                                SOURCE_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SOURCE_VISIBLE[index].Value   = 0;
                            }


                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SOURCE_COUNT.Value) && (TALDEVAN.sIsSinkSourceSelected((index - 1)) > 0))))
                            {
                                SOURCE_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SOURCE_SELECTED[index].Value  = 0;
                            }

                        } 

                }
                else
                {
                    // Reached only when the first read fails. A failure later in the add still
                    // takes the feedback branch above.
                    for(index = 1; index <= 4; index += 1)
                    { 
                        SINK_VISIBLE[index].Value   = 0;
                        SINK_SELECTED[index].Value  = 0;
                    }

                    for(index = 1; index <= 150; index += 1)
                    { 
                        SOURCE_VISIBLE[index].Value   = 0;
                        SOURCE_SELECTED[index].Value  = 0;
                    }                       
                }

            }
            catch(Exception ApplicationException)
            {
                ObjectCatchHandler(ApplicationException);
            }
            finally
            { ObjectFinallyHandler(__SignalEventArg__); }
            return this;

        }

        /// <summary>
        /// Adds a sink from the typed-in fields. The third argument is 1 here and 0 in the
        /// automatic add. The MAC is passed empty, the SSRC as "0" and the sample rate as fixed
        /// "48000", because there are no inputs for them.
        /// </summary>
        object SINK_ADD_MANUAL_OnPush_3(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort sinkIndex = 0;
                ushort index = 0;

                // UPDATE SINK SINK INFO REGARDING POOL ARRAY


                STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));

                // Unlike the automatic add, this path does not require a selected source.
                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                {

                        // Get New Sink Index
                        sinkIndex = TALDEVAN.sGetNewSinkIdx();
                        // In the call below, the sink name is the typed source name, and the last
                        // two arguments are 0 and 1, as in the automatic add. They sit in the
                        // positions that the SINKAPPLY module fills from MAX_DELAY_SELECT_INPUT
                        // and MAX_BUFFER_SELECT_INPUT.
                        if(Functions.TestForTrue(Functions.BoolToInt(sinkIndex != 65535)))
                        {
                            // Create New AES67 Sink
                            STATUS.Value = ((ushort)(TALDEVAN.sSinkApply(Functions.ItoA((int)(sinkIndex)).ToString() , SOURCE_NAME_INPUT  .ToString() , 1 , SOURCE_NAME_INPUT  .ToString() , SOURCE_SRC_IP_INPUT  .ToString() , "" , SOURCE_DST_IP_INPUT  .ToString() , SOURCE_DST_PORT_INPUT  .ToString() , "0" , "48000" , DEPTH_INPUT  .ToString() , CHANNEL_NUM_INPUT  .ToString() , PTIME_INPUT  .ToString() , MEDIA_CLK_OFFSET_INPUT  .ToString() , 0 , 1)));
                            if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                            {
                                // Update Sink Information
                                STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));
                                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                                {
                                    // Select Last Sink
                                    STATUS.Value = ((ushort)(TALDEVAN.sSinkSelectByIndex(((ushort)(SINK_COUNT.Value - 1)))));
                                }
                            }
                        }
                    

                        // UPDATE FEEDBACK

                        for(index = 1; index <= 4; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SINK_COUNT.Value)))
                            {
                                SINK_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SINK_VISIBLE[index].Value   = 0;
                            }

                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SINK_COUNT.Value) && (TALDEVAN.sIsSinkSelected((index - 1)) > 0))))
                            {
                                SINK_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SINK_SELECTED[index].Value  = 0;
                            }

                        }

                        for(index = 1; index <= 150; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SOURCE_COUNT.Value)))
                            {
                                SOURCE_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SOURCE_VISIBLE[index].Value   = 0;
                            }


                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SOURCE_COUNT.Value) && (TALDEVAN.sIsSinkSourceSelected((index - 1)) > 0))))
                            {
                                SOURCE_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SOURCE_SELECTED[index].Value  = 0;
                            }

                        } 

                }
                else
                {
                    for(index = 1; index <= 4; index += 1)
                    { 
                        SINK_VISIBLE[index].Value   = 0;
                        SINK_SELECTED[index].Value  = 0;
                    }

                    for(index = 1; index <= 150; index += 1)
                    { 
                        SOURCE_VISIBLE[index].Value   = 0;
                        SOURCE_SELECTED[index].Value  = 0;
                    }                       
                }

            }
            catch(Exception ApplicationException)
            {
                ObjectCatchHandler(ApplicationException);
            }
            finally
            { ObjectFinallyHandler(__SignalEventArg__); }
            return this;

        }

        /// <summary>
        /// Callback that copies one sink's fields to the *_SELECT outputs. INDEX is used directly
        /// on the 0-based snapshot arrays, so the caller must pass an index that is less than the
        /// sink count.
        /// </summary>
        public void SINKSELECTFUNCTION(SinkInfoArg ARG, ushort INDEX)
        {
            // As in SINKINFOFUNCTION, there is no catch. An INDEX past the end of the ARG arrays
            // throws back to MainProg after the finally runs.
            try
            {
                var __context__ = SplusSimplSharpDelegateThreadStartCode();

                // Only the sink *_SELECT outputs are written here. Choosing a sink leaves the
                // SINK_SOURCE_*_SELECT outputs unchanged, and the automatic add reads those.
                IS_MANUAL_SELECT_OUTPUT.Value   = ARG.isManual[INDEX];
                MAX_DELAY_SELECT_OUTPUT.Value   = ARG.maxDelay[INDEX];
                MAX_BUFFER_SELECT_OUTPUT.Value  = ARG.maxBuffer[INDEX];
                SINK_IDX_SELECT_OUTPUT.UpdateValue(ARG.sinkIdx[INDEX]);
                NAME_SELECT_OUTPUT.UpdateValue(ARG.name[INDEX]);
                SOURCE_NAME_SELECT_OUTPUT.UpdateValue(ARG.sourceName[INDEX]);
                SOURCE_SRC_IP_SELECT_OUTPUT.UpdateValue(ARG.sourceSrcIp[INDEX]);
                SOURCE_SRC_MAC_SELECT_OUTPUT.UpdateValue(ARG.sourceSrcMac[INDEX]);
                SOURCE_DST_IP_SELECT_OUTPUT.UpdateValue(ARG.sourceDstIp[INDEX]);
                SOURCE_DST_PORT_SELECT_OUTPUT.UpdateValue(ARG.sourceDstPort[INDEX]);
                SSRC_SELECT_OUTPUT.UpdateValue(ARG.ssrc[INDEX]);
                SAMPLE_RATE_SELECT_OUTPUT.UpdateValue(ARG.sampleRate[INDEX]);
                DEPTH_SELECT_OUTPUT.UpdateValue(ARG.depth[INDEX]);
                CHANNEL_NUM_SELECT_OUTPUT.UpdateValue(ARG.channelNum[INDEX]);
                PTIME_SELECT_OUTPUT.UpdateValue(ARG.ptime[INDEX]);
                MEDIA_CLK_OFFSET_SELECT_OUTPUT.UpdateValue(ARG.mediaClkOffset[INDEX]);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// GetLastModifiedArrayIndex gives the 1-based element that was pushed, and the -1 turns it
        /// into the device's 0-based index. For example, pushing element 2 selects sink 1.
        /// </summary>
        object SINK_SELECT_BY_INDEX_OnPush_4(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort index = 0;
                STATUS.Value = ((ushort)(TALDEVAN.sSinkSelectByIndex(((ushort)(Functions.GetLastModifiedArrayIndex(__SignalEventArg__) - 1)))));
                // If the select fails, the flags are left as they were. Only a failed refresh
                // after a successful select clears them.
                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                {

                    // Update Sink Information
                    STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));
                    if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                    {

                        // UPDATE FEEDBACK
                        for(index = 1; index <= 4; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SINK_COUNT.Value)))
                            {
                                SINK_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SINK_VISIBLE[index].Value   = 0;
                            }

                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SINK_COUNT.Value) && (TALDEVAN.sIsSinkSelected((index - 1)) > 0))))
                            {
                                SINK_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SINK_SELECTED[index].Value  = 0;
                            }

                        }

                        for(index = 1; index <= 150; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SOURCE_COUNT.Value)))
                            {
                                SOURCE_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SOURCE_VISIBLE[index].Value   = 0;
                            }


                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SOURCE_COUNT.Value) && (TALDEVAN.sIsSinkSourceSelected((index - 1)) > 0))))
                            {
                                SOURCE_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SOURCE_SELECTED[index].Value  = 0;
                            }

                        } 
                    }
                    else
                    {
                        for(index = 1; index <= 4; index += 1)
                        { 
                            SINK_VISIBLE[index].Value   = 0;
                            SINK_SELECTED[index].Value  = 0;
                        }

                        for(index = 1; index <= 150; index += 1)
                        { 
                            SOURCE_VISIBLE[index].Value   = 0;
                            SOURCE_SELECTED[index].Value  = 0;
                        }                   
                    }
                }
            }
            catch(Exception ApplicationException)
            {
                ObjectCatchHandler(ApplicationException);
            }
            finally
            { ObjectFinallyHandler(__SignalEventArg__); }
            return this;

        }

        /// <summary>
        /// The delete is attempted only if the preceding info read succeeds, so the index refers to
        /// the current list. Any failure skips the refresh below.
        /// </summary>
        object SINK_DELETE_BY_INDEX_OnPush_5(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort index = 0;

                STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));
                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                {
                    // The pushed element is converted from 1-based to 0-based, the same as in
                    // select.
                    STATUS.Value = ((ushort)(TALDEVAN.sSinkDelByIndex(Functions.GetLastModifiedArrayIndex(__SignalEventArg__) - 1)));
                }

                // Unlike in SINK_INFO, a failed first read here leaves every flag as it was. Only
                // a failed second read clears them.
                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                {

                    // Update Sink Information
                    STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));
                    // The second read picks up the list after the delete, so SINK_COUNT and the
                    // flags below describe that list.
                    if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                    {

                        // UPDATE FEEDBACK
                        for(index = 1; index <= 4; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SINK_COUNT.Value)))
                            {
                                SINK_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SINK_VISIBLE[index].Value   = 0;
                            }

                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SINK_COUNT.Value) && (TALDEVAN.sIsSinkSelected((index - 1)) > 0))))
                            {
                                SINK_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SINK_SELECTED[index].Value  = 0;
                            }

                        }

                        for(index = 1; index <= 150; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SOURCE_COUNT.Value)))
                            {
                                SOURCE_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SOURCE_VISIBLE[index].Value   = 0;
                            }


                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SOURCE_COUNT.Value) && (TALDEVAN.sIsSinkSourceSelected((index - 1)) > 0))))
                            {
                                SOURCE_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SOURCE_SELECTED[index].Value  = 0;
                            }

                        } 
                    }
                    else
                    {
                        for(index = 1; index <= 4; index += 1)
                        { 
                            SINK_VISIBLE[index].Value   = 0;
                            SINK_SELECTED[index].Value  = 0;
                        }

                        for(index = 1; index <= 150; index += 1)
                        { 
                            SOURCE_VISIBLE[index].Value   = 0;
                            SOURCE_SELECTED[index].Value  = 0;
                        }                       
                    }
                }
            }
            catch(Exception ApplicationException)
            {
                ObjectCatchHandler(ApplicationException);
            }
            finally
            { ObjectFinallyHandler(__SignalEventArg__); }
            return this;

        }

        /// <summary>
        /// Callback that fills the SINK_SOURCE_*_SELECT outputs. These are the exact strings the
        /// automatic add later passes to sSinkApply. INDEX is 0-based and must be less than the
        /// source count.
        /// </summary>
        public void SINKSOURCESELECTFUNCTION(SinkInfoArg ARG, ushort INDEX)
        {
            try
            {
                var __context__ = SplusSimplSharpDelegateThreadStartCode();

                // No other method writes these outputs. They keep the last chosen source's fields
                // even after that source leaves the snapshot.
                SINK_SOURCE_NAME_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceName[INDEX]);
                SINK_SOURCE_SRC_IP_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceSrcIp[INDEX]);
                SINK_SOURCE_SRC_MAC_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceSrcMac[INDEX]);
                SINK_SOURCE_DST_IP_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceDstIp[INDEX]);
                SINK_SOURCE_DST_PORT_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceDstPort[INDEX]);
                SINK_SOURCE_SSRC_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceSsrc[INDEX]);
                SINK_SOURCE_DEPTH_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceDepth[INDEX]);
                SINK_SOURCE_CHANNEL_NUM_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceChannelNum[INDEX]);
                SINK_SOURCE_SAMPLE_RATE_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceSampleRate[INDEX]);
                SINK_SOURCE_PTIME_SELECT_OUTPUT.UpdateValue(ARG.sinkSourcePtime[INDEX]);
                SINK_SOURCE_MEDIA_CLK_OFFSET_SELECT_OUTPUT.UpdateValue(ARG.sinkSourceMediaClkOffset[INDEX]);
            }
            finally
            {
                ObjectFinallyHandler();
            }
        }

        /// <summary>
        /// The pushed source element is converted from 1-based to 0-based. The chosen source's
        /// fields reach the *_SELECT outputs through SINKSOURCESELECTFUNCTION.
        /// </summary>
        object SINK_SOURCE_SELECT_BY_INDEX_OnPush_6(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__SignalEventArg__);
                ushort index = 0;

                // With 150 elements, the index sent is 0 through 149.
                STATUS.Value = ((ushort)(TALDEVAN.sSinkSourceSelectByIndex(((ushort)(Functions.GetLastModifiedArrayIndex(__SignalEventArg__) - 1)))));
                if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                {
                    // Update Sink Information
                    STATUS.Value = ((ushort)(TALDEVAN.sSinkInfo()));
                    if(Functions.TestForTrue(Functions.BoolToInt(STATUS.Value == 0)))
                    {

                        // UPDATE FEEDBACK
                        for(index = 1; index <= 4; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SINK_COUNT.Value)))
                            {
                                SINK_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SINK_VISIBLE[index].Value   = 0;
                            }

                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SINK_COUNT.Value) && (TALDEVAN.sIsSinkSelected((index - 1)) > 0))))
                            {
                                SINK_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SINK_SELECTED[index].Value  = 0;
                            }

                        }

                        for(index = 1; index <= 150; index += 1)
                        { 
                            if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SOURCE_COUNT.Value)))
                            {
                                SOURCE_VISIBLE[index].Value   = 1;
                            }
                            else
                            {
                                SOURCE_VISIBLE[index].Value   = 0;
                            }


                            if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SOURCE_COUNT.Value) && (TALDEVAN.sIsSinkSourceSelected((index - 1)) > 0))))
                            {
                                SOURCE_SELECTED[index].Value  = 1;
                            }
                            else
                            {
                                SOURCE_SELECTED[index].Value  = 0;
                            }

                        } 
                    }
                    else
                    {
                        for(index = 1; index <= 4; index += 1)
                        { 
                            SINK_VISIBLE[index].Value   = 0;
                            SINK_SELECTED[index].Value  = 0;
                        }

                        for(index = 1; index <= 150; index += 1)
                        { 
                            SOURCE_VISIBLE[index].Value   = 0;
                            SOURCE_SELECTED[index].Value  = 0;
                        }                   
                    }
                }
            }
            catch(Exception ApplicationException)
            {
                ObjectCatchHandler(ApplicationException);
            }
            finally
            { ObjectFinallyHandler(__SignalEventArg__); }
            return this;

        }

        /// <summary>
        /// Each change to the cookie string is passed straight to MainProg for later device calls.
        /// </summary>
        object COOKIE_OnChange_7(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                var __context__ = SplusThreadStartCode(__SignalEventArg__);
                TALDEVAN.sSetApiCookie(COOKIE  .ToSimplSharpString());
            }
            catch(Exception ApplicationException)
            {
                ObjectCatchHandler(ApplicationException);
            }
            finally
            { ObjectFinallyHandler(__SignalEventArg__); }
            return this;

        }

        /// <summary>
        /// The startup wait is 100 S+ delay units (1 second). Debugging is then forced on, the host
        /// and callbacks are installed before the first poll, and the loop polls forever.
        /// </summary>
        public override object FunctionMain(object __obj__)
        {
            ushort index            = 0;
            ushort device_status    = 0;

            try
            {
                var __context__ = SplusFunctionMainStartCode();

                Functions.Delay(100);

                // Debug Flag --> Must Be First
                TALDEVAN.pDebugging  = ((ushort)(1));

                // The callbacks must be set before sSinkInfo runs. Otherwise the counts that the
                // loop reads would never be updated.
                TALDEVAN.pHostIp    = HOSTIP.ToString();
                // Each delegate binds a method of this instance, so callbacks from this MainProg
                // reach only this module's outputs.
                TALDEVAN.SinkInfoCallBack       = new MainProg.DelegateSinkInfo(SINKINFOFUNCTION);
                TALDEVAN.SinkSelectCallBack     = new MainProg.DelegateSinkSelect(SINKSELECTFUNCTION);
                TALDEVAN.SinkSourceSelectCallBack = new MainProg.DelegateSinkSourceSelect(SINKSOURCESELECTFUNCTION);

                // Polling loop: it refreshes and rewrites every flag each cycle. With the 100-unit
                // delay, this happens about once a second.
                while(Functions.TestForTrue(1))
                {
                    // Update Sink Source Information
                    device_status = ((ushort)(TALDEVAN.sSinkInfo()));


                    // The result goes into a local, so STATUS still shows only results from
                    // button-driven actions.
                    if(Functions.TestForTrue(Functions.BoolToInt(device_status == 0)))
                    {
                            for(index = 1; index <= 4; index += 1)
                            { 
                                if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SINK_COUNT.Value)))
                                {
                                    SINK_VISIBLE[index].Value   = 1;
                                }
                                else
                                {
                                    SINK_VISIBLE[index].Value   = 0;
                                }


                                if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SINK_COUNT.Value) && (TALDEVAN.sIsSinkSelected((index - 1)) > 0))))
                                {
                                    SINK_SELECTED[index].Value  = 1;
                                }
                                else
                                {
                                    SINK_SELECTED[index].Value  = 0;
                                }

                            }

                            // With SOURCE_COUNT at 150, each cycle makes 150 sIsSinkSourceSelected
                            // calls in addition to the sSinkInfo call.
                            for(index = 1; index <= 150; index += 1)
                            { 
                                if(Functions.TestForTrue(Functions.BoolToInt(index - 1 < SOURCE_COUNT.Value)))
                                {
                                    SOURCE_VISIBLE[index].Value   = 1;
                                }
                                else
                                {
                                    SOURCE_VISIBLE[index].Value   = 0;
                                }


                                if(Functions.TestForTrue(Functions.BoolToInt((index - 1 < SOURCE_COUNT.Value) && (TALDEVAN.sIsSinkSourceSelected((index - 1)) > 0))))
                                {
                                    SOURCE_SELECTED[index].Value  = 1;
                                }
                                else
                                {
                                    SOURCE_SELECTED[index].Value  = 0;
                                }

                            } 
                    }
                    else
                    {
                            for(index = 1; index <= 4; index += 1)
                            { 
                                SINK_VISIBLE[index].Value   = 0;
                                SINK_SELECTED[index].Value  = 0;
                            }

                            for(index = 1; index <= 150; index += 1)
                            { 
                                SOURCE_VISIBLE[index].Value   = 0;
                                SOURCE_SELECTED[index].Value  = 0;
                            }  
                    }
                        


                    // Without this wait, the loop would call sSinkInfo back to back with no pause
                    // between cycles.
                    Functions.Delay(100);

                }

            }
            catch(Exception ApplicationException)
            {
                // The catch sits outside the while, so one exception in any cycle ends polling for
                // the rest of the run. After that, the flags change only on button presses.
                ObjectCatchHandler(ApplicationException);
            }
            finally
            {
                ObjectFinallyHandler();
            }
            // Reached only when the loop exits through an exception.
            return __obj__;
        }

        /// <summary>
        /// Creates and registers every join. Each constant base plus i must be unique within its
        /// list, and arrays are indexed from 1.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // Hands this module's host-name resolver to InitialParametersClass before any signal
            // is built.
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;

            // Created first, so it exists for PopulateCustomAttributeList and for the NVRAM
            // assignment at the end of this method.
            _SplusNVRAM = new SplusNVRAM( this );

            ENABLE_DEBUG                                                = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );

            SINK_INFO                                                   = new Crestron.Logos.SplusObjects.DigitalInput( SINK_INFO__DigitalInput__, this );
            m_DigitalInputList.Add( SINK_INFO__DigitalInput__, SINK_INFO );

            SINK_ADD_AUTO                                               = new Crestron.Logos.SplusObjects.DigitalInput( SINK_ADD_AUTO__DigitalInput__, this );
            m_DigitalInputList.Add( SINK_ADD_AUTO__DigitalInput__, SINK_ADD_AUTO );

            SINK_ADD_MANUAL                                             = new Crestron.Logos.SplusObjects.DigitalInput( SINK_ADD_MANUAL__DigitalInput__, this );
            m_DigitalInputList.Add( SINK_ADD_MANUAL__DigitalInput__, SINK_ADD_MANUAL );

            // Keys are base + i, 4 through 7 here, while the array slot is i + 1.
            SINK_DELETE_BY_INDEX = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                // Each element also receives the array's base as its second argument, the same
                // value for all four.
                SINK_DELETE_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SINK_DELETE_BY_INDEX__DigitalInput__ + i, SINK_DELETE_BY_INDEX__DigitalInput__, this );
                m_DigitalInputList.Add( SINK_DELETE_BY_INDEX__DigitalInput__ + i, SINK_DELETE_BY_INDEX[i+1] );
            }

            SINK_SELECT_BY_INDEX = new InOutArray<DigitalInput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SINK_SELECT_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SINK_SELECT_BY_INDEX__DigitalInput__ + i, SINK_SELECT_BY_INDEX__DigitalInput__, this );
                m_DigitalInputList.Add( SINK_SELECT_BY_INDEX__DigitalInput__ + i, SINK_SELECT_BY_INDEX[i+1] );
            }

            // 150 elements at keys 12 through 161.
            SINK_SOURCE_SELECT_BY_INDEX = new InOutArray<DigitalInput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_SELECT_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SINK_SOURCE_SELECT_BY_INDEX__DigitalInput__ + i, SINK_SOURCE_SELECT_BY_INDEX__DigitalInput__, this );
                m_DigitalInputList.Add( SINK_SOURCE_SELECT_BY_INDEX__DigitalInput__ + i, SINK_SOURCE_SELECT_BY_INDEX[i+1] );
            }

            IS_MANUAL_SELECT_OUTPUT                                     = new Crestron.Logos.SplusObjects.DigitalOutput( IS_MANUAL_SELECT_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( IS_MANUAL_SELECT_OUTPUT__DigitalOutput__, IS_MANUAL_SELECT_OUTPUT );

            SINK_VISIBLE = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SINK_VISIBLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SINK_VISIBLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SINK_VISIBLE__DigitalOutput__ + i, SINK_VISIBLE[i+1] );
            }

            SINK_SELECTED = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SINK_SELECTED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SINK_SELECTED__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SINK_SELECTED__DigitalOutput__ + i, SINK_SELECTED[i+1] );
            }

            IS_MANUAL_OUTPUT = new InOutArray<DigitalOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                IS_MANUAL_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( IS_MANUAL_OUTPUT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( IS_MANUAL_OUTPUT__DigitalOutput__ + i, IS_MANUAL_OUTPUT[i+1] );
            }

            SOURCE_VISIBLE = new InOutArray<DigitalOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SOURCE_VISIBLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_VISIBLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SOURCE_VISIBLE__DigitalOutput__ + i, SOURCE_VISIBLE[i+1] );
            }

            SOURCE_SELECTED = new InOutArray<DigitalOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SOURCE_SELECTED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_SELECTED__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( SOURCE_SELECTED__DigitalOutput__ + i, SOURCE_SELECTED[i+1] );
            }

            MAX_DELAY_SELECT_OUTPUT                                     = new Crestron.Logos.SplusObjects.AnalogOutput( MAX_DELAY_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( MAX_DELAY_SELECT_OUTPUT__AnalogSerialOutput__, MAX_DELAY_SELECT_OUTPUT );

            MAX_BUFFER_SELECT_OUTPUT                                    = new Crestron.Logos.SplusObjects.AnalogOutput( MAX_BUFFER_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( MAX_BUFFER_SELECT_OUTPUT__AnalogSerialOutput__, MAX_BUFFER_SELECT_OUTPUT );

            STATUS                                                      = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );

            SINK_COUNT                                                  = new Crestron.Logos.SplusObjects.AnalogOutput( SINK_COUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SINK_COUNT__AnalogSerialOutput__, SINK_COUNT );

            SOURCE_COUNT                                                = new Crestron.Logos.SplusObjects.AnalogOutput( SOURCE_COUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( SOURCE_COUNT__AnalogSerialOutput__, SOURCE_COUNT );

            // Analog arrays share the analog and serial key space with the string arrays below.
            // For example, TTL_OUTPUT uses 97 through 100, between MAX_BUFFER_OUTPUT and
            // SINK_SOURCE_NAME_OUTPUT.
            STATE_OUTPUT = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                STATE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( STATE_OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( STATE_OUTPUT__AnalogSerialOutput__ + i, STATE_OUTPUT[i+1] );
            }

            MAX_DELAY_OUTPUT = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                MAX_DELAY_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MAX_DELAY_OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( MAX_DELAY_OUTPUT__AnalogSerialOutput__ + i, MAX_DELAY_OUTPUT[i+1] );
            }

            MAX_BUFFER_OUTPUT = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                MAX_BUFFER_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MAX_BUFFER_OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( MAX_BUFFER_OUTPUT__AnalogSerialOutput__ + i, MAX_BUFFER_OUTPUT[i+1] );
            }

            TTL_OUTPUT = new InOutArray<AnalogOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                TTL_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( TTL_OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( TTL_OUTPUT__AnalogSerialOutput__ + i, TTL_OUTPUT[i+1] );
            }

            // Keys 1901 through 2050, the highest output key in this module.
            SINK_SOURCE_TTL_OUTPUT = new InOutArray<AnalogOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_TTL_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( SINK_SOURCE_TTL_OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( SINK_SOURCE_TTL_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_TTL_OUTPUT[i+1] );
            }

            // String inputs hold at most 256 characters.
            COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );

            SOURCE_NAME_INPUT = new Crestron.Logos.SplusObjects.StringInput( SOURCE_NAME_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_NAME_INPUT__AnalogSerialInput__, SOURCE_NAME_INPUT );

            SOURCE_SRC_IP_INPUT = new Crestron.Logos.SplusObjects.StringInput( SOURCE_SRC_IP_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_SRC_IP_INPUT__AnalogSerialInput__, SOURCE_SRC_IP_INPUT );

            SOURCE_DST_IP_INPUT = new Crestron.Logos.SplusObjects.StringInput( SOURCE_DST_IP_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_DST_IP_INPUT__AnalogSerialInput__, SOURCE_DST_IP_INPUT );

            SOURCE_DST_PORT_INPUT = new Crestron.Logos.SplusObjects.StringInput( SOURCE_DST_PORT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_DST_PORT_INPUT__AnalogSerialInput__, SOURCE_DST_PORT_INPUT );

            MEDIA_CLK_OFFSET_INPUT = new Crestron.Logos.SplusObjects.StringInput( MEDIA_CLK_OFFSET_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( MEDIA_CLK_OFFSET_INPUT__AnalogSerialInput__, MEDIA_CLK_OFFSET_INPUT );

            DEPTH_INPUT = new Crestron.Logos.SplusObjects.StringInput( DEPTH_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( DEPTH_INPUT__AnalogSerialInput__, DEPTH_INPUT );

            CHANNEL_NUM_INPUT = new Crestron.Logos.SplusObjects.StringInput( CHANNEL_NUM_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( CHANNEL_NUM_INPUT__AnalogSerialInput__, CHANNEL_NUM_INPUT );

            PTIME_INPUT = new Crestron.Logos.SplusObjects.StringInput( PTIME_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( PTIME_INPUT__AnalogSerialInput__, PTIME_INPUT );

            // String outputs take no length argument, unlike the 256-character string inputs
            // above.
            SINK_IDX_SELECT_OUTPUT                                      = new Crestron.Logos.SplusObjects.StringOutput( SINK_IDX_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_IDX_SELECT_OUTPUT__AnalogSerialOutput__, SINK_IDX_SELECT_OUTPUT );

            NAME_SELECT_OUTPUT                                          = new Crestron.Logos.SplusObjects.StringOutput( NAME_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NAME_SELECT_OUTPUT__AnalogSerialOutput__, NAME_SELECT_OUTPUT );

            SOURCE_NAME_SELECT_OUTPUT                                   = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_NAME_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SOURCE_NAME_SELECT_OUTPUT__AnalogSerialOutput__, SOURCE_NAME_SELECT_OUTPUT );

            SOURCE_SRC_IP_SELECT_OUTPUT                                 = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_SRC_IP_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SOURCE_SRC_IP_SELECT_OUTPUT__AnalogSerialOutput__, SOURCE_SRC_IP_SELECT_OUTPUT );

            SOURCE_SRC_MAC_SELECT_OUTPUT                                = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_SRC_MAC_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SOURCE_SRC_MAC_SELECT_OUTPUT__AnalogSerialOutput__, SOURCE_SRC_MAC_SELECT_OUTPUT );

            SOURCE_DST_IP_SELECT_OUTPUT                                 = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_DST_IP_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SOURCE_DST_IP_SELECT_OUTPUT__AnalogSerialOutput__, SOURCE_DST_IP_SELECT_OUTPUT );

            SOURCE_DST_PORT_SELECT_OUTPUT                               = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SOURCE_DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__, SOURCE_DST_PORT_SELECT_OUTPUT );

            SSRC_SELECT_OUTPUT                                          = new Crestron.Logos.SplusObjects.StringOutput( SSRC_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SSRC_SELECT_OUTPUT__AnalogSerialOutput__, SSRC_SELECT_OUTPUT );

            SAMPLE_RATE_SELECT_OUTPUT                                   = new Crestron.Logos.SplusObjects.StringOutput( SAMPLE_RATE_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SAMPLE_RATE_SELECT_OUTPUT__AnalogSerialOutput__, SAMPLE_RATE_SELECT_OUTPUT );

            DEPTH_SELECT_OUTPUT                                         = new Crestron.Logos.SplusObjects.StringOutput( DEPTH_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DEPTH_SELECT_OUTPUT__AnalogSerialOutput__, DEPTH_SELECT_OUTPUT );

            CHANNEL_NUM_SELECT_OUTPUT                                   = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__, CHANNEL_NUM_SELECT_OUTPUT );

            PTIME_SELECT_OUTPUT                                         = new Crestron.Logos.SplusObjects.StringOutput( PTIME_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( PTIME_SELECT_OUTPUT__AnalogSerialOutput__, PTIME_SELECT_OUTPUT );

            MEDIA_CLK_OFFSET_SELECT_OUTPUT                              = new Crestron.Logos.SplusObjects.StringOutput( MEDIA_CLK_OFFSET_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( MEDIA_CLK_OFFSET_SELECT_OUTPUT__AnalogSerialOutput__, MEDIA_CLK_OFFSET_SELECT_OUTPUT );

            SINK_SOURCE_NAME_SELECT_OUTPUT                              = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_NAME_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_NAME_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_NAME_SELECT_OUTPUT );

            SINK_SOURCE_SRC_IP_SELECT_OUTPUT                            = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SRC_IP_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_SRC_IP_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_SRC_IP_SELECT_OUTPUT );

            SINK_SOURCE_SRC_MAC_SELECT_OUTPUT                           = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SRC_MAC_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_SRC_MAC_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_SRC_MAC_SELECT_OUTPUT );

            SINK_SOURCE_DST_IP_SELECT_OUTPUT                            = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_DST_IP_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_DST_IP_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_DST_IP_SELECT_OUTPUT );

            SINK_SOURCE_DST_PORT_SELECT_OUTPUT                          = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_DST_PORT_SELECT_OUTPUT );

            SINK_SOURCE_SSRC_SELECT_OUTPUT                              = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SSRC_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_SSRC_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_SSRC_SELECT_OUTPUT );

            SINK_SOURCE_DEPTH_SELECT_OUTPUT                             = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_DEPTH_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_DEPTH_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_DEPTH_SELECT_OUTPUT );

            SINK_SOURCE_CHANNEL_NUM_SELECT_OUTPUT                       = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_CHANNEL_NUM_SELECT_OUTPUT );

            SINK_SOURCE_SAMPLE_RATE_SELECT_OUTPUT                       = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SAMPLE_RATE_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_SAMPLE_RATE_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_SAMPLE_RATE_SELECT_OUTPUT );

            SINK_SOURCE_PTIME_SELECT_OUTPUT                             = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_PTIME_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_PTIME_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_PTIME_SELECT_OUTPUT );

            SINK_SOURCE_MEDIA_CLK_OFFSET_SELECT_OUTPUT                  = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_MEDIA_CLK_OFFSET_SELECT_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SINK_SOURCE_MEDIA_CLK_OFFSET_SELECT_OUTPUT__AnalogSerialOutput__, SINK_SOURCE_MEDIA_CLK_OFFSET_SELECT_OUTPUT );

            SINK_IDX_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SINK_IDX_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_IDX_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_IDX_OUTPUT__AnalogSerialOutput__ + i, SINK_IDX_OUTPUT[i+1] );
            }

            NAME_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                NAME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NAME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NAME_OUTPUT__AnalogSerialOutput__ + i, NAME_OUTPUT[i+1] );
            }

            SOURCE_NAME_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SOURCE_NAME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_NAME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SOURCE_NAME_OUTPUT__AnalogSerialOutput__ + i, SOURCE_NAME_OUTPUT[i+1] );
            }

            SOURCE_SRC_IP_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SOURCE_SRC_IP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_SRC_IP_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SOURCE_SRC_IP_OUTPUT__AnalogSerialOutput__ + i, SOURCE_SRC_IP_OUTPUT[i+1] );
            }

            SOURCE_SRC_MAC_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SOURCE_SRC_MAC_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_SRC_MAC_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SOURCE_SRC_MAC_OUTPUT__AnalogSerialOutput__ + i, SOURCE_SRC_MAC_OUTPUT[i+1] );
            }

            SOURCE_DST_IP_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SOURCE_DST_IP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_DST_IP_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SOURCE_DST_IP_OUTPUT__AnalogSerialOutput__ + i, SOURCE_DST_IP_OUTPUT[i+1] );
            }

            SOURCE_DST_PORT_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SOURCE_DST_PORT_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SOURCE_DST_PORT_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SOURCE_DST_PORT_OUTPUT__AnalogSerialOutput__ + i, SOURCE_DST_PORT_OUTPUT[i+1] );
            }

            SSRC_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SSRC_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SSRC_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SSRC_OUTPUT__AnalogSerialOutput__ + i, SSRC_OUTPUT[i+1] );
            }

            DEPTH_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                DEPTH_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( DEPTH_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( DEPTH_OUTPUT__AnalogSerialOutput__ + i, DEPTH_OUTPUT[i+1] );
            }

            CHANNEL_NUM_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                CHANNEL_NUM_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ + i, CHANNEL_NUM_OUTPUT[i+1] );
            }

            SAMPLE_RATE_OUPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SAMPLE_RATE_OUPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SAMPLE_RATE_OUPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SAMPLE_RATE_OUPUT__AnalogSerialOutput__ + i, SAMPLE_RATE_OUPUT[i+1] );
            }

            PTIME_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                PTIME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PTIME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( PTIME_OUTPUT__AnalogSerialOutput__ + i, PTIME_OUTPUT[i+1] );
            }

            MEDIA_CLK_OFFSET_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                MEDIA_CLK_OFFSET_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MEDIA_CLK_OFFSET_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MEDIA_CLK_OFFSET_OUTPUT__AnalogSerialOutput__ + i, MEDIA_CLK_OFFSET_OUTPUT[i+1] );
            }

            SDP_OUTPUT = new InOutArray<StringOutput>( 4, this );
            for( uint i = 0; i < 4; i++ )
            {
                SDP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SDP_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SDP_OUTPUT__AnalogSerialOutput__ + i, SDP_OUTPUT[i+1] );
            }

            SINK_SOURCE_NAME_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_NAME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_NAME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_NAME_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_NAME_OUTPUT[i+1] );
            }

            SINK_SOURCE_SRC_IP_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_SRC_IP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SRC_IP_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_SRC_IP_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_SRC_IP_OUTPUT[i+1] );
            }

            SINK_SOURCE_SRC_MAC_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_SRC_MAC_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SRC_MAC_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_SRC_MAC_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_SRC_MAC_OUTPUT[i+1] );
            }

            SINK_SOURCE_DST_IP_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_DST_IP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_DST_IP_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_DST_IP_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_DST_IP_OUTPUT[i+1] );
            }

            SINK_SOURCE_DST_PORT_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_DST_PORT_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_DST_PORT_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_DST_PORT_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_DST_PORT_OUTPUT[i+1] );
            }

            SINK_SOURCE_SSRC_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_SSRC_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SSRC_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_SSRC_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_SSRC_OUTPUT[i+1] );
            }

            SINK_SOURCE_DEPTH_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_DEPTH_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_DEPTH_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_DEPTH_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_DEPTH_OUTPUT[i+1] );
            }

            SINK_SOURCE_CHANNEL_NUM_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_CHANNEL_NUM_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_CHANNEL_NUM_OUTPUT[i+1] );
            }

            SINK_SOURCE_SAMPLE_RATE_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_SAMPLE_RATE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SAMPLE_RATE_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_SAMPLE_RATE_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_SAMPLE_RATE_OUTPUT[i+1] );
            }

            SINK_SOURCE_PTIME_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_PTIME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_PTIME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_PTIME_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_PTIME_OUTPUT[i+1] );
            }

            SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_MEDIA_CLK_OFFSET_OUTPUT[i+1] );
            }

            SINK_SOURCE_SDP_OUTPUT = new InOutArray<StringOutput>( 150, this );
            for( uint i = 0; i < 150; i++ )
            {
                SINK_SOURCE_SDP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SINK_SOURCE_SDP_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( SINK_SOURCE_SDP_OUTPUT__AnalogSerialOutput__ + i, SINK_SOURCE_SDP_OUTPUT[i+1] );
            }

                        
            // Key 10 matches the constant. The SINKAPPLY module also uses 10 for HOSTIP.
            HOSTIP = new StringParameter( HOSTIP__Parameter__, this );
            m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );

            // Every element of an input array shares one handler, which tells the elements apart
            // by GetLastModifiedArrayIndex.
            ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );

            SINK_INFO.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINK_INFO_OnPush_1, false ) );

            SINK_ADD_AUTO.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINK_ADD_AUTO_OnPush_2, false ) );

            SINK_ADD_MANUAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINK_ADD_MANUAL_OnPush_3, false ) );

            for( uint i = 0; i < 4; i++ )
                SINK_SELECT_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SINK_SELECT_BY_INDEX_OnPush_4, false ) );

            for( uint i = 0; i < 4; i++ )
                SINK_DELETE_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SINK_DELETE_BY_INDEX_OnPush_5, false ) );

            for( uint i = 0; i < 150; i++ )
                SINK_SOURCE_SELECT_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SINK_SOURCE_SELECT_BY_INDEX_OnPush_6, false ) );

            COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_7, false ) );
            

            _SplusNVRAM.PopulateCustomAttributeList( true );

            // Assigned last, after the attribute list is populated.
            NVRAM = _SplusNVRAM;
        }

        /// <summary>
        /// MainProg is created here. FunctionMain and every handler dereference TALDEVAN.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            // This is the only assignment to TALDEVAN. FunctionMain later registers the callbacks
            // on this object.
            TALDEVAN  = new MainProg();

        }

        /// <summary>
        /// The constructor only passes its arguments to the base. Signals and TALDEVAN are built
        /// later by the two initialize methods.
        /// </summary>
        public UserModuleClass_PROCONVERTAES67_SINKINFO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

        // SIMPL+ does not support 'is' operator
         public int IsNull( object obj ) 
         { 
             if(obj == null)
                return 1;
             
             return 0; 
         } 


        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) { }

        }

        /// <summary>
        /// Wrappers that turn bool results into 1 or 0 for S+.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); } 
            public int Reset() { return base.Reset() ? 1 : 0; } 
            public int Set() { return base.Set() ? 1 : 0; } 
            /// <summary>
            /// Returns 1 when the base Wait returns true within timeOutInMs, else 0.
            /// </summary>
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; } 
        }
         public class __CMutex__ : CMutex
         {
             public __CMutex__() : base() {}
             public void Close() { base.Close(); }
             public void ReleaseMutex() { base.ReleaseMutex(); }
             /// <summary>
             /// Returns 1 when the base call returns true and 0 otherwise.
             /// </summary>
             public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
         }
    }
}
