/*
 * Links a SIMPL+ logic module to one proConvertAES67Lib.MainProg instance held in TALDEVAN, which
 * every handler and FunctionMain go through. LogosSplusInitialize builds each input, output and
 * parameter and registers it under its index constant, and LogosSimplSharpInitialize creates the
 * library object. FunctionMain then waits and hands the library its debug flag and the HOSTIP
 * parameter as host address. A push on SINK_APPLY reads the current values of every string input
 * except COOKIE, the manual flag and both analog inputs in one sSinkApply call and writes its
 * result to STATUS. COOKIE changes go to sSetApiCookie and ENABLE_DEBUG changes go to pDebugging.
 */
using Crestron.SimplSharp;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using System;
#pragma warning disable CS0109 // Public member hides inherited member - without this we would have to declare "new" on every evey SIMPL+ variable
#pragma warning disable CS1591 // No XML-doc warnings on public Symbol declarations - SIMPL+ developer is expected to create their own build doc
#pragma warning disable CS0162 // Unreachable code reachable - Some SIMPL+ Sourcecode will produce unreachable code, which is okay

namespace UserModule_PROCONVERTAES67_SINKAPPLY
{
    public class UserModuleClass_PROCONVERTAES67_SINKAPPLY : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Digital inputs are numbered 0 to 2 in their own list, and each constant is used both to
        /// create its signal and as its key in m_DigitalInputList.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint SINK_APPLY__DigitalInput__ = 1;
        const uint IS_MANUAL_SELECT_INPUT__DigitalInput__ = 2;
        /// <summary>
        /// Analog and string inputs share one index sequence: the two analog inputs take 0 and 1,
        /// so the string inputs begin at COOKIE with 2 and run to 15. Adding an input means
        /// renumbering every later constant so the two lists stay free of overlaps.
        /// </summary>
        const uint MAX_DELAY_SELECT_INPUT__AnalogSerialInput__ = 0;
        const uint MAX_BUFFER_SELECT_INPUT__AnalogSerialInput__ = 1;
        const uint COOKIE__AnalogSerialInput__ = 2;
        const uint SINK_IDX_SELECT_INPUT__AnalogSerialInput__ = 3;
        const uint NAME_SELECT_INPUT__AnalogSerialInput__ = 4;
        const uint SOURCE_NAME_SELECT_INPUT__AnalogSerialInput__ = 5;
        const uint SOURCE_SRC_IP_SELECT_INPUT__AnalogSerialInput__ = 6;
        const uint SOURCE_SRC_MAC_SELECT_INPUT__AnalogSerialInput__ = 7;
        const uint SOURCE_DST_IP_SELECT_INPUT__AnalogSerialInput__ = 8;
        const uint SOURCE_DST_PORT_SELECT_INPUT__AnalogSerialInput__ = 9;
        const uint SSRC_SELECT_INPUT__AnalogSerialInput__ = 10;
        const uint SAMPLE_RATE_SELECT_INPUT__AnalogSerialInput__ = 11;
        const uint DEPTH_SELECT_INPUT__AnalogSerialInput__ = 12;
        const uint CHANNEL_NUM_SELECT_INPUT__AnalogSerialInput__ = 13;
        const uint PTIME_SELECT_INPUT__AnalogSerialInput__ = 14;
        const uint MEDIA_CLK_OFFSET_SELECT_INPUT__AnalogSerialInput__ = 15;
        
        /// <summary>
        /// STATUS is the only output and receives whatever sSinkApply returns on each SINK_APPLY
        /// push.
        /// </summary>
        const uint STATUS__AnalogSerialOutput__ = 0;
        
        /// <summary>
        /// Parameters are kept in m_ParameterList, apart from the signal lists, so this index does
        /// not clash with the string input that also uses 10.
        /// </summary>
        const uint HOSTIP__Parameter__ = 10;
        
        DigitalInput ENABLE_DEBUG;
        DigitalInput SINK_APPLY;
        DigitalInput IS_MANUAL_SELECT_INPUT;
        AnalogInput MAX_DELAY_SELECT_INPUT;
        AnalogInput MAX_BUFFER_SELECT_INPUT;
        StringInput COOKIE;
        StringInput SINK_IDX_SELECT_INPUT;
        StringInput NAME_SELECT_INPUT;
        StringInput SOURCE_NAME_SELECT_INPUT;
        StringInput SOURCE_SRC_IP_SELECT_INPUT;
        StringInput SOURCE_SRC_MAC_SELECT_INPUT;
        StringInput SOURCE_DST_IP_SELECT_INPUT;
        StringInput SOURCE_DST_PORT_SELECT_INPUT;
        StringInput SSRC_SELECT_INPUT;
        StringInput SAMPLE_RATE_SELECT_INPUT;
        StringInput DEPTH_SELECT_INPUT;
        StringInput CHANNEL_NUM_SELECT_INPUT;
        StringInput PTIME_SELECT_INPUT;
        StringInput MEDIA_CLK_OFFSET_SELECT_INPUT;
        AnalogOutput STATUS;
        /// <summary>
        /// Stays null until LogosSimplSharpInitialize runs, and is never replaced afterwards, so
        /// every call in this class goes to that single library object.
        /// </summary>
        proConvertAES67Lib.MainProg TALDEVAN;
        StringParameter HOSTIP;
        /// <summary>
        /// Holds a structure with no fields and is handed to the base class as NVRAM at the end of
        /// LogosSplusInitialize.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Runs on every change of the input, so pDebugging receives 1 on a push and 0 on a release.
        /// </summary>
        object ENABLE_DEBUG_OnChange_0(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 85;
                // A digital input's value is 0 or 1, so the cast only changes its type, not its
                // value.
                TALDEVAN . pDebugging = (ushort) ( ENABLE_DEBUG  .Value ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Registered with OnDigitalPush, so only the rising edge of SINK_APPLY runs it and a release
    /// does nothing. Inputs are read at the moment of the push, so values changed later take effect
    /// only on the next push.
    /// </summary>
    object SINK_APPLY_OnPush_1(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 90;
                // Arguments are matched by position to sSinkApply, so reordering any of them sends
                // a value into the wrong field. The analog values are read as ushort (0 to 65535).
                // If the call throws, ObjectCatchHandler handles it and STATUS keeps its previous
                // value. If it returns a negative integer, the cast wraps it, so -1 shows as
                // 65535.
                STATUS  .Value = (ushort) ( TALDEVAN.sSinkApply( SINK_IDX_SELECT_INPUT .ToString() , NAME_SELECT_INPUT .ToString() , (ushort)( IS_MANUAL_SELECT_INPUT  .Value ), SOURCE_NAME_SELECT_INPUT .ToString() , SOURCE_SRC_IP_SELECT_INPUT .ToString() , SOURCE_SRC_MAC_SELECT_INPUT .ToString() , SOURCE_DST_IP_SELECT_INPUT .ToString() , SOURCE_DST_PORT_SELECT_INPUT .ToString() , SSRC_SELECT_INPUT .ToString() , SAMPLE_RATE_SELECT_INPUT .ToString() , DEPTH_SELECT_INPUT .ToString() , CHANNEL_NUM_SELECT_INPUT .ToString() , PTIME_SELECT_INPUT .ToString() , MEDIA_CLK_OFFSET_SELECT_INPUT .ToString() , (ushort)( MAX_DELAY_SELECT_INPUT .UshortValue ), (ushort)( MAX_BUFFER_SELECT_INPUT .UshortValue ) ) ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Runs on every change of COOKIE, including a change to an empty string, and forwards that
    /// value as it stands.
    /// </summary>
    object COOKIE_OnChange_2(object __EventInfo__)
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs) __EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 95;
                // COOKIE reaches the library only through this call, so the cookie in use is
                // whichever value arrived last. SINK_APPLY does not pass it itself.
                TALDEVAN.sSetApiCookie ( COOKIE .ToSimplSharpString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Runs once at program start, after both initialize methods, so TALDEVAN already exists here.
    /// </summary>
    public override object FunctionMain (  object __obj__ )
        { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                __context__.SourceCodeLine = 100;
                // Pauses before setting the library properties below. Handlers can still run
                // during this wait, and any call they make to TALDEVAN then happens before pHostIp
                // has been set by this module.
                Functions.Delay (  (int) ( 100 ) ) ; 
                __context__.SourceCodeLine = 102;
                // Debug output starts on regardless of ENABLE_DEBUG. A later ENABLE_DEBUG change
                // overwrites this value.
                TALDEVAN . pDebugging = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 104;
                // HOSTIP is read only here, once per program start, so the library keeps this host
                // address for the rest of the run.
                TALDEVAN . pHostIp = HOSTIP . ToString ( ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            }
        
        /// <summary>
        /// The structure declares no members, so the module keeps nothing in nonvolatile memory.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Creates every signal and parameter object and records each under its index constant,
        /// then attaches the three event handlers. The handlers depend on these fields, so they are
        /// registered only after every signal exists. It does not create TALDEVAN;
        /// LogosSimplSharpInitialize does.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            _SplusNVRAM = new SplusNVRAM( this );
            
            ENABLE_DEBUG = new DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
            
            SINK_APPLY = new DigitalInput( SINK_APPLY__DigitalInput__, this );
            m_DigitalInputList.Add( SINK_APPLY__DigitalInput__, SINK_APPLY );
            
            IS_MANUAL_SELECT_INPUT = new DigitalInput( IS_MANUAL_SELECT_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( IS_MANUAL_SELECT_INPUT__DigitalInput__, IS_MANUAL_SELECT_INPUT );
            
            MAX_DELAY_SELECT_INPUT = new AnalogInput( MAX_DELAY_SELECT_INPUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( MAX_DELAY_SELECT_INPUT__AnalogSerialInput__, MAX_DELAY_SELECT_INPUT );
            
            MAX_BUFFER_SELECT_INPUT = new AnalogInput( MAX_BUFFER_SELECT_INPUT__AnalogSerialInput__, this );
            m_AnalogInputList.Add( MAX_BUFFER_SELECT_INPUT__AnalogSerialInput__, MAX_BUFFER_SELECT_INPUT );
            
            STATUS = new AnalogOutput( STATUS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
            
            // Each string input is created with 256 as its declared maximum length. The same value
            // is repeated for every string input below.
            COOKIE = new StringInput( COOKIE__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
            
            SINK_IDX_SELECT_INPUT = new StringInput( SINK_IDX_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SINK_IDX_SELECT_INPUT__AnalogSerialInput__, SINK_IDX_SELECT_INPUT );
            
            NAME_SELECT_INPUT = new StringInput( NAME_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( NAME_SELECT_INPUT__AnalogSerialInput__, NAME_SELECT_INPUT );
            
            SOURCE_NAME_SELECT_INPUT = new StringInput( SOURCE_NAME_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_NAME_SELECT_INPUT__AnalogSerialInput__, SOURCE_NAME_SELECT_INPUT );
            
            SOURCE_SRC_IP_SELECT_INPUT = new StringInput( SOURCE_SRC_IP_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_SRC_IP_SELECT_INPUT__AnalogSerialInput__, SOURCE_SRC_IP_SELECT_INPUT );
            
            SOURCE_SRC_MAC_SELECT_INPUT = new StringInput( SOURCE_SRC_MAC_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_SRC_MAC_SELECT_INPUT__AnalogSerialInput__, SOURCE_SRC_MAC_SELECT_INPUT );
            
            SOURCE_DST_IP_SELECT_INPUT = new StringInput( SOURCE_DST_IP_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_DST_IP_SELECT_INPUT__AnalogSerialInput__, SOURCE_DST_IP_SELECT_INPUT );
            
            SOURCE_DST_PORT_SELECT_INPUT = new StringInput( SOURCE_DST_PORT_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SOURCE_DST_PORT_SELECT_INPUT__AnalogSerialInput__, SOURCE_DST_PORT_SELECT_INPUT );
            
            SSRC_SELECT_INPUT = new StringInput( SSRC_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SSRC_SELECT_INPUT__AnalogSerialInput__, SSRC_SELECT_INPUT );
            
            SAMPLE_RATE_SELECT_INPUT = new StringInput( SAMPLE_RATE_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( SAMPLE_RATE_SELECT_INPUT__AnalogSerialInput__, SAMPLE_RATE_SELECT_INPUT );
            
            DEPTH_SELECT_INPUT = new StringInput( DEPTH_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( DEPTH_SELECT_INPUT__AnalogSerialInput__, DEPTH_SELECT_INPUT );
            
            CHANNEL_NUM_SELECT_INPUT = new StringInput( CHANNEL_NUM_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( CHANNEL_NUM_SELECT_INPUT__AnalogSerialInput__, CHANNEL_NUM_SELECT_INPUT );
            
            PTIME_SELECT_INPUT = new StringInput( PTIME_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( PTIME_SELECT_INPUT__AnalogSerialInput__, PTIME_SELECT_INPUT );
            
            MEDIA_CLK_OFFSET_SELECT_INPUT = new StringInput( MEDIA_CLK_OFFSET_SELECT_INPUT__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( MEDIA_CLK_OFFSET_SELECT_INPUT__AnalogSerialInput__, MEDIA_CLK_OFFSET_SELECT_INPUT );
            
            HOSTIP = new StringParameter( HOSTIP__Parameter__, this );
            m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
            
            
            // ENABLE_DEBUG reacts to both edges, SINK_APPLY only to a push, and COOKIE to any new
            // string. None of the other inputs has a handler, so their values are only read when
            // SINK_APPLY is pushed.
            ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
            SINK_APPLY.OnDigitalPush.Add( new InputChangeHandlerWrapper( SINK_APPLY_OnPush_1, false ) );
            COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_2, false ) );
            // Runs after all signals are registered, and the structure is then exposed to the base
            // class as NVRAM.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// Creates the library object. Every handler and FunctionMain use TALDEVAN without a null
        /// check, so this must run before any of them.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            // A new MainProg is made each time this runs, so one library instance belongs to each
            // module instance.
            TALDEVAN  = new proConvertAES67Lib.MainProg();
            
            
        }
        
        /// <summary>
        /// Passes the instance name, reference ID and string encoding straight to SplusObject; all
        /// setup happens in the two initialize methods.
        /// </summary>
        public UserModuleClass_PROCONVERTAES67_SINKAPPLY ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ){}
        
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, giving an integer flag in place of a bool.
        /// </summary>
        public int IsNull ( object obj )
        {
            return (obj == null) ? 1 : 0;
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait report success as 1 and failure as 0 instead of
        /// a bool. Wait passes its timeout through unchanged, in milliseconds.
        /// </summary>
        public class __CEvent__ : CEvent
        { 
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            public int Wait( int timeOutInMs ){ return base.Wait( timeOutInMs ) ? 1 : 0; }
        } 
        
        /// <summary>
        /// Wraps CMutex in the same way: WaitForMutex returns 1 on success and 0 otherwise, and
        /// Close and ReleaseMutex call the base methods directly.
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
