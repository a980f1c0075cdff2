/*
 * Connects a SIMPL+ logic module to a proConvertAES67Lib.MainProg instance held in MAGEWELL.
 * LogosSplusInitialize builds two digital inputs, four string inputs, one analog output and one
 * string parameter, and attaches the event handlers. LogosSimplSharpInitialize creates MAGEWELL,
 * and FunctionMain then writes the start-up debug flag and host address into it. Afterwards the
 * handlers copy ENABLE_DEBUG into pDebugging and pass COOKIE to sSetApiCookie. On an
 * NDI_RECEIVER_OPTIONS push they pass the three remaining string inputs to sNdiReceiverOptions and
 * publish its result on STATUS. All state the handlers share lives in MAGEWELL.
 */
using System; 
using Crestron.SimplSharp;                          	
using Crestron.SimplSharp.CrestronSockets;
using Crestron.SimplSharp.Cryptography.X509Certificates;
using Crestron.SimplSharp.Net;
using Crestron.SimplSharp.Net.Http;
using Crestron.SimplSharp.Net.Https;
using Crestron.SimplSharp.Net.Udp;
using Crestron.SimplSharp.Net.Sockets;
using Crestron.SimplSharp.Ssl;
using Crestron.SimplSharp.CrestronIOSocket;
using Crestron.SimplSharp.Reflection;
using Crestron.SimplSharp.CrestronWebSocketClient;

using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Amib.Threading;
using Crestron.SimplSharpPro;

namespace UserModule_PROCONVERTAES67_NDIRECEIVEROPTIONS
{
    public class UserModuleClass_PROCONVERTAES67_NDIRECEIVEROPTIONS : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Declares no members, so the module keeps nothing in nonvolatile memory; the structure
        /// exists only so that NVRAM can be assigned during initialisation.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {

            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
        }
        
        /// <summary>
        /// Gives SIMPL+ an event object whose bool results become 1 or 0, since SIMPL+ works with
        /// integers; for example, Wait returns 1 only when base.Wait returns true for the given
        /// timeOutInMs.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            /// <summary>
            /// CEvent CTor
            /// </summary>
            /// <remarks>
            /// Because CEvent's ctor is protected, this allows SIMPL+ to
            /// instantiate a CEvent.
            /// </remarks>
            public __CEvent__() : base() {}
            
            public void Close() { base.Close(); }
            
            public int Reset() { if (base.Reset()) return 1; else return 0; }
            
            public int Set() { if (base.Set()) return 1; else return 0; }
            
            public int Wait( int timeOutInMs ) { if (base.Wait( timeOutInMs )) return 1; else return 0; }
            
        }
        
        /// <summary>
        /// Follows the same wrapper pattern as __CEvent__: WaitForMutex reports the bool from
        /// base.WaitForMutex as 1 or 0, while ReleaseMutex and Close pass straight through.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            /// <summary>
            /// CMutex CTor
            /// </summary>
            /// <remarks>
            /// Because CMutex's ctor is protected, this allows SIMPL+ to
            /// instantiate a CMutex.
            /// </remarks>
            public __CMutex__() : base() {}
            
            public void Close() { base.Close(); }
            
            public void ReleaseMutex() { base.ReleaseMutex(); }
            
            public int WaitForMutex() { if (base.WaitForMutex()) return 1; else return 0; }
            
        }
        
        /// <summary>
        /// Each constant is the index under which a signal is registered in its own list in
        /// LogosSplusInitialize, so digital inputs, string inputs and the analog output each count
        /// from 0 independently; changing a value changes which wired signal the field binds to.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint NDI_RECEIVER_OPTIONS__DigitalInput__ = 1;
        const uint COOKIE__AnalogSerialInput__ = 0;
        const uint DISCOVERY_SERVER_INPUT__AnalogSerialInput__ = 1;
        const uint GROUP_INPUT__AnalogSerialInput__ = 2;
        const uint EXTRA_IPS_INPUT__AnalogSerialInput__ = 3;
        const uint HOSTIP__Parameter__ = 10;
        const uint STATUS__AnalogSerialOutput__ = 0;
        
        object ENABLE_DEBUG_OnChange_0(object __EventInfo__)
        
        { 
            // Each handler casts its argument to SignalEventArgs, sets up an execution context and
            // sends any exception to ObjectCatchHandler; the finally block hands the same event
            // args to ObjectFinallyHandler whether or not the body threw.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 83;
                // The handler runs on every change, so a push turns debugging on and a release
                // turns it off.
                MAGEWELL.pDebugging = (ushort)ENABLE_DEBUG  .Value;
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    object NDI_RECEIVER_OPTIONS_OnPush_1(object __EventInfo__)
    
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 88;
                // The three string inputs are read only at the moment of the push, so they must
                // already hold their values; the library's result is cast to ushort to fit the
                // analog STATUS output, and if the call throws, STATUS keeps its previous value.
                STATUS  .Value = (ushort)(MAGEWELL.sNdiReceiverOptions( DISCOVERY_SERVER_INPUT  .ToString() , GROUP_INPUT  .ToString() , EXTRA_IPS_INPUT  .ToString() ));
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    object COOKIE_OnChange_2(object __EventInfo__)
    
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
                __context__.SourceCodeLine = 93;
                // Every change forwards the whole current cookie; unlike the other string inputs,
                // it is converted with ToSimplSharpString rather than ToString.
                MAGEWELL . sSetApiCookie ( COOKIE .ToSimplSharpString() ) ; 
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();

            __context__.SourceCodeLine = 98;
            // Waits before the start-up writes to MAGEWELL, which then run once per start in the
            // order shown.
            Functions.Delay ( (int) ( 100 ) ) ; 
            __context__.SourceCodeLine = 100;
            // Debugging is forced on at startup whatever the ENABLE_DEBUG input holds; it stays on
            // until ENABLE_DEBUG next changes and its value is copied across.
            MAGEWELL . pDebugging = (ushort) ( 1 ) ;
            __context__.SourceCodeLine = 102;
            // HOSTIP is copied into MAGEWELL only here, once per start; this module never writes
            // pHostIp again.
            MAGEWELL . pHostIp = HOSTIP  .ToString() ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        return __obj__;
        }
        
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        
        ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
        
        NDI_RECEIVER_OPTIONS = new Crestron.Logos.SplusObjects.DigitalInput( NDI_RECEIVER_OPTIONS__DigitalInput__, this );
        m_DigitalInputList.Add( NDI_RECEIVER_OPTIONS__DigitalInput__, NDI_RECEIVER_OPTIONS );
        
        STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
        
        // Each string input is created with a maximum length of 256, which bounds the cookie and
        // the three option strings handed to MAGEWELL.
        COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
        
        DISCOVERY_SERVER_INPUT = new Crestron.Logos.SplusObjects.StringInput( DISCOVERY_SERVER_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( DISCOVERY_SERVER_INPUT__AnalogSerialInput__, DISCOVERY_SERVER_INPUT );
        
        GROUP_INPUT = new Crestron.Logos.SplusObjects.StringInput( GROUP_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( GROUP_INPUT__AnalogSerialInput__, GROUP_INPUT );
        
        EXTRA_IPS_INPUT = new Crestron.Logos.SplusObjects.StringInput( EXTRA_IPS_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( EXTRA_IPS_INPUT__AnalogSerialInput__, EXTRA_IPS_INPUT );
        
        
        HOSTIP = new Crestron.Logos.SplusObjects.StringParameter( HOSTIP__Parameter__, this );
        m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
        
        
        // Pushes are handled on NDI_RECEIVER_OPTIONS, changes on ENABLE_DEBUG and COOKIE; the other
        // string inputs have no handler and are read only when NDI_RECEIVER_OPTIONS is pushed.
        ENABLE_DEBUG.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
        NDI_RECEIVER_OPTIONS.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NDI_RECEIVER_OPTIONS_OnPush_1, false ) );
        COOKIE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( COOKIE_OnChange_2, false ) );
        // Runs on the empty NVRAM structure before it is assigned to NVRAM below.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        // MAGEWELL is created here rather than in LogosSplusInitialize; every handler and
        // FunctionMain dereference it, so it has to exist before any of them runs.
        MAGEWELL  = new proConvertAES67Lib.MainProg();
        
        
    }
    
    public UserModuleClass_PROCONVERTAES67_NDIRECEIVEROPTIONS ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    
    /// <summary>
    /// Returns 1 for null and 0 otherwise, giving SIMPL+ an integer test in place of a bool.
    /// </summary>
    public int IsNull( object obj )
    {
        if ( obj == null )
        {
            return 1;
        }
        return 0;
    } 
    
    
    
    /// <summary>
    /// The only library instance this module talks to; every handler and FunctionMain go through
    /// this reference.
    /// </summary>
    proConvertAES67Lib.MainProg MAGEWELL;
    private UserModuleClass_PROCONVERTAES67_NDIRECEIVEROPTIONS.SplusNVRAM _SplusNVRAM = null;
    private Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
    private Crestron.Logos.SplusObjects.DigitalInput NDI_RECEIVER_OPTIONS;
    private Crestron.Logos.SplusObjects.StringInput COOKIE;
    private Crestron.Logos.SplusObjects.StringInput DISCOVERY_SERVER_INPUT;
    private Crestron.Logos.SplusObjects.StringInput GROUP_INPUT;
    private Crestron.Logos.SplusObjects.StringInput EXTRA_IPS_INPUT;
    private Crestron.Logos.SplusObjects.AnalogOutput STATUS;
    private Crestron.Logos.SplusObjects.StringParameter HOSTIP;
    
}

}
