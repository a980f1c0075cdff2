/*
 * Connects a control program's signals to a proConvertAES67Lib.MainProg instance held in MAGEWELL,
 * to list discovered sources in 150 slots and to select one of them by slot. LogosSplusInitialize
 * builds the signals and attaches the handlers, LogosSimplSharpInitialize creates MAGEWELL, and
 * FunctionMain passes it the host IP parameter and registers the two callback methods. A push on
 * NDI_RECEIVER_FIND or on a slot of NDI_SOURCE_SELECT_BY_INDEX calls the library and writes its
 * return code to STATUS. When that code is 0, it redraws the per-slot visible and selected outputs
 * from FIND_COUNT and the library's selection test. The registered callbacks, when invoked with an
 * NdiReceiverFindArg, fill FIND_COUNT and the per-slot name and URL strings, or the chosen
 * source's strings, so FIND_COUNT is state shared between the callback that writes it and the push
 * handlers that read it.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;

namespace UserModule_PROCONVERTAES67_NDIRECEIVERFIND
{
    public class UserModuleClass_PROCONVERTAES67_NDIRECEIVERFIND : SplusObject
    {
        /// <summary>
        /// Static, so this one lock object is shared by every instance of the module in the
        /// program.
        /// </summary>
        private static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Each kind of signal has its own numbering, so ENABLE_DEBUG and STATUS can both use 0
        /// without clashing.
        /// </summary>
        private const uint ENABLE_DEBUG__DigitalInput__ = 0;
        private const uint NDI_RECEIVER_FIND__DigitalInput__ = 1;
        /// <summary>
        /// Base of a 150-input array: NDI_SOURCE_SELECT_BY_INDEX takes digital inputs 2 through
        /// 151.
        /// </summary>
        private const uint NDI_SOURCE_SELECT_BY_INDEX__DigitalInput__ = 2;
        private const uint COOKIE__AnalogSerialInput__ = 0;
        private const uint STATUS__AnalogSerialOutput__ = 0;
        private const uint FIND_COUNT__AnalogSerialOutput__ = 1;
        private const uint ALIAS_OUTPUT__AnalogSerialOutput__ = 2;
        private const uint NDI_NAME_OUTPUT__AnalogSerialOutput__ = 3;
        private const uint URL_OUTPUT__AnalogSerialOutput__ = 4;
        private const uint NDI_SOURCE_VISIBLE__DigitalOutput__ = 0;
        /// <summary>
        /// NDI_SOURCE_VISIBLE takes digital outputs 0 to 149, so NDI_SOURCE_SELECTED starts at 150
        /// and takes 150 to 299; resizing the arrays means moving this base.
        /// </summary>
        private const uint NDI_SOURCE_SELECTED__DigitalOutput__ = 150;
        /// <summary>
        /// Analog and serial outputs share one numbering: STATUS 0 through URL_OUTPUT 4, then
        /// NDI_NAME takes 5 to 154 and URL, based at 155, takes 155 to 304.
        /// </summary>
        private const uint NDI_NAME__AnalogSerialOutput__ = 5;
        private const uint URL__AnalogSerialOutput__ = 155;
        private const uint HOSTIP__Parameter__ = 10;
        
        private Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
        private Crestron.Logos.SplusObjects.DigitalInput NDI_RECEIVER_FIND;
        private InOutArray<DigitalInput> NDI_SOURCE_SELECT_BY_INDEX;
        private Crestron.Logos.SplusObjects.StringInput COOKIE;
        private Crestron.Logos.SplusObjects.AnalogOutput STATUS;
        private Crestron.Logos.SplusObjects.AnalogOutput FIND_COUNT;
        private Crestron.Logos.SplusObjects.StringOutput ALIAS_OUTPUT;
        private Crestron.Logos.SplusObjects.StringOutput NDI_NAME_OUTPUT;
        private Crestron.Logos.SplusObjects.StringOutput URL_OUTPUT;
        private InOutArray<DigitalOutput> NDI_SOURCE_VISIBLE;
        private InOutArray<DigitalOutput> NDI_SOURCE_SELECTED;
        private InOutArray<StringOutput> NDI_NAME;
        private InOutArray<StringOutput> URL;
        /// <summary>
        /// Created in LogosSimplSharpInitialize and set up in FunctionMain; every handler and
        /// callback in this class reaches the library through it.
        /// </summary>
        private proConvertAES67Lib.MainProg MAGEWELL;
        private Crestron.Logos.SplusObjects.StringParameter HOSTIP;
        private SplusNVRAM _SplusNVRAM;
        
        private object ENABLE_DEBUG_OnChange_0(Object __EventInfo__)
        {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                 
                 
                 	__context__.SourceCodeLine = 89;
                // The switch's state is passed on every change, so the value sent is the level seen
                // when the change is handled.
                MAGEWELL . pDebugging  =  (ushort) ( ENABLE_DEBUG . Value ) ; 
                
                 	
                
            }
            catch (System.Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
        }
        
    
                 /// <summary>
                 /// Callback registered in FunctionMain as NdiReceiverFindCallBack; it writes the
                 /// count and then rewrites all 150 name and URL slots, so slots beyond the new
                 /// count lose any strings left from an earlier, longer result. It starts with the
                 /// delegate-thread start code, as it is entered from library code rather than from
                 /// a signal, and has no catch, so an exception reaches the caller.
                 /// </summary>
                 public void NDIRECEIVERFINDFUNCTION (  proConvertAES67Lib.NdiReceiverFindArg ARG )
    {
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 0 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort) ( 0 ) ;
        ushort I = 0;
        
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 95;
            // The item count is kept as the cut-off between filled and cleared slots.
            __FN_FOREND_VAL__1 = (ushort)( ARG.GetItemCount() ) ; 
            __context__.SourceCodeLine = 96;
            FIND_COUNT . Value = (ushort) ( ARG.GetItemCount() ) ; 
            __context__.SourceCodeLine = 97;
            __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
            ushort __FN_FOREND_VAL__2 = (ushort) ( 150 ) ;
            int __FN_FORSTEP_VAL__2 = (int)( 1 ) ;
            for ( I  = (ushort)( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                { 
                __context__.SourceCodeLine = 99;
                // I - 1 is computed as int, so slot 1 tests 0 < count. With a count of 3, slots 1
                // to 3 take ndiName[0] to ndiName[2] and URL entries likewise, and slots 4 to 150
                // are cleared; with a count of 0, every slot is cleared.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I - 1 < __FN_FOREND_VAL__1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 101;
                    NDI_NAME [ I] . UpdateValue ( ( ARG.ndiName[I - 1] )  ) ; 
                    __context__.SourceCodeLine = 102;
                    URL [ I] . UpdateValue ( ( ARG.url[I - 1] )  ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 106;
                    // Empty strings are written rather than skipping, so stale entries never
                    // remain visible.
                    NDI_NAME [ I] . UpdateValue ( "" ) ; 
                    __context__.SourceCodeLine = 107;
                    URL [ I] . UpdateValue ( "" ) ; 
                    } 
                
                
                } 
            
            
        }
        finally { ObjectFinallyHandler(); }
        }
    /// <summary>
    /// Callback registered as NdiReceiverFindSelectCallBack; INDEX is used directly as an index
    /// into the arg's arrays, with no shift by one, unlike the slot loops.
    /// </summary>
    public void NDIRECEIVERFINDSELECTFUNCTION (  proConvertAES67Lib.NdiReceiverFindArg ARG , ushort INDEX )
    {
        
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            __context__.SourceCodeLine = 115;
            // ALIAS_OUTPUT and NDI_NAME_OUTPUT receive the same string.
            ALIAS_OUTPUT  .  UpdateValue  ( ARG . ndiName [ INDEX ]  ) ; 
            __context__.SourceCodeLine = 116;
            NDI_NAME_OUTPUT  .  UpdateValue  ( ARG . ndiName [ INDEX ]  ) ; 
            __context__.SourceCodeLine = 117;
            URL_OUTPUT  .  UpdateValue  ( ARG . url [ INDEX ]  ) ; 
            
        }
        finally { ObjectFinallyHandler(); }
        }
    
     
    /// <summary>
    /// Runs on the rising edge of NDI_RECEIVER_FIND: starts a find and redraws the slot flags
    /// according to the returned code.
    /// </summary>
    private object NDI_RECEIVER_FIND_OnPush_1(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
             
             
            ushort __FN_FORSTART_VAL__1 = 0;
            ushort I = 0;
            	__context__.SourceCodeLine = 123;
            // The return code is shown on STATUS as is; only 0 is treated as success below.
            STATUS . Value = (ushort) ( MAGEWELL . sNdiReceiverFind () ) ; 
            __context__.SourceCodeLine = 124;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STATUS.Value == 0 ))  ) )
                { 
                __context__.SourceCodeLine = 126;
                __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
                ushort __FN_FOREND_VAL__2 = (ushort) ( 150 ) ;
                int __FN_FORSTEP_VAL__2 = (int)( 1 ) ;
                for ( I  = (ushort)( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                    { 
                    __context__.SourceCodeLine = 128;
                    // Reads FIND_COUNT as it stands at this moment, which is the count last
                    // written by NDIRECEIVERFINDFUNCTION. With a FIND_COUNT of 2, slots 1 and 2
                    // turn visible and the rest turn off.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I - 1 < FIND_COUNT.Value))  ) ) 
                        { 
                        __context__.SourceCodeLine = 130;
                        NDI_SOURCE_VISIBLE [ I] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 134;
                        NDI_SOURCE_VISIBLE [ I] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 136;
                    // && short-circuits, so sIsNdiReceiverFindSelected is called only for slots
                    // within FIND_COUNT, with the zero-based index I - 1; any result above 0 marks
                    // the slot as selected.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt (I - 1 < FIND_COUNT.Value) ) && Functions.TestForTrue ( Functions.BoolToInt (MAGEWELL.sIsNdiReceiverFindSelected( (ushort)((I) - 1) ) > 0) ) ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 138;
                        NDI_SOURCE_SELECTED [ I] . Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 142;
                        NDI_SOURCE_SELECTED [ I] . Value = (ushort) ( 0 ) ; 
                        } 
                    
                    
                    } 
                
                } 
            
            else 
                { 
                // Any nonzero code turns every visible and selected flag off, whatever FIND_COUNT
                // holds.
                __context__.SourceCodeLine = 148;
                __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
                ushort __FN_FOREND_VAL__2 = (ushort) ( 150 ) ;
                int __FN_FORSTEP_VAL__2 = (int)( 1 ) ;
                for ( I  = (ushort)( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                    { 
                    __context__.SourceCodeLine = 150;
                    NDI_SOURCE_VISIBLE [ I] . Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 151;
                    NDI_SOURCE_SELECTED [ I] . Value = (ushort) ( 0 ) ; 
                    
                    } 
                
                } 
            
            
        }
        catch (System.Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        }
        
    /// <summary>
    /// Shared by all 150 select inputs; the input that was pushed is found from the event args
    /// rather than from a separate handler per slot.
    /// </summary>
    private object NDI_SOURCE_SELECT_BY_INDEX_OnPush_2(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
             
             
            ushort __FN_FORSTART_VAL__1 = 0;
            ushort I = 0;
            	__context__.SourceCodeLine = 159;
            // GetLastModifiedArrayIndex gives the 1-based slot, so pushing slot 5 asks the library
            // for index 4.
            STATUS . Value = (ushort) ( MAGEWELL . sNdiReceiverFindSelectByIndex ( (ushort)( Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1 ) )) ; 
            __context__.SourceCodeLine = 160;
            // When selection fails, STATUS keeps its code and the slot flags are left exactly as
            // they were, since this if has no else.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STATUS.Value == 0 ))  ) )
                { 
                __context__.SourceCodeLine = 162;
                // After a successful selection a new find is run, and STATUS is overwritten by its
                // code, so a 0 here reports both calls.
                STATUS . Value = (ushort) ( MAGEWELL . sNdiReceiverFind () ) ; 
                __context__.SourceCodeLine = 163;
                // From here on the redraw matches the find handler: visible flags from FIND_COUNT,
                // selected flags from the library test.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STATUS.Value == 0 ))  ) )
                    { 
                    __context__.SourceCodeLine = 165;
                    __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
                    ushort __FN_FOREND_VAL__2 = (ushort) ( 150 ) ;
                    int __FN_FORSTEP_VAL__2 = (int)( 1 ) ;
                    for ( I  = (ushort)( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                        { 
                        __context__.SourceCodeLine = 167;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (I - 1 < FIND_COUNT.Value))  ) ) 
                            { 
                            __context__.SourceCodeLine = 169;
                            NDI_SOURCE_VISIBLE [ I] . Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 173;
                            NDI_SOURCE_VISIBLE [ I] . Value = (ushort) ( 0 ) ; 
                            } 
                        
                        __context__.SourceCodeLine = 175;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.TestForTrue ( Functions.BoolToInt (I - 1 < FIND_COUNT.Value) ) && Functions.TestForTrue ( Functions.BoolToInt (MAGEWELL.sIsNdiReceiverFindSelected( (ushort)((I) - 1) ) > 0) ) ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 177;
                            NDI_SOURCE_SELECTED [ I] . Value = (ushort) ( 1 ) ; 
                            } 
                        
                        else 
                            { 
                            __context__.SourceCodeLine = 181;
                            NDI_SOURCE_SELECTED [ I] . Value = (ushort) ( 0 ) ; 
                            } 
                        
                        
                        } 
                    
                    } 
                
                else 
                    { 
                    // The selection worked but the find that followed did not, so every flag is
                    // turned off.
                    __context__.SourceCodeLine = 187;
                    __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ; 
                    ushort __FN_FOREND_VAL__2 = (ushort) ( 150 ) ;
                    int __FN_FORSTEP_VAL__2 = (int)( 1 ) ;
                    for ( I  = (ushort)( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                        { 
                        __context__.SourceCodeLine = 189;
                        NDI_SOURCE_VISIBLE [ I] . Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 190;
                        NDI_SOURCE_SELECTED [ I] . Value = (ushort) ( 0 ) ; 
                        
                        } 
                    
                    } 
                
                } 
            
            
        }
        catch (System.Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        }
        
    /// <summary>
    /// Each change to COOKIE is passed on to the library in full, converted to a plain .NET string.
    /// </summary>
    private object COOKIE_OnChange_3(Object __EventInfo__)
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            
             
             	__context__.SourceCodeLine = 197;
            MAGEWELL . sSetApiCookie ( ( COOKIE . ToSimplSharpString() )) ; 
            
             	
            
        }
        catch (System.Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
    }
    
    /// <summary>
    /// Startup sequence: wait, switch debugging on, pass the host IP, then register both callbacks.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 203;
            // Until the lines below run, this module has given MAGEWELL no host IP or callbacks,
            // so a push arriving during this wait reaches a library object that is not yet set up.
            Functions.Delay ( (ushort) ( 100 ) ) ; 
            __context__.SourceCodeLine = 205;
            // Debugging starts on here whatever the debug input shows, until that input changes.
            MAGEWELL . pDebugging  =  (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 207;
            // HOSTIP is a module parameter, so the value is fixed for this instance and read once
            // here.
            MAGEWELL . pHostIp  =  HOSTIP . ToString() ; 
            __context__.SourceCodeLine = 209;
            // From this point the library can deliver results into this module; before it, results
            // have no handler here.
            MAGEWELL . NdiReceiverFindCallBack = new proConvertAES67Lib.MainProg.DelegateNdiReceiverFind( NDIRECEIVERFINDFUNCTION ); 
            __context__.SourceCodeLine = 210;
            MAGEWELL . NdiReceiverFindSelectCallBack = new proConvertAES67Lib.MainProg.DelegateNdiReceiverFindSelect( NDIRECEIVERFINDSELECTFUNCTION ); 
            
        
            
        
        }
        catch (System.Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    public override void LogosSplusInitialize()
    {
         // The NVRAM structure declares no fields, so nothing is kept across restarts.
         _SplusNVRAM = new SplusNVRAM( this ); 
        
        ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
        
        NDI_RECEIVER_FIND = new Crestron.Logos.SplusObjects.DigitalInput( NDI_RECEIVER_FIND__DigitalInput__, this );
        m_DigitalInputList.Add( NDI_RECEIVER_FIND__DigitalInput__, NDI_RECEIVER_FIND );
        
        // Each InOutArray holds 150 entries at indices 1 to 150, which is why every loop writes to
        // i+1.
        NDI_SOURCE_SELECT_BY_INDEX = new InOutArray<DigitalInput>( 150, this );
        for( uint i = 0; i < 150; i++ )
        {
            NDI_SOURCE_SELECT_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( NDI_SOURCE_SELECT_BY_INDEX__DigitalInput__ + i, NDI_SOURCE_SELECT_BY_INDEX__DigitalInput__, this );
            m_DigitalInputList.Add( NDI_SOURCE_SELECT_BY_INDEX__DigitalInput__ + i, NDI_SOURCE_SELECT_BY_INDEX[i+1] );
        }
        
        NDI_SOURCE_VISIBLE = new InOutArray<DigitalOutput>( 150, this );
        for( uint i = 0; i < 150; i++ )
        {
            NDI_SOURCE_VISIBLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( NDI_SOURCE_VISIBLE__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( NDI_SOURCE_VISIBLE__DigitalOutput__ + i, NDI_SOURCE_VISIBLE[i+1] );
        }
        
        NDI_SOURCE_SELECTED = new InOutArray<DigitalOutput>( 150, this );
        for( uint i = 0; i < 150; i++ )
        {
            NDI_SOURCE_SELECTED[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( NDI_SOURCE_SELECTED__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( NDI_SOURCE_SELECTED__DigitalOutput__ + i, NDI_SOURCE_SELECTED[i+1] );
        }
        
        STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
        
        FIND_COUNT = new Crestron.Logos.SplusObjects.AnalogOutput( FIND_COUNT__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( FIND_COUNT__AnalogSerialOutput__, FIND_COUNT );
        
        // COOKIE is created with a size of 256 characters.
        COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
        
        ALIAS_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( ALIAS_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( ALIAS_OUTPUT__AnalogSerialOutput__, ALIAS_OUTPUT );
        
        NDI_NAME_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( NDI_NAME_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( NDI_NAME_OUTPUT__AnalogSerialOutput__, NDI_NAME_OUTPUT );
        
        URL_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( URL_OUTPUT__AnalogSerialOutput__, this );
        m_StringOutputList.Add( URL_OUTPUT__AnalogSerialOutput__, URL_OUTPUT );
        
        NDI_NAME = new InOutArray<StringOutput>( 150, this );
        for( uint i = 0; i < 150; i++ )
        {
            NDI_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NDI_NAME__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( NDI_NAME__AnalogSerialOutput__ + i, NDI_NAME[i+1] );
        }
        
        URL = new InOutArray<StringOutput>( 150, this );
        for( uint i = 0; i < 150; i++ )
        {
            URL[i+1] = new Crestron.Logos.SplusObjects.StringOutput( URL__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( URL__AnalogSerialOutput__ + i, URL[i+1] );
        }
        
        HOSTIP = new Crestron.Logos.SplusObjects.StringParameter( HOSTIP__Parameter__, this );
        m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
        
        
        // Debug follows every change, both rising and falling, while the find and select inputs
        // react only to pushes.
        ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
        NDI_RECEIVER_FIND.OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_FIND_OnPush_1, false ) );
        // The same handler is added to each of the 150 select inputs; it tells them apart through
        // the event args.
        for( uint i = 0; i < 150; i++ )
            NDI_SOURCE_SELECT_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_SOURCE_SELECT_BY_INDEX_OnPush_2, false ) );
            
        COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_3, false ) );
        
        // The list is filled before the structure is handed to the base class through NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        // MAGEWELL is created here; FunctionMain sets it up afterwards.
        MAGEWELL = new proConvertAES67Lib.MainProg();
        
    }
    
    public UserModuleClass_PROCONVERTAES67_NDIRECEIVERFIND (string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType) : base(InstanceName, ReferenceID, nEncodingType) {}
    
    /// <summary>
    /// Reports null as 1 and anything else as 0, the integer form of a truth value used throughout
    /// this class.
    /// </summary>
    public int IsNull( object obj ) { return (obj == null) ? 1 : 0; }
    
    /// <summary>
    /// Empty structure; it exists so that the NVRAM field can be given a value.
    /// </summary>
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool.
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
    /// Wraps CMutex in the same way, turning the result of WaitForMutex into 1 or 0.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
}
}
