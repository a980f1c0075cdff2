/*
 * Connects control-system signals to one proConvertAES67Lib.MainProg instance, TALDEVAN.
 * LogosSplusInitialize builds the inputs, the STATUS output and the HOSTIP parameter, and attaches
 * handlers to three of them. LogosSimplSharpInitialize creates TALDEVAN, which every handler and
 * FunctionMain use, so it must run before any of them. FunctionMain waits, turns debugging on and
 * passes the host address. After that, the inputs forward their values to TALDEVAN, and a push on
 * SET_DATE_TIME reports its result on STATUS.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using proConvertAES67Lib;


namespace UserModule_PROCONVERTAES67_SETDATETIME
{
    public class UserModuleClass_PROCONVERTAES67_SETDATETIME : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Each signal kind is numbered from 0 in its own list, so these indexes overlap without
        /// clashing. Each constant is both the constructor index and the list key.
        /// </summary>
        private const uint ENABLE_DEBUG__DigitalInput__ = 0;
        private const uint SET_DATE_TIME__DigitalInput__ = 1;
        private const uint NTP_ENABLE_INPUT__DigitalInput__ = 2;
        private const uint NTP_SERVER1_INPUT__AnalogSerialInput__ = 0;
        private const uint NTP_SERVER2_INPUT__AnalogSerialInput__ = 1;
        private const uint TIME_INPUT__AnalogSerialInput__ = 2;
        private const uint COOKIE__AnalogSerialInput__ = 3;
        private const uint STATUS__AnalogSerialOutput__ = 0;
        /// <summary>
        /// This is the key under which HOSTIP is added to m_ParameterList, and the index it is
        /// built with.
        /// </summary>
        private const uint HOSTIP__Parameter__ = 10;
        
        Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
        Crestron.Logos.SplusObjects.DigitalInput SET_DATE_TIME;
        Crestron.Logos.SplusObjects.DigitalInput NTP_ENABLE_INPUT;
        Crestron.Logos.SplusObjects.StringInput NTP_SERVER1_INPUT;
        Crestron.Logos.SplusObjects.StringInput NTP_SERVER2_INPUT;
        Crestron.Logos.SplusObjects.StringInput TIME_INPUT;
        Crestron.Logos.SplusObjects.StringInput COOKIE;
        Crestron.Logos.SplusObjects.AnalogOutput STATUS;
        
          /// <summary>
          /// This stays null until LogosSimplSharpInitialize assigns it. Any handler or
          /// FunctionMain that runs before then fails on the first member access, and
          /// ObjectCatchHandler takes the exception.
          /// </summary>
          MainProg TALDEVAN; 
        
        StringParameter HOSTIP;
        
        SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Registered through OnDigitalChange, so it fires on both rising and falling edges.
        /// </summary>
        object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__);
                __context__.SourceCodeLine = 80;
                // Runs on every change of the input, so a push copies 1 and a release copies 0.
                TALDEVAN . pDebugging = (ushort) ( ENABLE_DEBUG  .Value ) ; 
                
                }
            
            catch ( System.Exception __e__ ) { ObjectCatchHandler ( __e__ ) ; }
            finally { ObjectFinallyHandler ( __SignalEventArg__ ) ; }
            return this;
            
            }
            
        /// <summary>
        /// Registered through OnPush only, so releasing SET_DATE_TIME does nothing. The NTP and
        /// time inputs have no handlers of their own, so their values reach TALDEVAN only here, as
        /// read at the moment of the push.
        /// </summary>
        object SET_DATE_TIME_OnPush_1 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__);
                __context__.SourceCodeLine = 84;
                // STATUS is written only here, so it holds the converted result of the last push
                // until the next one.
                STATUS  .Value = (ushort) ( TALDEVAN.sSetDateTime( (ushort) ( NTP_ENABLE_INPUT  .Value ) , NTP_SERVER1_INPUT  .ToString() , NTP_SERVER2_INPUT  .ToString() , TIME_INPUT  .ToString() ) ) ; 
                
                }
            
            catch ( System.Exception __e__ ) { ObjectCatchHandler ( __e__ ) ; }
            finally { ObjectFinallyHandler ( __SignalEventArg__ ) ; }
            return this;
            
            }
            
        /// <summary>
        /// Each new COOKIE value is forwarded whole to TALDEVAN. Nothing is kept in this class.
        /// </summary>
        object COOKIE_OnChange_2 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__);
                __context__.SourceCodeLine = 89;
                TALDEVAN . sSetApiCookie ( COOKIE  .ToSimplSharpString() ) ; 
                
                }
            
            catch ( System.Exception __e__ ) { ObjectCatchHandler ( __e__ ) ; }
            finally { ObjectFinallyHandler ( __SignalEventArg__ ) ; }
            return this;
            
            }
            
        /// <summary>
        /// Parameters are read only here, so HOSTIP reaches TALDEVAN once, at startup.
        /// </summary>
        public override object FunctionMain (  object __obj__ ) 
            { 
            try
            {
                SplusExecutionContext __context__ = SplusFunctionMainStartCode();
                
                __context__.SourceCodeLine = 94;
                // The delay comes before any TALDEVAN property is set, so those assignments happen
                // only after it has elapsed.
                Functions.Delay ( (ushort) ( 100 ) ) ; 
                __context__.SourceCodeLine = 96;
                // Debugging starts switched on regardless of the ENABLE_DEBUG input; only a later
                // change of that input replaces this value.
                TALDEVAN . pDebugging = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 98;
                // pHostIp receives the parameter text exactly as given, with no check or parsing
                // here.
                TALDEVAN . pHostIp = HOSTIP  .ToString() ; 
                
                
                
                }
                
            
            catch ( System.Exception __e__ ) { ObjectCatchHandler ( __e__ ) ; }
            finally { ObjectFinallyHandler( ); }
            return __obj__;
            
            }
            
        
        /// <summary>
        /// Returns 1 for null and 0 otherwise, an int rather than a bool.
        /// </summary>
        public int IsNull( Object obj ){ return (obj == null) ? 1 : 0; }
        
         /// <summary>
         /// Each signal object is built with its index constant and stored under the same key. A
         /// mismatch there would connect a signal to the wrong slot. Each string input is created
         /// with a length argument of 256.
         /// </summary>
         public override void LogosSplusInitialize()
         {
             SocketInfo __socketinfo__ = new SocketInfo( 1, this );
             InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
             
             _SplusNVRAM = new SplusNVRAM( this );
             
             ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
             m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
             
             SET_DATE_TIME = new Crestron.Logos.SplusObjects.DigitalInput( SET_DATE_TIME__DigitalInput__, this );
             m_DigitalInputList.Add( SET_DATE_TIME__DigitalInput__, SET_DATE_TIME );
             
             NTP_ENABLE_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( NTP_ENABLE_INPUT__DigitalInput__, this );
             m_DigitalInputList.Add( NTP_ENABLE_INPUT__DigitalInput__, NTP_ENABLE_INPUT );
             
             STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
             m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
             
             NTP_SERVER1_INPUT = new Crestron.Logos.SplusObjects.StringInput( NTP_SERVER1_INPUT__AnalogSerialInput__, 256, this );
             m_StringInputList.Add( NTP_SERVER1_INPUT__AnalogSerialInput__, NTP_SERVER1_INPUT );
             
             NTP_SERVER2_INPUT = new Crestron.Logos.SplusObjects.StringInput( NTP_SERVER2_INPUT__AnalogSerialInput__, 256, this );
             m_StringInputList.Add( NTP_SERVER2_INPUT__AnalogSerialInput__, NTP_SERVER2_INPUT );
             
             TIME_INPUT = new Crestron.Logos.SplusObjects.StringInput( TIME_INPUT__AnalogSerialInput__, 256, this );
             m_StringInputList.Add( TIME_INPUT__AnalogSerialInput__, TIME_INPUT );
             
             COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
             m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
             
             HOSTIP = new Crestron.Logos.SplusObjects.StringParameter( HOSTIP__Parameter__, this );
             m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
             
             
             // Only ENABLE_DEBUG, SET_DATE_TIME and COOKIE get handlers. The false argument is the
             // same for all three.
             ENABLE_DEBUG.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
             SET_DATE_TIME.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( SET_DATE_TIME_OnPush_1, false ) );
             COOKIE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( COOKIE_OnChange_2, false ) );
             
             // SplusNVRAM declares no fields, so there is nothing to populate beyond its base.
             _SplusNVRAM.PopulateCustomAttributeList( true );
             
             NVRAM = _SplusNVRAM;
             
         }
         
         /// <summary>
         /// This creates the single MainProg that all later calls share. Calling it again would
         /// replace the instance and drop any state set on the old one, such as pDebugging, pHostIp
         /// or the cookie.
         /// </summary>
         public override void LogosSimplSharpInitialize()
         {
             TALDEVAN = new proConvertAES67Lib.MainProg();
             
         }
         
        public UserModuleClass_PROCONVERTAES67_SETDATETIME ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        /// <summary>
        /// With no members, this class stores nothing in NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
            
            
        }
        
        
        /// <summary>
        /// Wraps CEvent so each call returns 1 or 0 instead of true or false. Wait returns 1 only
        /// if the event is set within timeOutInMs milliseconds.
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
        /// Wraps CMutex in the same way. WaitForMutex returns 1 when the mutex is acquired and 0
        /// otherwise, and ReleaseMutex passes straight through.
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
