/*
 * Exposes up to eight network audio sources, held by the proConvertAES67Lib library object
 * TALDEVAN, as numbered control signals, and turns button presses into library calls. Push
 * handlers ask the library to refresh, add, select or delete a source, write each call's return
 * code to STATUS and go on only while it is 0, then rebuild the per-slot visible and selected
 * flags. Data comes back through two registered callbacks: SOURCEINFOFUNCTION fills the per-slot
 * outputs and SOURCE_COUNT, and SOURCESELECTFUNCTION fills the selected-source outputs.
 * SOURCE_COUNT is the shared state that every flag loop reads. FunctionMain polls forever and
 * relies on TALDEVAN and the signals having been created first.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_PROCONVERTAES67_SOURCEINFO
{
    /// <summary>
    /// Holds one instance of the module: its input, output and parameter signals, the library
    /// object it drives, the event handlers that call into that object, and the callbacks that the
    /// object calls back into.
    /// </summary>
    public class UserModuleClass_PROCONVERTAES67_SOURCEINFO : Crestron.Logos.SplusObjects.SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        public UserModuleClass_PROCONVERTAES67_SOURCEINFO(string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) {}
        /// <summary>
        /// Turns a null test into the integer truth values 1 and 0 that the rest of the generated
        /// code uses in place of bool.
        /// </summary>
        public int IsNull(object obj)
        { return (obj == null) ? 1 : 0; }
        
        /// <summary>
        /// Sets the number of source slots. Every per-slot signal array is sized from it, every
        /// refresh loop runs from 1 to this value, and the join blocks below are spaced this far
        /// apart. Sources past the eighth are never shown.
        /// </summary>
        private const ushort MAX_SOURCE_INFO = 8;
        
        /// <summary>
        /// Join numbers for digital inputs. The two arrays take eight consecutive joins each, so
        /// delete buttons use 4 to 11 and select buttons use 12 to 19.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint SOURCE_INFO__DigitalInput__ = 1;
        const uint SOURCE_ADD__DigitalInput__ = 2;
        const uint ENABLE_INPUT__DigitalInput__ = 3;
        const uint SOURCE_DELETE_BY_INDEX__DigitalInput__ = 4;
        const uint SOURCE_SELECT_BY_INDEX__DigitalInput__ = 12;
        /// <summary>
        /// The one string input. Its join numbering is separate from the digital joins, so 0 can be
        /// reused here.
        /// </summary>
        const uint COOKIE__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital output joins: the single enable flag at 0, then eight-wide blocks, so
        /// SOURCE_VISIBLE uses 1 to 8, SOURCE_SELECTED uses 9 to 16 and ENABLE_OUTPUT uses 17 to
        /// 24.
        /// </summary>
        const uint ENABLE_SELECT_OUTPUT__DigitalOutput__ = 0;
        /// <summary>
        /// Analog and string outputs share one join numbering. The selected-source outputs, STATUS
        /// and SOURCE_COUNT take 0 to 10.
        /// </summary>
        const uint TTL_SELECT_OUTPUT__AnalogSerialOutput__ = 0;
        const uint UID_SELECT_OUTPUT__AnalogSerialOutput__ = 1;
        const uint NAME_SELECT_OUTPUT__AnalogSerialOutput__ = 2;
        const uint DST_IP_SELECT_OUTPUT__AnalogSerialOutput__ = 3;
        const uint DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__ = 4;
        const uint PAYLOAD_SELECT_OUTPUT__AnalogSerialOutput__ = 5;
        const uint DEPTH_SELECT_OUTPUT__AnalogSerialOutput__ = 6;
        const uint CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__ = 7;
        const uint DSCP_SELECT_OUTPUT__AnalogSerialOutput__ = 8;
        const uint STATUS__AnalogSerialOutput__ = 9;
        const uint SOURCE_COUNT__AnalogSerialOutput__ = 10;
        const uint SOURCE_VISIBLE__DigitalOutput__ = 1;
        const uint SOURCE_SELECTED__DigitalOutput__ = 9;
        /// <summary>
        /// Per-slot array joins start at 11 and step by 8, so slot k of UID_OUTPUT is join 10+k,
        /// and TTL_OUTPUT ends at 91+7 = 98. Changing MAX_SOURCE_INFO means moving these bases too,
        /// or the blocks overlap.
        /// </summary>
        const uint UID_OUTPUT__AnalogSerialOutput__ = 11;
        const uint NAME_OUTPUT__AnalogSerialOutput__ = 19;
        const uint DST_IP_OUTPUT__AnalogSerialOutput__ = 27;
        const uint DST_PORT_OUTPUT__AnalogSerialOutput__ = 35;
        const uint PAYLOAD_OUTPUT__AnalogSerialOutput__ = 43;
        const uint DEPTH_OUTPUT__AnalogSerialOutput__ = 51;
        const uint CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ = 59;
        const uint DSCP_OUTPUT__AnalogSerialOutput__ = 67;
        const uint SDP_OUTPUT__AnalogSerialOutput__ = 75;
        const uint ENABLE_OUTPUT__DigitalOutput__ = 17;
        const uint STATE_OUTPUT__AnalogSerialOutput__ = 83;
        const uint TTL_OUTPUT__AnalogSerialOutput__ = 91;
        /// <summary>
        /// Parameter joins for the two string parameters. FunctionMain reads HOSTIP once at start,
        /// and each add reads SERIALNUMBER.
        /// </summary>
        const uint HOSTIP__Parameter__ = 10;
        const uint SERIALNUMBER__Parameter__ = 11;
        
        Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
        Crestron.Logos.SplusObjects.DigitalInput SOURCE_INFO;
        Crestron.Logos.SplusObjects.DigitalInput SOURCE_ADD;
        Crestron.Logos.SplusObjects.DigitalInput ENABLE_INPUT;
        InOutArray<DigitalInput> SOURCE_DELETE_BY_INDEX;
        InOutArray<DigitalInput> SOURCE_SELECT_BY_INDEX;
        Crestron.Logos.SplusObjects.StringInput COOKIE;
        Crestron.Logos.SplusObjects.DigitalOutput ENABLE_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.AnalogOutput TTL_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput UID_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput NAME_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput DST_IP_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput DST_PORT_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput PAYLOAD_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput DEPTH_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput CHANNEL_NUM_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput DSCP_SELECT_OUTPUT;
        Crestron.Logos.SplusObjects.AnalogOutput STATUS;
        Crestron.Logos.SplusObjects.AnalogOutput SOURCE_COUNT;
        InOutArray<DigitalOutput> SOURCE_VISIBLE;
        InOutArray<DigitalOutput> SOURCE_SELECTED;
        InOutArray<StringOutput> UID_OUTPUT;
        InOutArray<StringOutput> NAME_OUTPUT;
        InOutArray<StringOutput> DST_IP_OUTPUT;
        InOutArray<StringOutput> DST_PORT_OUTPUT;
        InOutArray<StringOutput> PAYLOAD_OUTPUT;
        InOutArray<StringOutput> DEPTH_OUTPUT;
        InOutArray<StringOutput> CHANNEL_NUM_OUTPUT;
        InOutArray<StringOutput> DSCP_OUTPUT;
        InOutArray<StringOutput> SDP_OUTPUT;
        InOutArray<DigitalOutput> ENABLE_OUTPUT;
        InOutArray<AnalogOutput> STATE_OUTPUT;
        InOutArray<AnalogOutput> TTL_OUTPUT;
        /// <summary>
        /// The library object every handler calls. It is null until LogosSimplSharpInitialize
        /// assigns it, and it receives the two callbacks in FunctionMain.
        /// </summary>
        proConvertAES67Lib.MainProg TALDEVAN;
        StringParameter HOSTIP;
        StringParameter SERIALNUMBER;
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Callback the library calls with a full source list. It copies entry i of each ARG array
        /// into slot i+1 of the matching output array for the first min(count, 8) entries and
        /// blanks the remaining slots, so stale data from a larger earlier list does not stay on
        /// screen. It has no catch, so an exception goes back to the library caller after the
        /// finally handler runs.
        /// </summary>
        public void SOURCEINFOFUNCTION ( proConvertAES67Lib.SourceInfoArg ARG ) 
            { 
            ushort LOOP = 0;
            
            ushort SIZE = 0;
            
            try
            {
            // This context start is the one used for calls that arrive from library code rather
            // than from a signal event, so there is no event argument to pass.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 104;
            // SIZE keeps the count for the loop below, and SOURCE_COUNT publishes it. The push
            // handlers and FunctionMain read SOURCE_COUNT to decide visibility, so this callback
            // is the only place that count changes.
            SIZE = (ushort) ( ARG.GetSourceCount() ) ; 
            __context__.SourceCodeLine = 106;
            SOURCE_COUNT  .Value = (ushort) (ARG.GetSourceCount()) ; 
            __context__.SourceCodeLine = 108;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1);
            ushort __FN_FOREND_VAL__1 = (ushort)MAX_SOURCE_INFO; 
            int __FN_FORSTEP_VAL__1 = (int)1; 
            // The start, end and step variables stand for a 1-to-8 loop. The step is +1, so only
            // the first branch of the condition ever applies.
            for ( LOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__1) && (LOOP  <= __FN_FOREND_VAL__1))  : ((LOOP  <= __FN_FORSTART_VAL__1) && (LOOP  >= __FN_FOREND_VAL__1)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__1) 
                { 
                __context__.SourceCodeLine = 110;
                // Slot LOOP shows library entry LOOP-1. With SIZE 3, slots 1 to 3 get entries 0 to
                // 2 and slots 4 to 8 are cleared. With SIZE above 8, entries from 8 on are never
                // read.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOOP - 1 < SIZE ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 112;
                    // Each ARG array is indexed by LOOP-1, so every array must hold at least SIZE
                    // entries for this branch to stay in range.
                    UID_OUTPUT [ LOOP]  .UpdateValue ( ARG . uid [ LOOP - 1 ]  ) ; 
                    __context__.SourceCodeLine = 113;
                    NAME_OUTPUT [ LOOP]  .UpdateValue ( ARG . name [ LOOP - 1 ]  ) ; 
                    __context__.SourceCodeLine = 114;
                    ENABLE_OUTPUT [ LOOP]. Value = (ushort) ( ARG.enable[ LOOP - 1 ] ) ; 
                    __context__.SourceCodeLine = 115;
                    STATE_OUTPUT [ LOOP]. Value = (ushort) ( ARG.state[ LOOP - 1 ] ) ; 
                    __context__.SourceCodeLine = 116;
                    DST_IP_OUTPUT [ LOOP]  .UpdateValue ( ARG . dstIp [ LOOP - 1 ]  ) ; 
                    __context__.SourceCodeLine = 117;
                    // The port arrives as a number and is converted to its decimal text, because
                    // this output is a string signal. For example, 5004 becomes "5004".
                    DST_PORT_OUTPUT [ LOOP]  .UpdateValue ( Functions.ItoA (  (int) ( ARG.dstPort[ LOOP - 1 ] ) )  ) ; 
                    __context__.SourceCodeLine = 118;
                    PAYLOAD_OUTPUT [ LOOP]  .UpdateValue ( ARG . payload [ LOOP - 1 ]  ) ; 
                    __context__.SourceCodeLine = 119;
                    DEPTH_OUTPUT [ LOOP]  .UpdateValue ( ARG . depth [ LOOP - 1 ]  ) ; 
                    __context__.SourceCodeLine = 120;
                    CHANNEL_NUM_OUTPUT [ LOOP]  .UpdateValue ( ARG . channelNum [ LOOP - 1 ]  ) ; 
                    __context__.SourceCodeLine = 121;
                    // TTL and the enable and state values are cast to ushort because they go to
                    // analog and digital outputs, not strings.
                    TTL_OUTPUT [ LOOP]. Value = (ushort) ( ARG.ttl[ LOOP - 1 ] ) ; 
                    __context__.SourceCodeLine = 122;
                    DSCP_OUTPUT [ LOOP]  .UpdateValue ( ARG . dscp [ LOOP - 1 ]  ) ; 
                    __context__.SourceCodeLine = 123;
                    SDP_OUTPUT [ LOOP]  .UpdateValue ( ARG . sdp [ LOOP - 1 ]  ) ; 
                    } 
                
                else 
                    { 
                    // The cleared state is empty strings on string outputs and 0 on analog and
                    // digital outputs. A panel can read an empty UID as an unused slot.
                    __context__.SourceCodeLine = 127;
                    UID_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 128;
                    NAME_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 129;
                    ENABLE_OUTPUT [ LOOP]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 130;
                    STATE_OUTPUT [ LOOP]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 131;
                    DST_IP_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 132;
                    DST_PORT_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 133;
                    PAYLOAD_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 134;
                    DEPTH_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 135;
                    CHANNEL_NUM_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 136;
                    TTL_OUTPUT [ LOOP]. Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 137;
                    DSCP_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 138;
                    SDP_OUTPUT [ LOOP]  .UpdateValue ( ""  ) ; 
                    } 
                
                __context__.SourceCodeLine = 108;
                } 
            
            }
            finally { ObjectFinallyHandler(); }
            
            } 
            
        /// <summary>
        /// Passes the debug input to the library on every change, high or low. This overrides the
        /// value 1 that FunctionMain sets at startup, but only once the input changes.
        /// </summary>
        object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 145;
                TALDEVAN . pDebugging = (ushort) ( ENABLE_DEBUG.Value ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Refresh button. It asks the library for the source list, then rebuilds the visible and
    /// selected flags. On a non-zero return it clears all sixteen flags, so the panel shows no
    /// sources rather than old ones.
    /// </summary>
    object SOURCE_INFO_OnPush_1 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort LOOP = 0;
                
                
                __context__.SourceCodeLine = 151;
                // STATUS shows the raw return code of the last library call. The code treats 0 as
                // success and any other value as failure.
                STATUS.Value = (ushort) ( TALDEVAN.sSourceInfo() ) ; 
                __context__.SourceCodeLine = 152;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS.Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 154;
                    ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                    ushort __FN_FOREND_VAL__1 = (ushort)MAX_SOURCE_INFO; 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( LOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__1) && (LOOP  <= __FN_FOREND_VAL__1))  : ((LOOP  <= __FN_FORSTART_VAL__1) && (LOOP  >= __FN_FOREND_VAL__1)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 156;
                        // Uses SOURCE_COUNT, which only SOURCEINFOFUNCTION writes. The flags are
                        // correct only if that callback has already delivered the count for this
                        // refresh.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOOP - 1 < SOURCE_COUNT  .Value ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 158;
                            SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 162;
                            SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 164;
                        // && skips sIsSourceSelected for slots past the count, so the library is
                        // only asked about indexes 0 to count-1. With a count of 2, slots 3 to 8
                        // get 0 without a call.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( LOOP - 1 < SOURCE_COUNT  .Value )) && Functions.TestForTrue ( Functions.BoolToInt( TALDEVAN . sIsSourceSelected ( (ushort)( LOOP - 1 ) ) > 0 )) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 166;
                            SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 170;
                            SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 154;
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 176;
                    ushort __FN_FORSTART_VAL__2 = (ushort) (1);
                    ushort __FN_FOREND_VAL__2 = (ushort)MAX_SOURCE_INFO; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    // Failure path: every visible and selected flag is forced to 0 whatever the
                    // earlier state was.
                    for ( LOOP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__2) && (LOOP  <= __FN_FOREND_VAL__2))  : ((LOOP  <= __FN_FORSTART_VAL__2) && (LOOP  >= __FN_FOREND_VAL__2)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 178;
                        SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 179;
                        SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 176;
                        }
                    
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Add button. It builds a new source from a library-issued UID and the SERIALNUMBER parameter,
    /// applies it, refreshes, and selects the new last entry. The flag rebuild after that runs
    /// whenever the first refresh succeeded, even if a later step failed, and STATUS then holds the
    /// failing step's code.
    /// </summary>
    object SOURCE_ADD_OnPush_2 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                // Scratch name buffer holding up to 256 ASCII characters. A longer serial number
                // plus suffix would not fit.
                CrestronString NAME;
                NAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
                
                ushort NEW_UID = 0;
                ushort LOOP = 0;
                
                
                __context__.SourceCodeLine = 188;
                // A refresh runs first, so nothing is added when the library cannot report its
                // list.
                STATUS.Value = (ushort) ( TALDEVAN.sSourceInfo() ) ; 
                __context__.SourceCodeLine = 189;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS.Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 191;
                    // The name starts as the SERIALNUMBER parameter text, set when the module was
                    // configured.
                    NAME  .UpdateValue ( SERIALNUMBER  ) ; 
                    __context__.SourceCodeLine = 192;
                    // A UID of 0 counts as "none available". The add is skipped, but the flags are
                    // still rebuilt below.
                    NEW_UID = (ushort) ( TALDEVAN.sGetNewUid() ) ; 
                    __context__.SourceCodeLine = 193;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEW_UID > 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 195;
                        // Appends an underscore and the decimal UID. A serial number "ABC" with
                        // UID 7 gives the name "ABC_7".
                        NAME  .UpdateValue ( NAME + "_" + Functions.ItoA (  (int) ( NEW_UID ) )  ) ; 
                        __context__.SourceCodeLine = 196;
                        // The UID goes as its decimal string, the destination address comes from
                        // sGetRandomIp, and the enable argument is 0. The remaining arguments are
                        // fixed literals the same for every added source. Changing defaults for
                        // new sources means editing this call.
                        STATUS.Value = (ushort) ( TALDEVAN.sSourceApply( Functions.ItoA (  (int) ( NEW_UID ) ) .ToString() , NAME .ToString() , (ushort)( 0 ) , TALDEVAN.sGetRandomIp() .ToString() , (ushort)( 5004 ) , "96" , "L24" , "2" , (ushort)( 15 ) , "EF" ) ) ; 
                        __context__.SourceCodeLine = 197;
                        // Each step runs only when the previous one returned 0, and each step
                        // overwrites STATUS, so a failure stops the chain and leaves that call's
                        // code visible.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS.Value == 0 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 199;
                            // Refreshing again lets SOURCESELECTFUNCTION-independent state, namely
                            // SOURCE_COUNT, take in the added source before the selection below
                            // reads it.
                            STATUS.Value = (ushort) ( TALDEVAN.sSourceInfo() ) ; 
                            __context__.SourceCodeLine = 200;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS.Value == 0 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 202;
                                // Selects index SOURCE_COUNT-1, the last entry, on the expectation
                                // that the library appends new sources. With 3 sources before the
                                // add and 4 after, index 3 is selected.
                                STATUS.Value = (ushort) ( TALDEVAN.sSourceSelectByIndex( (ushort)(SOURCE_COUNT  .Value - 1) ) ) ; 
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 206;
                    ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                    ushort __FN_FOREND_VAL__1 = (ushort)MAX_SOURCE_INFO; 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    // Same flag rebuild as the refresh handler, using the count as it stands after
                    // the add sequence.
                    for ( LOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__1) && (LOOP  <= __FN_FOREND_VAL__1))  : ((LOOP  <= __FN_FORSTART_VAL__1) && (LOOP  >= __FN_FOREND_VAL__1)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 208;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOOP - 1 < SOURCE_COUNT  .Value ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 210;
                            SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 214;
                            SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 216;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( LOOP - 1 < SOURCE_COUNT  .Value )) && Functions.TestForTrue ( Functions.BoolToInt( TALDEVAN . sIsSourceSelected ( (ushort)( LOOP - 1 ) ) > 0 )) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 218;
                            SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 222;
                            SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 206;
                        } 
                    
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 228;
                    ushort __FN_FORSTART_VAL__2 = (ushort) (1);
                    ushort __FN_FOREND_VAL__2 = (ushort)MAX_SOURCE_INFO; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    // Reached only when the first refresh fails. All flags are cleared and no add
                    // is tried.
                    for ( LOOP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__2) && (LOOP  <= __FN_FOREND_VAL__2))  : ((LOOP  <= __FN_FORSTART_VAL__2) && (LOOP  >= __FN_FOREND_VAL__2)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 230;
                        SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 231;
                        SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 228;
                        }
                    
                    } 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Callback the library calls with the source list and the index of the chosen source. It
    /// copies that one entry to the selected-source outputs. INDEX is 0-based and must be inside
    /// every ARG array. There is no SDP output for the selection, so the SDP array is never read
    /// here.
    /// </summary>
    public void SOURCESELECTFUNCTION ( proConvertAES67Lib.SourceInfoArg ARG , ushort INDEX ) 
        { 
        try
        {
        SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
        
            __context__.SourceCodeLine = 239;
        // Unlike SOURCEINFOFUNCTION, nothing is cleared here. Outputs keep the previous
        // selection's values until the next callback overwrites them.
        UID_SELECT_OUTPUT  .UpdateValue ( ARG . uid [ INDEX]  ) ; 
        __context__.SourceCodeLine = 240;
        NAME_SELECT_OUTPUT  .UpdateValue ( ARG . name [ INDEX]  ) ; 
        __context__.SourceCodeLine = 241;
        // This overwrites any local toggle made through ENABLE_INPUT, so a toggle lasts only until
        // the next selection callback.
        ENABLE_SELECT_OUTPUT. Value = (ushort) ( ARG.enable[INDEX] ) ; 
        __context__.SourceCodeLine = 242;
        DST_IP_SELECT_OUTPUT  .UpdateValue ( ARG . dstIp [ INDEX]  ) ; 
        __context__.SourceCodeLine = 243;
        // The port becomes decimal text, as in the per-slot list.
        DST_PORT_SELECT_OUTPUT  .UpdateValue ( Functions.ItoA (  (int) ( ARG.dstPort[INDEX] ) )  ) ; 
        __context__.SourceCodeLine = 244;
        PAYLOAD_SELECT_OUTPUT  .UpdateValue ( ARG . payload [ INDEX]  ) ; 
        __context__.SourceCodeLine = 245;
        DEPTH_SELECT_OUTPUT  .UpdateValue ( ARG . depth [ INDEX]  ) ; 
        __context__.SourceCodeLine = 246;
        CHANNEL_NUM_SELECT_OUTPUT  .UpdateValue ( ARG . channelNum [ INDEX]  ) ; 
        __context__.SourceCodeLine = 247;
        TTL_SELECT_OUTPUT. Value = (ushort) ( ARG.ttl[INDEX] ) ; 
        __context__.SourceCodeLine = 248;
        DSCP_SELECT_OUTPUT  .UpdateValue ( ARG . dscp [ INDEX]  ) ; 
        
        }
        finally { ObjectFinallyHandler(); }
        
        }
        
    /// <summary>
    /// One handler serves all eight select buttons. The pressed button's position gives the library
    /// index. On success it refreshes and rebuilds the flags so SOURCE_SELECTED follows the new
    /// choice. On a failed select, STATUS keeps the error and the flags are left unchanged.
    /// </summary>
    object SOURCE_SELECT_BY_INDEX_OnPush_3 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort LOOP = 0;
                
                
                __context__.SourceCodeLine = 253;
                // GetLastModifiedArrayIndex gives the 1-based position of the button that fired,
                // and subtracting 1 turns it into the library's 0-based index. Pressing button 3
                // selects index 2.
                STATUS.Value = (ushort) ( TALDEVAN.sSourceSelectByIndex( (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ; 
                __context__.SourceCodeLine = 254;
                // The flags are rebuilt only after a successful select, followed by a successful
                // refresh.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS.Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 256;
                    // Refreshing after the select lets SOURCE_COUNT and the library's selection
                    // state match before sIsSourceSelected is asked per slot.
                    STATUS.Value = (ushort) ( TALDEVAN.sSourceInfo() ) ; 
                    __context__.SourceCodeLine = 257;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS.Value == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 259;
                        ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                        ushort __FN_FOREND_VAL__1 = (ushort)MAX_SOURCE_INFO; 
                        int __FN_FORSTEP_VAL__1 = (int)1; 
                        for ( LOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__1) && (LOOP  <= __FN_FOREND_VAL__1))  : ((LOOP  <= __FN_FORSTART_VAL__1) && (LOOP  >= __FN_FOREND_VAL__1)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__1) 
                            { 
                            __context__.SourceCodeLine = 261;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOOP - 1 < SOURCE_COUNT  .Value ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 263;
                                SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 267;
                                SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 269;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( LOOP - 1 < SOURCE_COUNT  .Value )) && Functions.TestForTrue ( Functions.BoolToInt( TALDEVAN . sIsSourceSelected ( (ushort)( LOOP - 1 ) ) > 0 )) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 271;
                                SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 275;
                                SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 259;
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 281;
                        ushort __FN_FORSTART_VAL__2 = (ushort) (1);
                        ushort __FN_FOREND_VAL__2 = (ushort)MAX_SOURCE_INFO; 
                        int __FN_FORSTEP_VAL__2 = (int)1; 
                        for ( LOOP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__2) && (LOOP  <= __FN_FOREND_VAL__2))  : ((LOOP  <= __FN_FORSTART_VAL__2) && (LOOP  >= __FN_FOREND_VAL__2)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__2) 
                            { 
                            __context__.SourceCodeLine = 283;
                            SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 284;
                            SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 281;
                            }
                        
                        } 
                    
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// One handler serves all eight delete buttons. It removes the source at the pressed position
    /// and then refreshes, so the remaining entries move into the freed slot positions. If the
    /// delete fails, STATUS keeps the error and the flags are left as they were.
    /// </summary>
    object SOURCE_DELETE_BY_INDEX_OnPush_4 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                ushort LOOP = 0;
                
                
                __context__.SourceCodeLine = 292;
                // Button k deletes library index k-1, the same 1-to-0-based mapping as selection.
                // After deleting index 1 of 4, the old index 2 appears in slot 2 once the refresh
                // arrives.
                STATUS.Value = (ushort) ( TALDEVAN.sSourceDelByIndex( (ushort)(Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ; 
                __context__.SourceCodeLine = 293;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS.Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 295;
                    // The refresh is needed because the delete changes the count and the indexes.
                    // Without it, SOURCE_COUNT would still hold the old, larger count.
                    STATUS.Value = (ushort) ( TALDEVAN.sSourceInfo() ) ; 
                    __context__.SourceCodeLine = 296;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS.Value == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 298;
                        ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                        ushort __FN_FOREND_VAL__1 = (ushort)MAX_SOURCE_INFO; 
                        int __FN_FORSTEP_VAL__1 = (int)1; 
                        for ( LOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__1) && (LOOP  <= __FN_FOREND_VAL__1))  : ((LOOP  <= __FN_FORSTART_VAL__1) && (LOOP  >= __FN_FOREND_VAL__1)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__1) 
                            { 
                            __context__.SourceCodeLine = 300;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOOP - 1 < SOURCE_COUNT  .Value ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 302;
                                SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 306;
                                SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 308;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( LOOP - 1 < SOURCE_COUNT  .Value )) && Functions.TestForTrue ( Functions.BoolToInt( TALDEVAN . sIsSourceSelected ( (ushort)( LOOP - 1 ) ) > 0 )) ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 310;
                                SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 1 ) ; 
                                } 
                            
                            else 
                                { 
                                __context__.SourceCodeLine = 314;
                                SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                                } 
                            
                            __context__.SourceCodeLine = 298;
                            } 
                        
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 320;
                        ushort __FN_FORSTART_VAL__2 = (ushort) (1);
                        ushort __FN_FOREND_VAL__2 = (ushort)MAX_SOURCE_INFO; 
                        int __FN_FORSTEP_VAL__2 = (int)1; 
                        for ( LOOP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__2) && (LOOP  <= __FN_FOREND_VAL__2))  : ((LOOP  <= __FN_FORSTART_VAL__2) && (LOOP  >= __FN_FOREND_VAL__2)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__2) 
                            { 
                            __context__.SourceCodeLine = 322;
                            SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 323;
                            SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 320;
                            }
                        
                        } 
                    
                    }
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Flips the enable flag of the selected source locally. The library is not called, so the new
    /// value is not sent anywhere by this module, and the next SOURCESELECTFUNCTION callback
    /// overwrites it.
    /// </summary>
    object ENABLE_INPUT_OnPush_5 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 330;
                ENABLE_SELECT_OUTPUT. Value = (ushort) ( Functions.Not( ENABLE_SELECT_OUTPUT.Value ) ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Passes the cookie text to the library on every change. Library calls made before the first
    /// change run without it.
    /// </summary>
    object COOKIE_OnChange_6 ( Object __EventInfo__ )
        
            { 
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 334;
                // ToSimplSharpString converts the signal's value into a .NET string for the
                // library call.
                TALDEVAN . sSetApiCookie ( COOKIE . ToSimplSharpString ( )  ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Startup routine. It sets up the library, then polls it forever, so the source flags follow
    /// changes made outside this module. It never returns normally. Only an exception, routed to
    /// ObjectCatchHandler, ends the loop.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            ushort LOOP = 0;
            ushort RET = 0;
            
            
            __context__.SourceCodeLine = 340;
            // S+ Delay counts in hundredths of a second, so this is a one-second pause before the
            // library is configured.
            Functions.Delay ( (ushort) ( 100 ) ) ; 
            __context__.SourceCodeLine = 342;
            // Debugging is switched on at every start, whatever the ENABLE_DEBUG input shows,
            // until that input next changes.
            TALDEVAN . pDebugging = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 344;
            // The host address is read once here. A parameter change takes effect only after the
            // module restarts.
            TALDEVAN . pHostIp = HOSTIP . ToString ( ) ; 
            __context__.SourceCodeLine = 346;
            // Both callbacks are registered before the first poll, so data from the first
            // sSourceInfo can reach SOURCEINFOFUNCTION and SOURCESELECTFUNCTION.
            TALDEVAN . SourceInfoCallBack = new proConvertAES67Lib.MainProg.DelegateSourceInfo( SOURCEINFOFUNCTION ) ; 
            __context__.SourceCodeLine = 347;
            TALDEVAN . SourceSelectCallBack = new proConvertAES67Lib.MainProg.DelegateSourceSelect( SOURCESELECTFUNCTION ) ; 
            __context__.SourceCodeLine = 349;
            // Endless poll loop, with one refresh and flag rebuild per pass.
            while ( Functions.TestForTrue  ( ( 1)  ) ) 
                { 
                __context__.SourceCodeLine = 351;
                // RET is local, so polling results do not overwrite STATUS. STATUS only shows
                // results of button-driven calls.
                RET = (ushort) ( TALDEVAN.sSourceInfo() ) ; 
                __context__.SourceCodeLine = 352;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RET == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 354;
                    ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                    ushort __FN_FOREND_VAL__1 = (ushort)MAX_SOURCE_INFO; 
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for ( LOOP  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__1) && (LOOP  <= __FN_FOREND_VAL__1))  : ((LOOP  <= __FN_FORSTART_VAL__1) && (LOOP  >= __FN_FOREND_VAL__1)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__1) 
                        { 
                        __context__.SourceCodeLine = 356;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( LOOP - 1 < SOURCE_COUNT  .Value ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 358;
                            SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 362;
                            SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 364;
                        // Same short-circuit as in the handlers: slots past SOURCE_COUNT skip the
                        // selection query.
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt( LOOP - 1 < SOURCE_COUNT  .Value )) && Functions.TestForTrue ( Functions.BoolToInt( TALDEVAN . sIsSourceSelected ( (ushort)( LOOP - 1 ) ) > 0 )) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 366;
                            SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 370;
                            SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 354;
                        } 
                    
                    } 
                
                else 
                    { 
                    // A failed poll clears all flags. The next successful poll restores them, so a
                    // brief outage shows as an empty list for about a second.
                    __context__.SourceCodeLine = 376;
                    ushort __FN_FORSTART_VAL__2 = (ushort) (1);
                    ushort __FN_FOREND_VAL__2 = (ushort)MAX_SOURCE_INFO; 
                    int __FN_FORSTEP_VAL__2 = (int)1; 
                    for ( LOOP  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ((LOOP  >= __FN_FORSTART_VAL__2) && (LOOP  <= __FN_FOREND_VAL__2))  : ((LOOP  <= __FN_FORSTART_VAL__2) && (LOOP  >= __FN_FOREND_VAL__2)) ; LOOP  += (ushort)__FN_FORSTEP_VAL__2) 
                        { 
                        __context__.SourceCodeLine = 378;
                        SOURCE_VISIBLE [ LOOP]. Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 379;
                        SOURCE_SELECTED [ LOOP]. Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 376;
                        }
                    
                    } 
                
                __context__.SourceCodeLine = 382;
                // The one-second pause between polls sets how fast outside changes show up, and
                // how often the library is called.
                Functions.Delay ( (ushort) ( 100 ) ) ; 
                __context__.SourceCodeLine = 349;
                }
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    /// <summary>
    /// Creates every signal, registers each under its join number, and attaches the event handlers.
    /// FunctionMain and the handlers index these objects, so this must run before them.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        // Socket info for one socket supplies the host-name resolver used by the module's
        // parameters.
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
        
        SOURCE_INFO = new Crestron.Logos.SplusObjects.DigitalInput( SOURCE_INFO__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_INFO__DigitalInput__, SOURCE_INFO );
        
        SOURCE_ADD = new Crestron.Logos.SplusObjects.DigitalInput( SOURCE_ADD__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_ADD__DigitalInput__, SOURCE_ADD );
        
        ENABLE_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_INPUT__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_INPUT__DigitalInput__, ENABLE_INPUT );
        
        // InOutArray is 1-based, hence i+1. The element's join is base+i, and the second
        // constructor argument passes the block's base join.
        SOURCE_DELETE_BY_INDEX = new InOutArray<DigitalInput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            // Delete button i+1 takes join 4+i, so buttons 1 to 8 are joins 4 to 11. That position
            // is what GetLastModifiedArrayIndex reports to the delete handler.
            SOURCE_DELETE_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SOURCE_DELETE_BY_INDEX__DigitalInput__ + i, SOURCE_DELETE_BY_INDEX__DigitalInput__, this );
            m_DigitalInputList.Add( SOURCE_DELETE_BY_INDEX__DigitalInput__ + i, SOURCE_DELETE_BY_INDEX[i+1] );
        }
        
        SOURCE_SELECT_BY_INDEX = new InOutArray<DigitalInput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            SOURCE_SELECT_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SOURCE_SELECT_BY_INDEX__DigitalInput__ + i, SOURCE_SELECT_BY_INDEX__DigitalInput__, this );
            m_DigitalInputList.Add( SOURCE_SELECT_BY_INDEX__DigitalInput__ + i, SOURCE_SELECT_BY_INDEX[i+1] );
        }
        
        ENABLE_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( ENABLE_SELECT_OUTPUT__DigitalOutput__, this );
        m_DigitalOutputList.Add( ENABLE_SELECT_OUTPUT__DigitalOutput__, ENABLE_SELECT_OUTPUT );
        
        // Output arrays follow the same pattern without the base argument. Slot k of
        // SOURCE_VISIBLE is digital output join k.
        SOURCE_VISIBLE = new InOutArray<DigitalOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            SOURCE_VISIBLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_VISIBLE__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SOURCE_VISIBLE__DigitalOutput__ + i, SOURCE_VISIBLE[i+1] );
        }
        
        SOURCE_SELECTED = new InOutArray<DigitalOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            SOURCE_SELECTED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( SOURCE_SELECTED__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SOURCE_SELECTED__DigitalOutput__ + i, SOURCE_SELECTED[i+1] );
        }
        
        ENABLE_OUTPUT = new InOutArray<DigitalOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            ENABLE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ENABLE_OUTPUT__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( ENABLE_OUTPUT__DigitalOutput__ + i, ENABLE_OUTPUT[i+1] );
        }
        
        TTL_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.AnalogOutput( TTL_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( TTL_SELECT_OUTPUT__AnalogSerialOutput__, TTL_SELECT_OUTPUT );
        
        STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
        
        SOURCE_COUNT = new Crestron.Logos.SplusObjects.AnalogOutput( SOURCE_COUNT__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SOURCE_COUNT__AnalogSerialOutput__, SOURCE_COUNT );
        
        STATE_OUTPUT = new InOutArray<AnalogOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            STATE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( STATE_OUTPUT__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( STATE_OUTPUT__AnalogSerialOutput__ + i, STATE_OUTPUT[i+1] );
        }
        
        TTL_OUTPUT = new InOutArray<AnalogOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            // TTL slot k is analog join 90+k, the last block, ending at 98.
            TTL_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( TTL_OUTPUT__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( TTL_OUTPUT__AnalogSerialOutput__ + i, TTL_OUTPUT[i+1] );
        }
        
        // The cookie input holds at most 256 characters. Its change handler forwards the value to
        // the library.
        COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
        
        UID_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( UID_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( UID_SELECT_OUTPUT__AnalogSerialOutput__, UID_SELECT_OUTPUT );
        
        NAME_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( NAME_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( NAME_SELECT_OUTPUT__AnalogSerialOutput__, NAME_SELECT_OUTPUT );
        
        DST_IP_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( DST_IP_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DST_IP_SELECT_OUTPUT__AnalogSerialOutput__, DST_IP_SELECT_OUTPUT );
        
        DST_PORT_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DST_PORT_SELECT_OUTPUT__AnalogSerialOutput__, DST_PORT_SELECT_OUTPUT );
        
        PAYLOAD_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( PAYLOAD_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( PAYLOAD_SELECT_OUTPUT__AnalogSerialOutput__, PAYLOAD_SELECT_OUTPUT );
        
        DEPTH_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( DEPTH_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEPTH_SELECT_OUTPUT__AnalogSerialOutput__, DEPTH_SELECT_OUTPUT );
        
        CHANNEL_NUM_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( CHANNEL_NUM_SELECT_OUTPUT__AnalogSerialOutput__, CHANNEL_NUM_SELECT_OUTPUT );
        
        DSCP_SELECT_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( DSCP_SELECT_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DSCP_SELECT_OUTPUT__AnalogSerialOutput__, DSCP_SELECT_OUTPUT );
        
        // String output arrays share the analog join space. UID slots 1 to 8 are joins 11 to 18,
        // directly after SOURCE_COUNT at 10.
        UID_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            UID_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( UID_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( UID_OUTPUT__AnalogSerialOutput__ + i, UID_OUTPUT[i+1] );
        }
        
        NAME_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            NAME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NAME_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( NAME_OUTPUT__AnalogSerialOutput__ + i, NAME_OUTPUT[i+1] );
        }
        
        DST_IP_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            DST_IP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( DST_IP_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( DST_IP_OUTPUT__AnalogSerialOutput__ + i, DST_IP_OUTPUT[i+1] );
        }
        
        DST_PORT_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            DST_PORT_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( DST_PORT_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( DST_PORT_OUTPUT__AnalogSerialOutput__ + i, DST_PORT_OUTPUT[i+1] );
        }
        
        PAYLOAD_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            PAYLOAD_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( PAYLOAD_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( PAYLOAD_OUTPUT__AnalogSerialOutput__ + i, PAYLOAD_OUTPUT[i+1] );
        }
        
        DEPTH_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            DEPTH_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( DEPTH_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( DEPTH_OUTPUT__AnalogSerialOutput__ + i, DEPTH_OUTPUT[i+1] );
        }
        
        CHANNEL_NUM_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            CHANNEL_NUM_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( CHANNEL_NUM_OUTPUT__AnalogSerialOutput__ + i, CHANNEL_NUM_OUTPUT[i+1] );
        }
        
        DSCP_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            DSCP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( DSCP_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( DSCP_OUTPUT__AnalogSerialOutput__ + i, DSCP_OUTPUT[i+1] );
        }
        
        SDP_OUTPUT = new InOutArray<StringOutput>( MAX_SOURCE_INFO, this );
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
        {
            SDP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( SDP_OUTPUT__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( SDP_OUTPUT__AnalogSerialOutput__ + i, SDP_OUTPUT[i+1] );
        }
        
        // The two parameters register under joins 10 and 11 in the parameter list, which is
        // separate from the signal lists.
        HOSTIP = new Crestron.Logos.SplusObjects.StringParameter( HOSTIP__Parameter__, this );
        m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
        
        SERIALNUMBER = new Crestron.Logos.SplusObjects.StringParameter( SERIALNUMBER__Parameter__, this );
        m_ParameterList.Add( SERIALNUMBER__Parameter__, SERIALNUMBER );
        
        // ENABLE_DEBUG reacts to both edges. The other digital inputs react only to a rising push.
        ENABLE_DEBUG.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
        SOURCE_INFO.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SOURCE_INFO_OnPush_1, false ) );
        SOURCE_ADD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SOURCE_ADD_OnPush_2, false ) );
        // Every select button gets the same handler, which tells them apart by the index of the
        // signal that fired.
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
            SOURCE_SELECT_BY_INDEX[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SOURCE_SELECT_BY_INDEX_OnPush_3, false ) );
            
        for( uint i = 0; i < MAX_SOURCE_INFO; i++ )
            SOURCE_DELETE_BY_INDEX[i+1].OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SOURCE_DELETE_BY_INDEX_OnPush_4, false ) );
            
        ENABLE_INPUT.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLE_INPUT_OnPush_5, false ) );
        COOKIE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( COOKIE_OnChange_6, false ) );
        // The non-volatile store has no fields, so this registers an empty attribute list and the
        // module keeps no data across restarts.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        
        // The library object is created here, so TALDEVAN is null until this runs; FunctionMain
        // and the handlers depend on it.
        TALDEVAN = new proConvertAES67Lib.MainProg();
        
        
    }
    
    /// <summary>
    /// Wraps the platform event so its bool results come back as 1 or 0, the integer truth values
    /// this code uses.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    };
    
    /// <summary>
    /// Same wrapper for the platform mutex. WaitForMutex reports success as 1 and failure as 0.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
     };
    
    /// <summary>
    /// Empty structure used as the module's non-volatile store. LogosSplusInitialize assigns it to
    /// NVRAM.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
        }
    
    }
}
