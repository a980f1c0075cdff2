/*
 * Connects a Crestron control program to a proConvertAES67Lib.MainProg instance so that up to 150
 * NDI receivers can be listed, added, edited, deleted and enabled. Button inputs call the
 * library's s-prefixed methods and store the returned code on STATUS. When that code is 0, one row
 * per receiver is shown through NDI_RECEIVER_VISIBLE; any other code hides all 150 rows.
 * Per-receiver details arrive separately through NDIRECEIVERINFOFUNCTION, which FunctionMain
 * registers as the library callback and which also stores NDI_RECEIVER_COUNT, the value later
 * visibility loops read. The apply outputs hold one receiver's fields for an add or edit form,
 * filled either with defaults or from the library by row index.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharpPro;                       	// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        	// For Threading
using Crestron.SimplSharpPro.Diagnostics;		    	// For System Monitor Access
using Crestron.SimplSharpPro.DeviceSupport;         	// For Generic Device Support
using Crestron.SimplSharpPro.UI;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using proConvertAES67Lib;
namespace UserModule_PROCONVERTAES67_NDIRECEIVERINFO
{
    /// <summary>
    /// Module instance that owns every signal object, the library object TALDEVAN and the FIRST
    /// flag; all handlers and the callback read and write this shared state.
    /// </summary>
    public class UserModuleClass_PROCONVERTAES67_NDIRECEIVERINFO : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Digital input numbers. Single inputs take one number each, and each 150-element array
        /// takes a block starting at its constant.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint NDI_RECEIVER_INFO__DigitalInput__ = 1;
        const uint NDI_RECEIVER_ADD_AUTO__DigitalInput__ = 2;
        const uint NDI_RECEIVER_ADD_MANUAL__DigitalInput__ = 3;
        const uint SMPTE_INPUT__DigitalInput__ = 4;
        const uint EBU_INPUT__DigitalInput__ = 5;
        const uint NDI_RECEIVER_APPLY_BY_INDEX__DigitalInput__ = 6;
        /// <summary>
        /// The apply block starts at 6 and covers 6..155, so the delete block starts at 156
        /// (156..305) and the enable block at 306 (306..455).
        /// </summary>
        const uint NDI_RECEIVER_DELETE_BY_INDEX__DigitalInput__ = 156;
        const uint NDI_RECEIVER_ENABLE_BY_INDEX__DigitalInput__ = 306;
        /// <summary>
        /// Serial input numbering is separate from digital numbering, so COOKIE can also use 0.
        /// </summary>
        const uint COOKIE__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital output numbers. ITEM_VISIBLE takes 6 and the NDI_RECEIVER_VISIBLE block starts
        /// at 7, declared further down.
        /// </summary>
        const uint ENABLE_APPLY_OUTPUT__DigitalOutput__ = 0;
        const uint IS_FIND_APPLY_OUTPUT__DigitalOutput__ = 1;
        const uint SMPTE_OUTPUT__DigitalOutput__ = 2;
        const uint EBU_OUTPUT__DigitalOutput__ = 3;
        const uint ADD_VISIBLE__DigitalOutput__ = 4;
        const uint EDIT_VISIBLE__DigitalOutput__ = 5;
        const uint ITEM_VISIBLE__DigitalOutput__ = 6;
        /// <summary>
        /// Analog and string outputs share one numbering. AUDIO_STANDARD_APPLY_OUTPUT (0) and
        /// BUFFER_DURATION_APPLY_OUTPUT (1) are analog, UID_APPLY_OUTPUT (2) onward are strings,
        /// and no two signals reuse a number.
        /// </summary>
        const uint AUDIO_STANDARD_APPLY_OUTPUT__AnalogSerialOutput__ = 0;
        const uint BUFFER_DURATION_APPLY_OUTPUT__AnalogSerialOutput__ = 1;
        const uint UID_APPLY_OUTPUT__AnalogSerialOutput__ = 2;
        const uint ALIAS_APPLY_OUTPUT__AnalogSerialOutput__ = 3;
        const uint NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__ = 4;
        const uint URL_APPLY_OUTPUT__AnalogSerialOutput__ = 5;
        const uint HEADROOM_DB_APPLY_OUTPUT__AnalogSerialOutput__ = 6;
        const uint SMPTE_STR_OUTPUT__AnalogSerialOutput__ = 7;
        const uint EBU_STR_OUTPUT__AnalogSerialOutput__ = 8;
        const uint STATUS__AnalogSerialOutput__ = 9;
        const uint NDI_RECEIVER_COUNT__AnalogSerialOutput__ = 10;
        const uint DISCOVERY_SERVER_OUTPUT__AnalogSerialOutput__ = 11;
        const uint GROUP_OUTPUT__AnalogSerialOutput__ = 12;
        const uint EXTRA_IPS_OUTPUT__AnalogSerialOutput__ = 13;
        /// <summary>
        /// NDI_RECEIVER_VISIBLE covers digital outputs 7..156, so ENABLE_OUTPUT starts at 157,
        /// IS_FIND_OUTPUT at 307 and REPORT_IS_CONNECTED at 457 (through 606).
        /// </summary>
        const uint NDI_RECEIVER_VISIBLE__DigitalOutput__ = 7;
        /// <summary>
        /// Each per-row output block is 150 numbers wide. UID_OUTPUT covers 14..163 and
        /// ALIAS_OUTPUT starts at 164, and so on up to BUFFER_DURATION_OUTPUT at 2414..2563.
        /// </summary>
        const uint UID_OUTPUT__AnalogSerialOutput__ = 14;
        const uint ALIAS_OUTPUT__AnalogSerialOutput__ = 164;
        const uint NDI_NAME_OUTPUT__AnalogSerialOutput__ = 314;
        const uint URL_OUTPUT__AnalogSerialOutput__ = 464;
        const uint HEADROOM_DB_OUTPUT__AnalogSerialOutput__ = 614;
        const uint FORMAT_SAMPLE_RATE_OUTPUT__AnalogSerialOutput__ = 764;
        const uint FORMAT_CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ = 914;
        const uint FORMAT_BIT_DEPTH_OUTPUT__AnalogSerialOutput__ = 1064;
        const uint REPORT_AUDIO_JITTER_OUTPUT__AnalogSerialOutput__ = 1214;
        const uint REPORT_AUDIO_KBPS_OUTPUT__AnalogSerialOutput__ = 1364;
        const uint REPORT_LIVING_TIME_MS_OUTPUT__AnalogSerialOutput__ = 1514;
        const uint REPORT_MODULE_NAME_OUTPUT__AnalogSerialOutput__ = 1664;
        const uint REPORT_MODULE_TYPE_OUTPUT__AnalogSerialOutput__ = 1814;
        const uint REPORT_VIDEO_JITTER_OUTPUT__AnalogSerialOutput__ = 1964;
        const uint REPORT_VIDEO_KBPS_OUTPUT__AnalogSerialOutput__ = 2114;
        const uint ENABLE_OUTPUT__DigitalOutput__ = 157;
        const uint IS_FIND_OUTPUT__DigitalOutput__ = 307;
        const uint REPORT_IS_CONNECTED__DigitalOutput__ = 457;
        const uint AUDIO_STANDARD_OUTPUT__AnalogSerialOutput__ = 2264;
        const uint BUFFER_DURATION_OUTPUT__AnalogSerialOutput__ = 2414;
        /// <summary>
        /// Parameter number of HOSTIP, whose text FunctionMain copies into the library's pHostIp.
        /// </summary>
        const uint HOSTIP__Parameter__ = 10;
        
        DigitalInput ENABLE_DEBUG;
        DigitalInput NDI_RECEIVER_INFO;
        DigitalInput NDI_RECEIVER_ADD_AUTO;
        DigitalInput NDI_RECEIVER_ADD_MANUAL;
        DigitalInput SMPTE_INPUT;
        DigitalInput EBU_INPUT;
        /// <summary>
        /// Per-row button arrays with 150 inputs each, addressed 1..150. The pressed row comes back
        /// from GetLastModifiedArrayIndex in the shared push handlers.
        /// </summary>
        InOutArray<DigitalInput> NDI_RECEIVER_APPLY_BY_INDEX;
        InOutArray<DigitalInput> NDI_RECEIVER_DELETE_BY_INDEX;
        InOutArray<DigitalInput> NDI_RECEIVER_ENABLE_BY_INDEX;
        StringInput COOKIE;
        DigitalOutput ENABLE_APPLY_OUTPUT;
        DigitalOutput IS_FIND_APPLY_OUTPUT;
        DigitalOutput SMPTE_OUTPUT;
        DigitalOutput EBU_OUTPUT;
        DigitalOutput ADD_VISIBLE;
        DigitalOutput EDIT_VISIBLE;
        DigitalOutput ITEM_VISIBLE;
        /// <summary>
        /// Apply outputs describe the single receiver currently loaded into the add/edit form. They
        /// are written by the add handlers (defaults), the apply handler (library values) and the
        /// SMPTE/EBU buttons (standard only).
        /// </summary>
        AnalogOutput AUDIO_STANDARD_APPLY_OUTPUT;
        AnalogOutput BUFFER_DURATION_APPLY_OUTPUT;
        StringOutput UID_APPLY_OUTPUT;
        StringOutput ALIAS_APPLY_OUTPUT;
        StringOutput NDI_NAME_APPLY_OUTPUT;
        StringOutput URL_APPLY_OUTPUT;
        StringOutput HEADROOM_DB_APPLY_OUTPUT;
        StringOutput SMPTE_STR_OUTPUT;
        StringOutput EBU_STR_OUTPUT;
        /// <summary>
        /// STATUS holds the return code of the most recent library call made by a handler; 0 is
        /// treated as success everywhere it is tested.
        /// </summary>
        AnalogOutput STATUS;
        /// <summary>
        /// Written only by NDIRECEIVERINFOFUNCTION. Every visibility loop compares row numbers
        /// against this stored value.
        /// </summary>
        AnalogOutput NDI_RECEIVER_COUNT;
        StringOutput DISCOVERY_SERVER_OUTPUT;
        StringOutput GROUP_OUTPUT;
        StringOutput EXTRA_IPS_OUTPUT;
        /// <summary>
        /// Per-row outputs, addressed 1..150. Row n shows receiver element n-1 of the last callback
        /// argument.
        /// </summary>
        InOutArray<DigitalOutput> NDI_RECEIVER_VISIBLE;
        InOutArray<StringOutput> UID_OUTPUT;
        InOutArray<StringOutput> ALIAS_OUTPUT;
        InOutArray<StringOutput> NDI_NAME_OUTPUT;
        InOutArray<StringOutput> URL_OUTPUT;
        InOutArray<StringOutput> HEADROOM_DB_OUTPUT;
        InOutArray<StringOutput> FORMAT_SAMPLE_RATE_OUTPUT;
        InOutArray<StringOutput> FORMAT_CHANNEL_NUM_OUTPUT;
        InOutArray<StringOutput> FORMAT_BIT_DEPTH_OUTPUT;
        InOutArray<StringOutput> REPORT_AUDIO_JITTER_OUTPUT;
        InOutArray<StringOutput> REPORT_AUDIO_KBPS_OUTPUT;
        InOutArray<StringOutput> REPORT_LIVING_TIME_MS_OUTPUT;
        InOutArray<StringOutput> REPORT_MODULE_NAME_OUTPUT;
        InOutArray<StringOutput> REPORT_MODULE_TYPE_OUTPUT;
        InOutArray<StringOutput> REPORT_VIDEO_JITTER_OUTPUT;
        InOutArray<StringOutput> REPORT_VIDEO_KBPS_OUTPUT;
        InOutArray<DigitalOutput> ENABLE_OUTPUT;
        InOutArray<DigitalOutput> IS_FIND_OUTPUT;
        InOutArray<DigitalOutput> REPORT_IS_CONNECTED;
        InOutArray<AnalogOutput> AUDIO_STANDARD_OUTPUT;
        InOutArray<AnalogOutput> BUFFER_DURATION_OUTPUT;
        /// <summary>
        /// Library object used by every handler, the callback registration and FunctionMain;
        /// LogosSimplSharpInitialize creates it.
        /// </summary>
        proConvertAES67Lib.MainProg TALDEVAN;
        StringParameter HOSTIP;
        /// <summary>
        /// Set to 1 by FunctionMain and cleared by the first callback. The discovery server, group
        /// and extra IP outputs are therefore written once per program start.
        /// </summary>
        private ushort FIRST;
        /// <summary>
        /// Non-volatile storage object; the SplusNVRAM type declares no fields, so nothing is
        /// persisted through it.
        /// </summary>
        SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Callback registered with the library in FunctionMain. It copies one NdiReceiverInfoArg
        /// into the 150 per-row outputs and publishes the receiver count. Unlike the signal
        /// handlers it has no catch block, so an exception thrown here leaves the method after the
        /// finally handler runs.
        /// </summary>
        public void NDIRECEIVERINFOFUNCTION (proConvertAES67Lib.NdiReceiverInfoArg ARG)
        {
            ushort I = 0;
            ushort INDEX = 0;
            
            try
                {
                // Gets an execution context suited to a call arriving through a delegate rather
                // than a signal event, which is why the finally handler is called without event
                // args.
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                __context__.SourceCodeLine = 105;
                // Only the first callback after FunctionMain publishes the three global settings;
                // later callbacks skip this block even if those values differ.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FIRST != 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 107;
                    DISCOVERY_SERVER_OUTPUT  .UpdateValue ( ARG . discoveryServer  ) ; 
                    __context__.SourceCodeLine = 108;
                    GROUP_OUTPUT  .UpdateValue ( ARG . group  ) ; 
                    __context__.SourceCodeLine = 109;
                    EXTRA_IPS_OUTPUT  .UpdateValue ( ARG . extraIps  ) ; 
                    __context__.SourceCodeLine = 110;
                    FIRST = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 112;
                // Caches the item count as a ushort for the per-row comparison below. A count
                // above 65535 would wrap, though only 150 rows are ever filled.
                INDEX = (ushort) ( ARG.GetItemCount() ) ; 
                __context__.SourceCodeLine = 113;
                // This stored count is what the info, add, apply, delete and enable handlers later
                // use to decide which rows are visible. It is not limited to 150, so it can exceed
                // the number of filled rows.
                NDI_RECEIVER_COUNT . Value = (ushort) ( ARG.GetItemCount() ) ; 
                __context__.SourceCodeLine = 114;
                    {
                    int __FN_FOREND_VAL__1 = (int)150; 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTEP_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                        { 
                        __context__.SourceCodeLine = 116;
                        // Rows within the count receive data and the rest are blanked, so a
                        // shorter list leaves no stale entries. Example: INDEX = 3 fills rows 1..3
                        // from ARG elements 0..2 and clears rows 4..150; INDEX = 0 clears every
                        // row. I - 1 is computed as int, so row 1 compares 0 < INDEX without
                        // wrapping.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I - 1 < INDEX ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 118;
                            // Strings are copied as given; the numeric and flag fields below are
                            // cast to ushort to fit analog and digital outputs.
                            UID_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . uid[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 119;
                            // ENABLE_OUTPUT is the value the enable handler later inverts when
                            // that row's enable button is pressed, so the button toggles relative
                            // to the last callback.
                            ENABLE_OUTPUT [ (int) ( I) ] . Value = (ushort) ( ARG.enable[ I - 1 ] ) ; 
                            __context__.SourceCodeLine = 120;
                            IS_FIND_OUTPUT [ (int) ( I) ] . Value = (ushort) ( ARG.isFind[ I - 1 ] ) ; 
                            __context__.SourceCodeLine = 121;
                            ALIAS_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . alias[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 122;
                            NDI_NAME_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . ndiName[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 123;
                            URL_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . url[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 124;
                            AUDIO_STANDARD_OUTPUT [ (int) ( I) ] . Value = (ushort) ( ARG.audioStandard[ I - 1 ] ) ; 
                            __context__.SourceCodeLine = 125;
                            BUFFER_DURATION_OUTPUT [ (int) ( I) ] . Value = (ushort) ( ARG.bufferDuration[ I - 1 ] ) ; 
                            __context__.SourceCodeLine = 126;
                            HEADROOM_DB_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . headroomDb[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 127;
                            FORMAT_SAMPLE_RATE_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . formatSampleRate[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 128;
                            FORMAT_CHANNEL_NUM_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . formatChannelNum[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 129;
                            FORMAT_BIT_DEPTH_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . formatBitDepth[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 130;
                            REPORT_AUDIO_JITTER_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . reportAudioJitter[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 131;
                            REPORT_AUDIO_KBPS_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . reportAudioKbps[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 132;
                            REPORT_IS_CONNECTED [ (int) ( I) ] . Value = (ushort) ( ARG.reportIsConnected[ I - 1 ] ) ; 
                            __context__.SourceCodeLine = 133;
                            REPORT_LIVING_TIME_MS_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . reportLivingTimeMs[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 134;
                            REPORT_MODULE_NAME_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . reportModuleName[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 135;
                            REPORT_MODULE_TYPE_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . reportModuleType[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 136;
                            REPORT_VIDEO_JITTER_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . reportVideoJitter[ I - 1 ]  ) ; 
                            __context__.SourceCodeLine = 137;
                            REPORT_VIDEO_KBPS_OUTPUT [ (int) ( I) ] . UpdateValue ( ARG . reportVideoKbps[ I - 1 ]  ) ; 
                            } 
                        
                        else 
                            {
                            // Blanked rows get empty strings and zero values for every field
                            // written in the filled branch, keeping both branches symmetric.
                            __context__.SourceCodeLine = 141;
                            UID_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 142;
                            ENABLE_OUTPUT [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 143;
                            IS_FIND_OUTPUT [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 144;
                            ALIAS_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 145;
                            NDI_NAME_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 146;
                            URL_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 147;
                            AUDIO_STANDARD_OUTPUT [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 148;
                            BUFFER_DURATION_OUTPUT [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 149;
                            HEADROOM_DB_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 150;
                            FORMAT_SAMPLE_RATE_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 151;
                            FORMAT_CHANNEL_NUM_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 152;
                            FORMAT_BIT_DEPTH_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 153;
                            REPORT_AUDIO_JITTER_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 154;
                            REPORT_AUDIO_KBPS_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 155;
                            REPORT_IS_CONNECTED [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 156;
                            REPORT_LIVING_TIME_MS_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 157;
                            REPORT_MODULE_NAME_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 158;
                            REPORT_MODULE_TYPE_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 159;
                            REPORT_VIDEO_JITTER_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            __context__.SourceCodeLine = 160;
                            REPORT_VIDEO_KBPS_OUTPUT [ (int) ( I) ] . UpdateValue ( ""  ) ; 
                            } 
                        
                        }
                        
                    }
                    
                
                
                }
                
            
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Passes the debug input level to the library flag. The handler is attached to every
        /// change, so the flag follows the press and the release.
        /// </summary>
        object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ )
        
            { 
            // The runtime passes the triggering signal's event args as a plain object; the cast
            // exposes them for the execution context and the finally handler.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 167;
                TALDEVAN . pDebugging = (ushort) ( ENABLE_DEBUG  .Value) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Refresh button. It asks the library for receiver info and sets row visibility from the count
    /// most recently stored by NDIRECEIVERINFOFUNCTION, not from anything returned by this call.
    /// </summary>
    object NDI_RECEIVER_INFO_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort I = 0;
            
            __context__.SourceCodeLine = 173;
            // The library's return code is kept on STATUS as a ushort and then tested. Only 0
            // leads to the count-based visibility below.
            STATUS . Value = (ushort) ( TALDEVAN.sNdiReceiverInfo() ) ; 
            __context__.SourceCodeLine = 174;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 176;
                    {
                    int __FN_FOREND_VAL__1 = (int)150; 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTEP_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                        { 
                        __context__.SourceCodeLine = 178;
                        // Rows numbered up to NDI_RECEIVER_COUNT are shown and the rest hidden.
                        // Example: a stored count of 2 turns on rows 1 and 2 and turns off 3..150.
                        // Whether the count already reflects the request just made depends on when
                        // the library invokes the callback.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I - 1 < NDI_RECEIVER_COUNT.Value ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 180;
                            NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 184;
                            NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                            }
                            
                        }
                        
                    }
                    
                
                }
                
            
            else 
                {
                __context__.SourceCodeLine = 190;
                    {
                    int __FN_FOREND_VAL__2 = (int)150; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    // Any non-zero code hides all 150 rows; the per-row text outputs keep their
                    // values.
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTEP_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                        { 
                        __context__.SourceCodeLine = 192;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Automatic add button. It prepares the apply outputs for a new receiver with IS_FIND_APPLY_OUTPUT
/// set to 1 and opens the add form. It differs from the manual add handler only in that one flag.
/// </summary>
object NDI_RECEIVER_ADD_AUTO_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort TEMP_UID = 0;
        
        __context__.SourceCodeLine = 200;
        // Receiver info is requested first; a new UID is asked for only when this returns 0.
        STATUS . Value = (ushort) ( TALDEVAN.sNdiReceiverInfo() ) ; 
        __context__.SourceCodeLine = 201;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 203;
            // The library's new UID is truncated to ushort. Zero is treated as "no UID", in which
            // case the apply outputs keep whatever they held before.
            TEMP_UID = (ushort) ( TALDEVAN.sGetNdiReceiverNewUid() ) ; 
            __context__.SourceCodeLine = 204;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMP_UID > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 207;
                // The UID is written as decimal text, e.g. 12 becomes "12", matching the string
                // form the per-row UID outputs use.
                UID_APPLY_OUTPUT  .UpdateValue ( Functions.ItoA (  (int) ( TEMP_UID ) )  ) ; 
                __context__.SourceCodeLine = 208;
                // New receivers start disabled with empty alias, NDI name and URL.
                ENABLE_APPLY_OUTPUT . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 209;
                IS_FIND_APPLY_OUTPUT . Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 210;
                ALIAS_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 211;
                NDI_NAME_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 212;
                URL_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 213;
                // The standard is set to 0 just before the test below, so this path always lights
                // SMPTE_OUTPUT and clears EBU_OUTPUT, the same mapping the apply handler uses (0
                // SMPTE, 1 EBU, anything else neither).
                AUDIO_STANDARD_APPLY_OUTPUT . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 214;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT .Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 216;
                    SMPTE_OUTPUT . Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 217;
                    EBU_OUTPUT . Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 219;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT .Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 221;
                        SMPTE_OUTPUT . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 222;
                        EBU_OUTPUT . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 226;
                        SMPTE_OUTPUT . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 227;
                        EBU_OUTPUT . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                __context__.SourceCodeLine = 229;
                // Default buffer duration and headroom for a new receiver, in whatever units the
                // library expects for these fields.
                BUFFER_DURATION_APPLY_OUTPUT . Value = (ushort) ( 60 ) ; 
                __context__.SourceCodeLine = 230;
                HEADROOM_DB_APPLY_OUTPUT  .UpdateValue ( "-20"  ) ; 
                }
                
            __context__.SourceCodeLine = 232;
                {
                int __FN_FOREND_VAL__1 = (int)150; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTEP_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 234;
                    // Rows are shown up to the stored NDI_RECEIVER_COUNT, as in the info handler.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I - 1 < NDI_RECEIVER_COUNT.Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 236;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 240;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            
            }
            else 
                {
                __context__.SourceCodeLine = 246;
                    {
                    int __FN_FOREND_VAL__2 = (int)150; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    // When the info request fails, every row is hidden and no UID is requested.
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTEP_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                        { 
                        __context__.SourceCodeLine = 248;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            __context__.SourceCodeLine = 251;
            // The form flags are set whatever STATUS was: add shown, edit hidden, item shown. The
            // form opens even after a failed request, possibly with the previous apply values.
            ADD_VISIBLE . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 252;
            EDIT_VISIBLE . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 253;
            ITEM_VISIBLE . Value = (ushort) ( 1 ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Manual add button. It follows the same steps as the automatic add but sets IS_FIND_APPLY_OUTPUT
/// to 0.
/// </summary>
object NDI_RECEIVER_ADD_MANUAL_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort TEMP_UID = 0;
        
        __context__.SourceCodeLine = 259;
        STATUS . Value = (ushort) ( TALDEVAN.sNdiReceiverInfo() ) ; 
        __context__.SourceCodeLine = 260;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 262;
            // New UID from the library; zero means no UID and leaves the apply outputs unchanged.
            TEMP_UID = (ushort) ( TALDEVAN.sGetNdiReceiverNewUid() ) ; 
            __context__.SourceCodeLine = 263;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TEMP_UID > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 266;
                UID_APPLY_OUTPUT  .UpdateValue ( Functions.ItoA (  (int) ( TEMP_UID ) )  ) ; 
                __context__.SourceCodeLine = 267;
                ENABLE_APPLY_OUTPUT . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 268;
                // The only value that differs from the automatic add path.
                IS_FIND_APPLY_OUTPUT . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 269;
                ALIAS_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 270;
                NDI_NAME_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 271;
                URL_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 272;
                // Set to 0 and immediately tested, so SMPTE is selected for every manual add that
                // gets a UID.
                AUDIO_STANDARD_APPLY_OUTPUT . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 273;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT .Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 275;
                    SMPTE_OUTPUT . Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 276;
                    EBU_OUTPUT . Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 278;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT .Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 280;
                        SMPTE_OUTPUT . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 281;
                        EBU_OUTPUT . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 285;
                        SMPTE_OUTPUT . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 286;
                        EBU_OUTPUT . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                __context__.SourceCodeLine = 288;
                // Same defaults as the automatic add: buffer 60 and headroom "-20".
                BUFFER_DURATION_APPLY_OUTPUT . Value = (ushort) ( 60 ) ; 
                __context__.SourceCodeLine = 289;
                HEADROOM_DB_APPLY_OUTPUT  .UpdateValue ( "-20"  ) ; 
                }
                
            __context__.SourceCodeLine = 291;
                {
                int __FN_FOREND_VAL__1 = (int)150; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTEP_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 293;
                    // Row visibility from the stored count, as in the other handlers.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I - 1 < NDI_RECEIVER_COUNT.Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 295;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 299;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            
            }
            else 
                {
                __context__.SourceCodeLine = 305;
                    {
                    int __FN_FOREND_VAL__2 = (int)150; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTEP_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                        { 
                        __context__.SourceCodeLine = 307;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            __context__.SourceCodeLine = 310;
            // Form flags are set whatever STATUS was, as in the automatic add.
            ADD_VISIBLE . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 311;
            EDIT_VISIBLE . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 312;
            ITEM_VISIBLE . Value = (ushort) ( 1 ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// Edit button for one row, shared by all 150 apply inputs. It loads that receiver's fields from
/// the library into the apply outputs and opens the edit form.
/// </summary>
object NDI_RECEIVER_APPLY_BY_INDEX_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        __context__.SourceCodeLine = 317;
        // The info request runs first, but the field reads below happen whatever code it returns;
        // STATUS only affects row visibility at the end.
        STATUS . Value = (ushort) ( TALDEVAN.sNdiReceiverInfo() ) ; 
        __context__.SourceCodeLine = 319;
        // GetLastModifiedArrayIndex returns the 1-based row of the pressed input, and subtracting
        // 1 gives the library's 0-based index. Example: pressing row 5 reads receiver 4. The index
        // is recomputed for each getter call below.
        UID_APPLY_OUTPUT  .UpdateValue ( TALDEVAN . sNdiReceiverGetUid ( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 ) )  ) ; 
        __context__.SourceCodeLine = 320;
        ENABLE_APPLY_OUTPUT . Value = (ushort) ( TALDEVAN.sNdiReceiverGetEnable( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 )) ) ; 
        __context__.SourceCodeLine = 321;
        IS_FIND_APPLY_OUTPUT . Value = (ushort) ( TALDEVAN.sNdiReceiverGetIsFind( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 )) ) ; 
        __context__.SourceCodeLine = 322;
        ALIAS_APPLY_OUTPUT  .UpdateValue ( TALDEVAN . sNdiReceiverGetAlias ( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 ) )  ) ; 
        __context__.SourceCodeLine = 323;
        NDI_NAME_APPLY_OUTPUT  .UpdateValue ( TALDEVAN . sNdiReceiverGetNdiName ( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 ) )  ) ; 
        __context__.SourceCodeLine = 324;
        URL_APPLY_OUTPUT  .UpdateValue ( TALDEVAN . sNdiReceiverGetUrl ( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 ) )  ) ; 
        __context__.SourceCodeLine = 325;
        // The numeric standard is stored first; the branch below derives the two indicator outputs
        // from it.
        AUDIO_STANDARD_APPLY_OUTPUT . Value = (ushort) ( TALDEVAN.sNdiReceiverGetAudioStandard( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 )) ) ; 
        __context__.SourceCodeLine = 326;
        // 0 selects SMPTE and 1 selects EBU; any other value turns both indicators off while the
        // analog value keeps the library's number.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 328;
            SMPTE_OUTPUT . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 329;
            EBU_OUTPUT . Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 331;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT .Value == 1 ))  ) ) 
                { 
                __context__.SourceCodeLine = 333;
                SMPTE_OUTPUT . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 334;
                EBU_OUTPUT . Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 338;
                SMPTE_OUTPUT . Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 339;
                EBU_OUTPUT . Value = (ushort) ( 0 ) ; 
                }
                
            }
            
        __context__.SourceCodeLine = 341;
        BUFFER_DURATION_APPLY_OUTPUT . Value = (ushort) ( TALDEVAN.sNdiReceiverGetBufferDuration( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 )) ) ; 
        __context__.SourceCodeLine = 342;
        HEADROOM_DB_APPLY_OUTPUT  .UpdateValue ( TALDEVAN . sNdiReceiverGetHeadroomDb ( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 ) )  ) ; 
        __context__.SourceCodeLine = 343;
        // Edit mode: the add form is hidden and the edit form and item panel are shown.
        ADD_VISIBLE . Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 344;
        EDIT_VISIBLE . Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 345;
        ITEM_VISIBLE . Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 346;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 348;
                {
                int __FN_FOREND_VAL__1 = (int)150; 
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTEP_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 350;
                    // Row visibility from the stored NDI_RECEIVER_COUNT when STATUS is 0;
                    // otherwise all rows are hidden below.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I - 1 < NDI_RECEIVER_COUNT.Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 352;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 356;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            
            }
            else 
                {
                __context__.SourceCodeLine = 362;
                    {
                    int __FN_FOREND_VAL__2 = (int)150; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTEP_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                        { 
                        __context__.SourceCodeLine = 364;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
/// <summary>
/// SMPTE selector. It acts only when SMPTE is currently off, making the SMPTE and EBU pair behave
/// as radio buttons. It also sets the apply standard to 0, the value the apply handler maps to
/// SMPTE.
/// </summary>
object SMPTE_INPUT_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 370;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SMPTE_OUTPUT .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 372;
            SMPTE_OUTPUT . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 373;
            EBU_OUTPUT . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 374;
            AUDIO_STANDARD_APPLY_OUTPUT . Value = (ushort) ( 0 ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// EBU selector, the counterpart of the SMPTE handler. It acts only when EBU is off and sets the
/// apply standard to 1.
/// </summary>
object EBU_INPUT_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 379;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( EBU_OUTPUT .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 381;
            SMPTE_OUTPUT . Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 382;
            EBU_OUTPUT . Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 383;
            AUDIO_STANDARD_APPLY_OUTPUT . Value = (ushort) ( 1 ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Delete button for one row, shared by all 150 delete inputs. It deletes by the UID text currently
/// shown on that row, then refreshes visibility.
/// </summary>
object NDI_RECEIVER_DELETE_BY_INDEX_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        __context__.SourceCodeLine = 389;
        // UID_OUTPUT is 1-based like the button array, so the row index is used without
        // subtracting 1. Example: pressing delete on row 3 sends UID_OUTPUT[3], the UID of element
        // 2 from the last callback.
        STATUS . Value = (ushort) ( TALDEVAN.sNdiReceiverDel( UID_OUTPUT[ Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .ToString()) ) ; 
        __context__.SourceCodeLine = 390;
        // If the delete returns non-zero, nothing else changes: rows keep their visibility and
        // STATUS shows the delete's code.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 392;
            // After a successful delete, receiver info is requested again and its code replaces
            // the delete's code on STATUS.
            STATUS . Value = (ushort) ( TALDEVAN.sNdiReceiverInfo() ) ; 
            __context__.SourceCodeLine = 393;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 395;
                    {
                    int __FN_FOREND_VAL__1 = (int)150; 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTEP_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                        { 
                        __context__.SourceCodeLine = 397;
                        // Visibility uses the stored count, which drops only once a callback with
                        // the reduced list has run.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I - 1 < NDI_RECEIVER_COUNT.Value ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 399;
                            NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 403;
                            NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                            }
                            
                        }
                        
                    }
                    
                
                }
                
            
            else 
                {
                __context__.SourceCodeLine = 409;
                    {
                    int __FN_FOREND_VAL__2 = (int)150; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTEP_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                        { 
                        __context__.SourceCodeLine = 411;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            }
            
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Enable toggle for one row, shared by all 150 enable inputs. It sends the inverse of the row's
/// current ENABLE_OUTPUT to the library and refreshes visibility on success.
/// </summary>
object NDI_RECEIVER_ENABLE_BY_INDEX_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        
        __context__.SourceCodeLine = 419;
        // The library takes the 0-based index and the new state. Example: row 5 showing
        // ENABLE_OUTPUT 1 calls sNdiReceiverEnable(4, 0), and a row showing 0 sends 1.
        // ENABLE_OUTPUT itself is not changed here; it updates when the next callback arrives.
        STATUS . Value = (ushort) ( TALDEVAN.sNdiReceiverEnable( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 ) , (ushort)( Functions.Not( ENABLE_OUTPUT[ Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .Value ) ) ) ) ; 
        __context__.SourceCodeLine = 420;
        // Non-zero leaves all outputs except STATUS unchanged. Zero leads to an info request whose
        // code replaces STATUS.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 422;
            STATUS . Value = (ushort) ( TALDEVAN.sNdiReceiverInfo() ) ; 
            __context__.SourceCodeLine = 423;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 425;
                    {
                    int __FN_FOREND_VAL__1 = (int)150; 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTEP_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                        { 
                        __context__.SourceCodeLine = 427;
                        // Rows up to the stored NDI_RECEIVER_COUNT are shown when the info request
                        // succeeds; otherwise all 150 are hidden below.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( I - 1 < NDI_RECEIVER_COUNT.Value ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 429;
                            NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 433;
                            NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                            }
                            
                        }
                        
                    }
                    
                
                }
                
            
            else 
                {
                __context__.SourceCodeLine = 439;
                    {
                    int __FN_FOREND_VAL__2 = (int)150; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( I  = (ushort) ( 1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTEP_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTEP_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                        { 
                        __context__.SourceCodeLine = 441;
                        NDI_RECEIVER_VISIBLE [ (int) ( I) ] . Value = (ushort) ( 0 ) ; 
                        }
                        
                    }
                    
                }
                
            }
            
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Forwards every change of the COOKIE serial input to the library as the API cookie. The input is
/// declared with a 256-character limit in LogosSplusInitialize.
/// </summary>
object COOKIE_OnChange_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 448;
        TALDEVAN.sSetApiCookie( COOKIE .ToSimplSharpString() ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(__SignalEventArg__); }
    return this;
    
}

/// <summary>
/// Start-up routine. It configures the library and the constant label outputs, then registers the
/// info callback.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 454;
        // Waits before configuring the library, so pDebugging, pHostIp and the callback are set
        // only after this delay.
        Functions.Delay (  (int) ( 100 ) ) ; 
        __context__.SourceCodeLine = 456;
        // Debugging starts switched on regardless of the ENABLE_DEBUG input. The input only
        // changes it on a later press or release.
        TALDEVAN . pDebugging = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 457;
        // Arms the one-time publication of discovery server, group and extra IPs in the first
        // callback.
        FIRST = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 458;
        // The host address comes from the HOSTIP parameter given to this module instance.
        TALDEVAN . pHostIp = HOSTIP  .ToString() ; 
        __context__.SourceCodeLine = 459;
        // Fixed label texts for the two audio standard choices, matching the SMPTE/EBU indicator
        // pair.
        SMPTE_STR_OUTPUT  .UpdateValue ( "SMPTE"  ) ; 
        __context__.SourceCodeLine = 460;
        EBU_STR_OUTPUT  .UpdateValue ( "EBU"  ) ; 
        __context__.SourceCodeLine = 461;
        // The callback is registered last, so FIRST and the other settings are already in place
        // when the library can first deliver receiver info through it.
        TALDEVAN . NdiReceiverInfoCallBack = new proConvertAES67Lib.MainProg.DelegateNdiReceiverInfo( NDIRECEIVERINFOFUNCTION ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
    
/// <summary>
/// Creates every signal object, registers each under its number in the runtime's lists, attaches
/// the input handlers and installs the NVRAM object. The signal objects must exist before any
/// handler or callback touches them.
/// </summary>
public override void LogosSplusInitialize()
    {
    _SplusNVRAM = new SplusNVRAM( this );
    
    ENABLE_DEBUG = new DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
    
    NDI_RECEIVER_INFO = new DigitalInput( NDI_RECEIVER_INFO__DigitalInput__, this );
    m_DigitalInputList.Add( NDI_RECEIVER_INFO__DigitalInput__, NDI_RECEIVER_INFO );
    
    NDI_RECEIVER_ADD_AUTO = new DigitalInput( NDI_RECEIVER_ADD_AUTO__DigitalInput__, this );
    m_DigitalInputList.Add( NDI_RECEIVER_ADD_AUTO__DigitalInput__, NDI_RECEIVER_ADD_AUTO );
    
    NDI_RECEIVER_ADD_MANUAL = new DigitalInput( NDI_RECEIVER_ADD_MANUAL__DigitalInput__, this );
    m_DigitalInputList.Add( NDI_RECEIVER_ADD_MANUAL__DigitalInput__, NDI_RECEIVER_ADD_MANUAL );
    
    SMPTE_INPUT = new DigitalInput( SMPTE_INPUT__DigitalInput__, this );
    m_DigitalInputList.Add( SMPTE_INPUT__DigitalInput__, SMPTE_INPUT );
    
    EBU_INPUT = new DigitalInput( EBU_INPUT__DigitalInput__, this );
    m_DigitalInputList.Add( EBU_INPUT__DigitalInput__, EBU_INPUT );
    
    // Each array has 150 elements addressed 1..150, so slot i+1 gets signal number base + i.
    // Example: apply row 1 is input 6 and row 150 is input 155. The base number is also passed so
    // the runtime can relate each input back to its array.
    NDI_RECEIVER_APPLY_BY_INDEX = new InOutArray<DigitalInput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        NDI_RECEIVER_APPLY_BY_INDEX[i+1] = new DigitalInput( NDI_RECEIVER_APPLY_BY_INDEX__DigitalInput__ + i, NDI_RECEIVER_APPLY_BY_INDEX__DigitalInput__, this );
        m_DigitalInputList.Add( NDI_RECEIVER_APPLY_BY_INDEX__DigitalInput__ + i, NDI_RECEIVER_APPLY_BY_INDEX[i+1] );
        }
    
    NDI_RECEIVER_DELETE_BY_INDEX = new InOutArray<DigitalInput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        NDI_RECEIVER_DELETE_BY_INDEX[i+1] = new DigitalInput( NDI_RECEIVER_DELETE_BY_INDEX__DigitalInput__ + i, NDI_RECEIVER_DELETE_BY_INDEX__DigitalInput__, this );
        m_DigitalInputList.Add( NDI_RECEIVER_DELETE_BY_INDEX__DigitalInput__ + i, NDI_RECEIVER_DELETE_BY_INDEX[i+1] );
        }
    
    NDI_RECEIVER_ENABLE_BY_INDEX = new InOutArray<DigitalInput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        NDI_RECEIVER_ENABLE_BY_INDEX[i+1] = new DigitalInput( NDI_RECEIVER_ENABLE_BY_INDEX__DigitalInput__ + i, NDI_RECEIVER_ENABLE_BY_INDEX__DigitalInput__, this );
        m_DigitalInputList.Add( NDI_RECEIVER_ENABLE_BY_INDEX__DigitalInput__ + i, NDI_RECEIVER_ENABLE_BY_INDEX[i+1] );
        }
    
    ENABLE_APPLY_OUTPUT = new DigitalOutput( ENABLE_APPLY_OUTPUT__DigitalOutput__, this );
    m_DigitalOutputList.Add( ENABLE_APPLY_OUTPUT__DigitalOutput__, ENABLE_APPLY_OUTPUT );
    
    IS_FIND_APPLY_OUTPUT = new DigitalOutput( IS_FIND_APPLY_OUTPUT__DigitalOutput__, this );
    m_DigitalOutputList.Add( IS_FIND_APPLY_OUTPUT__DigitalOutput__, IS_FIND_APPLY_OUTPUT );
    
    SMPTE_OUTPUT = new DigitalOutput( SMPTE_OUTPUT__DigitalOutput__, this );
    m_DigitalOutputList.Add( SMPTE_OUTPUT__DigitalOutput__, SMPTE_OUTPUT );
    
    EBU_OUTPUT = new DigitalOutput( EBU_OUTPUT__DigitalOutput__, this );
    m_DigitalOutputList.Add( EBU_OUTPUT__DigitalOutput__, EBU_OUTPUT );
    
    ADD_VISIBLE = new DigitalOutput( ADD_VISIBLE__DigitalOutput__, this );
    m_DigitalOutputList.Add( ADD_VISIBLE__DigitalOutput__, ADD_VISIBLE );
    
    EDIT_VISIBLE = new DigitalOutput( EDIT_VISIBLE__DigitalOutput__, this );
    m_DigitalOutputList.Add( EDIT_VISIBLE__DigitalOutput__, EDIT_VISIBLE );
    
    ITEM_VISIBLE = new DigitalOutput( ITEM_VISIBLE__DigitalOutput__, this );
    m_DigitalOutputList.Add( ITEM_VISIBLE__DigitalOutput__, ITEM_VISIBLE );
    
    // Row visibility outputs 7..156, one per receiver row.
    NDI_RECEIVER_VISIBLE = new InOutArray<DigitalOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        NDI_RECEIVER_VISIBLE[i+1] = new DigitalOutput( NDI_RECEIVER_VISIBLE__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( NDI_RECEIVER_VISIBLE__DigitalOutput__ + i, NDI_RECEIVER_VISIBLE[i+1] );
        }
    
    ENABLE_OUTPUT = new InOutArray<DigitalOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        ENABLE_OUTPUT[i+1] = new DigitalOutput( ENABLE_OUTPUT__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( ENABLE_OUTPUT__DigitalOutput__ + i, ENABLE_OUTPUT[i+1] );
        }
    
    IS_FIND_OUTPUT = new InOutArray<DigitalOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        IS_FIND_OUTPUT[i+1] = new DigitalOutput( IS_FIND_OUTPUT__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( IS_FIND_OUTPUT__DigitalOutput__ + i, IS_FIND_OUTPUT[i+1] );
        }
    
    REPORT_IS_CONNECTED = new InOutArray<DigitalOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        REPORT_IS_CONNECTED[i+1] = new DigitalOutput( REPORT_IS_CONNECTED__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( REPORT_IS_CONNECTED__DigitalOutput__ + i, REPORT_IS_CONNECTED[i+1] );
        }
    
    // Analog outputs are registered in the analog list even though their numbers share one space
    // with the string outputs.
    AUDIO_STANDARD_APPLY_OUTPUT = new AnalogOutput( AUDIO_STANDARD_APPLY_OUTPUT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AUDIO_STANDARD_APPLY_OUTPUT__AnalogSerialOutput__, AUDIO_STANDARD_APPLY_OUTPUT );
    
    BUFFER_DURATION_APPLY_OUTPUT = new AnalogOutput( BUFFER_DURATION_APPLY_OUTPUT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( BUFFER_DURATION_APPLY_OUTPUT__AnalogSerialOutput__, BUFFER_DURATION_APPLY_OUTPUT );
    
    STATUS = new AnalogOutput( STATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
    
    NDI_RECEIVER_COUNT = new AnalogOutput( NDI_RECEIVER_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( NDI_RECEIVER_COUNT__AnalogSerialOutput__, NDI_RECEIVER_COUNT );
    
    // Per-row audio standard and buffer duration values as analog outputs, at 2264..2413 and
    // 2414..2563.
    AUDIO_STANDARD_OUTPUT = new InOutArray<AnalogOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        AUDIO_STANDARD_OUTPUT[i+1] = new AnalogOutput( AUDIO_STANDARD_OUTPUT__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( AUDIO_STANDARD_OUTPUT__AnalogSerialOutput__ + i, AUDIO_STANDARD_OUTPUT[i+1] );
        }
    
    BUFFER_DURATION_OUTPUT = new InOutArray<AnalogOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        BUFFER_DURATION_OUTPUT[i+1] = new AnalogOutput( BUFFER_DURATION_OUTPUT__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( BUFFER_DURATION_OUTPUT__AnalogSerialOutput__ + i, BUFFER_DURATION_OUTPUT[i+1] );
        }
    
    // The only serial input, limited to 256 characters; its change handler passes the whole string
    // to the library.
    COOKIE = new StringInput( COOKIE__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
    
    UID_APPLY_OUTPUT = new StringOutput( UID_APPLY_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( UID_APPLY_OUTPUT__AnalogSerialOutput__, UID_APPLY_OUTPUT );
    
    ALIAS_APPLY_OUTPUT = new StringOutput( ALIAS_APPLY_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( ALIAS_APPLY_OUTPUT__AnalogSerialOutput__, ALIAS_APPLY_OUTPUT );
    
    NDI_NAME_APPLY_OUTPUT = new StringOutput( NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__, NDI_NAME_APPLY_OUTPUT );
    
    URL_APPLY_OUTPUT = new StringOutput( URL_APPLY_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( URL_APPLY_OUTPUT__AnalogSerialOutput__, URL_APPLY_OUTPUT );
    
    HEADROOM_DB_APPLY_OUTPUT = new StringOutput( HEADROOM_DB_APPLY_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( HEADROOM_DB_APPLY_OUTPUT__AnalogSerialOutput__, HEADROOM_DB_APPLY_OUTPUT );
    
    SMPTE_STR_OUTPUT = new StringOutput( SMPTE_STR_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( SMPTE_STR_OUTPUT__AnalogSerialOutput__, SMPTE_STR_OUTPUT );
    
    EBU_STR_OUTPUT = new StringOutput( EBU_STR_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( EBU_STR_OUTPUT__AnalogSerialOutput__, EBU_STR_OUTPUT );
    
    DISCOVERY_SERVER_OUTPUT = new StringOutput( DISCOVERY_SERVER_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DISCOVERY_SERVER_OUTPUT__AnalogSerialOutput__, DISCOVERY_SERVER_OUTPUT );
    
    GROUP_OUTPUT = new StringOutput( GROUP_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( GROUP_OUTPUT__AnalogSerialOutput__, GROUP_OUTPUT );
    
    EXTRA_IPS_OUTPUT = new StringOutput( EXTRA_IPS_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( EXTRA_IPS_OUTPUT__AnalogSerialOutput__, EXTRA_IPS_OUTPUT );
    
    // Per-row string outputs, each block 150 wide starting at its constant; row i+1 gets number
    // base + i.
    UID_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        UID_OUTPUT[i+1] = new StringOutput( UID_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( UID_OUTPUT__AnalogSerialOutput__ + i, UID_OUTPUT[i+1] );
        }
    
    ALIAS_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        ALIAS_OUTPUT[i+1] = new StringOutput( ALIAS_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( ALIAS_OUTPUT__AnalogSerialOutput__ + i, ALIAS_OUTPUT[i+1] );
        }
    
    NDI_NAME_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        NDI_NAME_OUTPUT[i+1] = new StringOutput( NDI_NAME_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( NDI_NAME_OUTPUT__AnalogSerialOutput__ + i, NDI_NAME_OUTPUT[i+1] );
        }
    
    URL_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        URL_OUTPUT[i+1] = new StringOutput( URL_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( URL_OUTPUT__AnalogSerialOutput__ + i, URL_OUTPUT[i+1] );
        }
    
    HEADROOM_DB_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        HEADROOM_DB_OUTPUT[i+1] = new StringOutput( HEADROOM_DB_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( HEADROOM_DB_OUTPUT__AnalogSerialOutput__ + i, HEADROOM_DB_OUTPUT[i+1] );
        }
    
    FORMAT_SAMPLE_RATE_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        FORMAT_SAMPLE_RATE_OUTPUT[i+1] = new StringOutput( FORMAT_SAMPLE_RATE_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORMAT_SAMPLE_RATE_OUTPUT__AnalogSerialOutput__ + i, FORMAT_SAMPLE_RATE_OUTPUT[i+1] );
        }
    
    FORMAT_CHANNEL_NUM_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        FORMAT_CHANNEL_NUM_OUTPUT[i+1] = new StringOutput( FORMAT_CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORMAT_CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ + i, FORMAT_CHANNEL_NUM_OUTPUT[i+1] );
        }
    
    FORMAT_BIT_DEPTH_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        FORMAT_BIT_DEPTH_OUTPUT[i+1] = new StringOutput( FORMAT_BIT_DEPTH_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( FORMAT_BIT_DEPTH_OUTPUT__AnalogSerialOutput__ + i, FORMAT_BIT_DEPTH_OUTPUT[i+1] );
        }
    
    REPORT_AUDIO_JITTER_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        REPORT_AUDIO_JITTER_OUTPUT[i+1] = new StringOutput( REPORT_AUDIO_JITTER_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( REPORT_AUDIO_JITTER_OUTPUT__AnalogSerialOutput__ + i, REPORT_AUDIO_JITTER_OUTPUT[i+1] );
        }
    
    REPORT_AUDIO_KBPS_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        REPORT_AUDIO_KBPS_OUTPUT[i+1] = new StringOutput( REPORT_AUDIO_KBPS_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( REPORT_AUDIO_KBPS_OUTPUT__AnalogSerialOutput__ + i, REPORT_AUDIO_KBPS_OUTPUT[i+1] );
        }
    
    REPORT_LIVING_TIME_MS_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        REPORT_LIVING_TIME_MS_OUTPUT[i+1] = new StringOutput( REPORT_LIVING_TIME_MS_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( REPORT_LIVING_TIME_MS_OUTPUT__AnalogSerialOutput__ + i, REPORT_LIVING_TIME_MS_OUTPUT[i+1] );
        }
    
    REPORT_MODULE_NAME_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        REPORT_MODULE_NAME_OUTPUT[i+1] = new StringOutput( REPORT_MODULE_NAME_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( REPORT_MODULE_NAME_OUTPUT__AnalogSerialOutput__ + i, REPORT_MODULE_NAME_OUTPUT[i+1] );
        }
    
    REPORT_MODULE_TYPE_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        REPORT_MODULE_TYPE_OUTPUT[i+1] = new StringOutput( REPORT_MODULE_TYPE_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( REPORT_MODULE_TYPE_OUTPUT__AnalogSerialOutput__ + i, REPORT_MODULE_TYPE_OUTPUT[i+1] );
        }
    
    REPORT_VIDEO_JITTER_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        REPORT_VIDEO_JITTER_OUTPUT[i+1] = new StringOutput( REPORT_VIDEO_JITTER_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( REPORT_VIDEO_JITTER_OUTPUT__AnalogSerialOutput__ + i, REPORT_VIDEO_JITTER_OUTPUT[i+1] );
        }
    
    REPORT_VIDEO_KBPS_OUTPUT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
        {
        REPORT_VIDEO_KBPS_OUTPUT[i+1] = new StringOutput( REPORT_VIDEO_KBPS_OUTPUT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( REPORT_VIDEO_KBPS_OUTPUT__AnalogSerialOutput__ + i, REPORT_VIDEO_KBPS_OUTPUT[i+1] );
        }
    
    // String parameter read once in FunctionMain for the library's host IP.
    HOSTIP = new StringParameter( HOSTIP__Parameter__, this );
    m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
    
    
    // ENABLE_DEBUG uses the change event so both edges reach the library. All other buttons use
    // the push event and react only to a rising edge.
    ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
    NDI_RECEIVER_INFO.OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_INFO_OnPush_1, false ) );
    NDI_RECEIVER_ADD_AUTO.OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_ADD_AUTO_OnPush_2, false ) );
    NDI_RECEIVER_ADD_MANUAL.OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_ADD_MANUAL_OnPush_3, false ) );
    // All 150 inputs of an array share one handler; the handler finds the row with
    // GetLastModifiedArrayIndex.
    for( uint i = 0; i < 150; i++ )
        NDI_RECEIVER_APPLY_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_APPLY_BY_INDEX_OnPush_4, false ) );
        
    SMPTE_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SMPTE_INPUT_OnPush_5, false ) );
    EBU_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( EBU_INPUT_OnPush_6, false ) );
    for( uint i = 0; i < 150; i++ )
        NDI_RECEIVER_DELETE_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_DELETE_BY_INDEX_OnPush_7, false ) );
        
    for( uint i = 0; i < 150; i++ )
        NDI_RECEIVER_ENABLE_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_ENABLE_BY_INDEX_OnPush_8, false ) );
        
    // Fires on every new value of the COOKIE string input.
    COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_9, false ) );
    
    // The NVRAM structure has no fields, so populating its attributes registers nothing to store.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
    }
    
/// <summary>
/// Creates the library object that every handler and FunctionMain use through TALDEVAN.
/// </summary>
public override void LogosSimplSharpInitialize()
    {
    TALDEVAN = new proConvertAES67Lib.MainProg();
    
    
    }
    
/// <summary>
/// Passes the instance name, reference ID and string encoding to the base class; all setup happens
/// in the two initialize overrides and FunctionMain.
/// </summary>
public UserModuleClass_PROCONVERTAES67_NDIRECEIVERINFO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// Event wrapper whose methods return 1 or 0 instead of bool, for code that works with integer
/// truth values.
/// </summary>
public class __CEvent__ : CEvent
{
    public __CEvent__() {}
    public void Close() { base.Close(); }
    public int Reset() { return base.Reset() ? 1 : 0; }
    public int Set() { return base.Set() ? 1 : 0; }
    public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
}
/// <summary>
/// Integer form of a null test: 1 for null, 0 otherwise.
/// </summary>
public int IsNull ( object obj ){ return (obj == null) ? 1 : 0; }
/// <summary>
/// Mutex wrapper with the same bool-to-1/0 conversion as the event wrapper.
/// </summary>
public class __CMutex__ : CMutex
{
    public __CMutex__() {}
    public void Close() { base.Close(); }
    public void ReleaseMutex() { base.ReleaseMutex(); }
    public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
}


/// <summary>
/// Empty non-volatile structure attached to the module in LogosSplusInitialize; it declares no
/// members to keep.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

}
    
    
}
