/*
 * Connects a SIMPL program's signals to a proConvertAES67Lib.MainProg object held in TALDEVAN.
 * LogosSplusInitialize builds every input, the STATUS output and the HOSTIP parameter, registers
 * them by index and hooks four handlers. LogosSimplSharpInitialize creates TALDEVAN, which the
 * handlers and FunctionMain then use. FunctionMain sets debugging and the host address once at
 * start. A push on NDI_SENDER_APPLY or NDI_SENDER_ADD gathers the current values of all settings
 * inputs into one sNdiSenderApply call and shows its result on STATUS, while COOKIE and
 * ENABLE_DEBUG changes are passed to TALDEVAN as they happen.
 */
namespace UserModule_PROCONVERTAES67_NDISENDERAPPLY
{
    #region Usings

    using System;
    using Crestron.Logos.SplusObjects;
    using Crestron.Logos.SplusLibrary;
    using Amib.Threading.Internal;
    using Crestron.SimplSharp;
    using Crestron.SimplSharpPro;
    using Crestron.SimplSharpPro.CrestronThread;
    using Crestron.SimplSharpPro.GeneralIO;
    using Crestron.SimplSharpPro.UI;
    using Crestron.SimplSharpPro.DeviceSupport;
    #endregion

    /// <summary>
    /// Each instance holds its own signal objects and its own TALDEVAN, so two copies of the module
    /// in one program keep separate host addresses, cookies and debug flags.
    /// </summary>
    public class UserModuleClass_PROCONVERTAES67_NDISENDERAPPLY : Crestron.Logos.SplusObjects.SplusObject
    {
        /// <summary>
        /// The structure declares no fields, so nothing of this module is kept in nonvolatile
        /// memory across restarts.
        /// </summary>
        [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : Crestron.Logos.SplusObjects.SplusStructureBase
        {

            public SplusNVRAM(SplusObject __caller__) : base(__caller__)
            {
            }

        }
        #pragma warning disable 169, 414, 649
        SplusNVRAM _SplusNVRAM = null;
        /// <summary>
        /// Digital input indices run 0 to 8 in declaration order; LogosSplusInitialize uses each
        /// constant both to build the signal and as its key in m_DigitalInputList, so two inputs
        /// must never share a number.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint NDI_SENDER_APPLY__DigitalInput__ = 1;
        const uint NDI_SENDER_ADD__DigitalInput__ = 2;
        const uint ENABLE_APPLY_INPUT__DigitalInput__ = 3;
        const uint ENABLE_FULL_APPLY_INPUT__DigitalInput__ = 4;
        const uint DISCOVERY_SERVER_ENABLE_APPLY_INPUT__DigitalInput__ = 5;
        const uint FAILOVER_ENABLE_APPLY_INPUT__DigitalInput__ = 6;
        const uint WEB_CONTROL_APPLY_INPUT__DigitalInput__ = 7;
        const uint ENABLE_LOGO_APPLY_INPUT__DigitalInput__ = 8;
        /// <summary>
        /// Analog and string inputs share one numbering, as the shared suffix shows: analogs take 0
        /// to 2 and strings 3 to 10. A new input of either kind needs the next free number in that
        /// shared range, not a restart at 0.
        /// </summary>
        const uint MODE_APPLY_INPUT__AnalogSerialInput__ = 0;
        const uint AUDIO_STANDARD_APPLY_INPUT__AnalogSerialInput__ = 1;
        const uint MULTICAST_TTL_APPLY_INPUT__AnalogSerialInput__ = 2;
        const uint COOKIE__AnalogSerialInput__ = 3;
        const uint UID_APPLY_INPUT__AnalogSerialInput__ = 4;
        const uint NDI_NAME_APPLY_INPUT__AnalogSerialInput__ = 5;
        const uint GROUP_APPLY_INPUT__AnalogSerialInput__ = 6;
        const uint MULTICAST_NET_PREFIX_APPLY_INPUT__AnalogSerialInput__ = 7;
        const uint MULTICAST_NETMASK_APPLY_INPUT__AnalogSerialInput__ = 8;
        const uint FAILOVER_NDI_NAME_APPLY_INPUT__AnalogSerialInput__ = 9;
        const uint FAILOVER_URL_APPLY_INPUT__AnalogSerialInput__ = 10;
        /// <summary>
        /// STATUS is the only output and has its own numbering, starting at 0; HOSTIP uses the
        /// parameter index 10.
        /// </summary>
        const uint STATUS__AnalogSerialOutput__ = 0;
        const uint HOSTIP__Parameter__ = 10;
        private Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
        private Crestron.Logos.SplusObjects.DigitalInput NDI_SENDER_APPLY;
        private Crestron.Logos.SplusObjects.DigitalInput NDI_SENDER_ADD;
        private Crestron.Logos.SplusObjects.DigitalInput ENABLE_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.DigitalInput ENABLE_FULL_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.DigitalInput DISCOVERY_SERVER_ENABLE_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.DigitalInput FAILOVER_ENABLE_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.DigitalInput WEB_CONTROL_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.DigitalInput ENABLE_LOGO_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.AnalogInput MODE_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.AnalogInput AUDIO_STANDARD_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.AnalogInput MULTICAST_TTL_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.StringInput COOKIE;
        private Crestron.Logos.SplusObjects.StringInput UID_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.StringInput NDI_NAME_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.StringInput GROUP_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.StringInput MULTICAST_NET_PREFIX_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.StringInput MULTICAST_NETMASK_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.StringInput FAILOVER_NDI_NAME_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.StringInput FAILOVER_URL_APPLY_INPUT;
        private Crestron.Logos.SplusObjects.AnalogOutput STATUS;
        /// <summary>
        /// Created in LogosSimplSharpInitialize; every handler and FunctionMain dereference it
        /// without a null check, so it has to exist before any of them runs.
        /// </summary>
        private proConvertAES67Lib.MainProg TALDEVAN;
        /// <summary>
        /// Runs on both edges, because it is registered through OnDigitalChange rather than
        /// OnDigitalPush.
        /// </summary>
        object ENABLE_DEBUG_OnChange_0(Object __EventInfo__)
        
            {
            Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                __context__.SourceCodeLine = 85;
                // Every change of ENABLE_DEBUG copies its level, so a push turns debugging on and
                // a release turns it off.
                TALDEVAN.pDebugging = (ushort)( ENABLE_DEBUG  .Value ) ; 
                
                
            }
            catch (System.Exception __e__)
            {
                // Any exception thrown by TALDEVAN ends up here, so the handler still returns
                // normally and the finally block still runs.
                ObjectCatchHandler(__e__);
            }
            finally
            {
                ObjectFinallyHandler(__SignalEventArg__);
            }
            return this;
        }
        
    /// <summary>
    /// Registered for pushes only, so releasing NDI_SENDER_APPLY does nothing. The other settings
    /// inputs have no handlers of their own, so changing them sends nothing until the next push
    /// reads them all at once.
    /// </summary>
    object NDI_SENDER_APPLY_OnPush_1(Object __EventInfo__)
    
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 90;
            // Sixteen values go to sNdiSenderApply, in this order: UID text, enable, NDI name,
            // group, full enable, discovery server enable, mode, audio standard, multicast TTL,
            // net prefix, netmask, failover enable, failover name, failover URL, web control and
            // logo. Digitals pass as 0 or 1, analogs as ushort, strings as their text. The return
            // value is cast to ushort and shown on STATUS.
            STATUS  .Value = (ushort) ( TALDEVAN.sNdiSenderApply( ( UID_APPLY_INPUT ).ToString()  , (ushort)( ENABLE_APPLY_INPUT .Value), ( NDI_NAME_APPLY_INPUT ).ToString()  , ( GROUP_APPLY_INPUT ).ToString()  , (ushort)( ENABLE_FULL_APPLY_INPUT .Value), (ushort)( DISCOVERY_SERVER_ENABLE_APPLY_INPUT .Value), (ushort)( MODE_APPLY_INPUT  .UshortValue ) , (ushort)( AUDIO_STANDARD_APPLY_INPUT  .UshortValue ) , (ushort)( MULTICAST_TTL_APPLY_INPUT  .UshortValue ) , ( MULTICAST_NET_PREFIX_APPLY_INPUT ).ToString()  , ( MULTICAST_NETMASK_APPLY_INPUT ).ToString()  , (ushort)( FAILOVER_ENABLE_APPLY_INPUT .Value), ( FAILOVER_NDI_NAME_APPLY_INPUT ).ToString()  , ( FAILOVER_URL_APPLY_INPUT ).ToString()  , (ushort)( WEB_CONTROL_APPLY_INPUT .Value), (ushort)( ENABLE_LOGO_APPLY_INPUT .Value)) ) ; 
            
            
        }
        catch (System.Exception __e__)
        {
            ObjectCatchHandler(__e__);
        }
        finally
        {
            ObjectFinallyHandler(__SignalEventArg__);
        }
        return this;
        }
        
    /// <summary>
    /// Unlike the apply handler, this one takes no UID from UID_APPLY_INPUT; it asks TALDEVAN for
    /// one and applies only after two checks pass.
    /// </summary>
    object NDI_SENDER_ADD_OnPush_2(Object __EventInfo__)
    
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            
            // Starts at 0 so that a missing UID leaves the test below false.
            ushort NEW_UID = (ushort) 0;
            
            
            __context__.SourceCodeLine = 96;
            // STATUS shows the sNdiSenderInfo result first; if it is not 0, the handler stops here
            // and that value stays on STATUS.
            STATUS  .Value = (ushort) ( TALDEVAN.sNdiSenderInfo() ) ; 
            __context__.SourceCodeLine = 97;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS  .Value == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 99;
                // The result is cast to ushort before it is tested, so the test sees only that
                // truncated value.
                NEW_UID = (ushort)( TALDEVAN.sGetNdiSenderNewUid() ) ; 
                __context__.SourceCodeLine = 100;
                // When NEW_UID is 0, nothing is applied and STATUS keeps the 0 from
                // sNdiSenderInfo, so STATUS alone cannot tell this case from a successful info
                // call.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEW_UID > 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 102;
                    // Same argument list as the apply handler except the first, which is NEW_UID
                    // as decimal text: for NEW_UID 7, Functions.ItoA yields "7". STATUS is then
                    // overwritten with the apply result.
                    STATUS  .Value = (ushort) ( TALDEVAN.sNdiSenderApply( ( Functions.ItoA( (int)( NEW_UID ) ) ).ToString()  , (ushort)( ENABLE_APPLY_INPUT .Value), ( NDI_NAME_APPLY_INPUT ).ToString()  , ( GROUP_APPLY_INPUT ).ToString()  , (ushort)( ENABLE_FULL_APPLY_INPUT .Value), (ushort)( DISCOVERY_SERVER_ENABLE_APPLY_INPUT .Value), (ushort)( MODE_APPLY_INPUT  .UshortValue ) , (ushort)( AUDIO_STANDARD_APPLY_INPUT  .UshortValue ) , (ushort)( MULTICAST_TTL_APPLY_INPUT  .UshortValue ) , ( MULTICAST_NET_PREFIX_APPLY_INPUT ).ToString()  , ( MULTICAST_NETMASK_APPLY_INPUT ).ToString()  , (ushort)( FAILOVER_ENABLE_APPLY_INPUT .Value), ( FAILOVER_NDI_NAME_APPLY_INPUT ).ToString()  , ( FAILOVER_URL_APPLY_INPUT ).ToString()  , (ushort)( WEB_CONTROL_APPLY_INPUT .Value), (ushort)( ENABLE_LOGO_APPLY_INPUT .Value)) ) ; 
                    } 
                
                } 
            
            
        }
        catch (System.Exception __e__)
        {
            ObjectCatchHandler(__e__);
        }
        finally
        {
            ObjectFinallyHandler(__SignalEventArg__);
        }
        return this;
        }
        
    /// <summary>
    /// Read once, in FunctionMain, and copied into TALDEVAN.pHostIp; a changed value only takes
    /// effect after FunctionMain runs again.
    /// </summary>
    private Crestron.Logos.SplusObjects.StringParameter HOSTIP;
    /// <summary>
    /// Fires on every serial change of COOKIE, so each new value replaces the one TALDEVAN held.
    /// </summary>
    object COOKIE_OnChange_3(Object __EventInfo__)
    
        {
        Crestron.Logos.SplusObjects.SignalEventArgs __SignalEventArg__ = (Crestron.Logos.SplusObjects.SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 109;
            // Unlike the other string inputs, which are read with ToString, COOKIE is passed
            // through ToSimplSharpString.
            TALDEVAN.sSetApiCookie( ( COOKIE ).ToSimplSharpString()  ) ; 
            
            
        }
        catch (System.Exception __e__)
        {
            ObjectCatchHandler(__e__);
        }
        finally
        {
            ObjectFinallyHandler(__SignalEventArg__);
        }
        return this;
        }
        
    
    /// <summary>
    /// Both settings are written after the pause, so any handler that fires before FunctionMain
    /// finishes runs with TALDEVAN's own values for pDebugging and pHostIp.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            __context__.SourceCodeLine = 114;
            // Functions.Delay pauses this thread before any setting is written.
            Functions.Delay (  (int) ( 100 ) ) ; 
            __context__.SourceCodeLine = 116;
            // Debugging starts on at every program start, whatever the ENABLE_DEBUG input holds,
            // until that input changes.
            TALDEVAN.pDebugging = (ushort)( 1 ) ; 
            __context__.SourceCodeLine = 118;
            TALDEVAN.pHostIp = ( HOSTIP ).ToString()  ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler(); }
        // Exceptions are passed to ObjectCatchHandler, and the incoming object is returned either
        // way.
        return __obj__; 
        }
        
        
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of a
    /// bool.
    /// </summary>
    public class __CEvent__ : Crestron.SimplSharp.CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Wraps CMutex the same way: WaitForMutex returns 1 when the wait succeeds and 0 otherwise.
    /// </summary>
    public class __CMutex__ : Crestron.SimplSharp.CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
     /// <summary>
     /// Returns 1 for null and 0 for any other object.
     /// </summary>
     public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }
    
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        // Created before the signals so that the NVRAM assignment at the end can use it.
        _SplusNVRAM = new SplusNVRAM( this );
        
        ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
        
        NDI_SENDER_APPLY = new Crestron.Logos.SplusObjects.DigitalInput( NDI_SENDER_APPLY__DigitalInput__, this );
        m_DigitalInputList.Add( NDI_SENDER_APPLY__DigitalInput__, NDI_SENDER_APPLY );
        
        NDI_SENDER_ADD = new Crestron.Logos.SplusObjects.DigitalInput( NDI_SENDER_ADD__DigitalInput__, this );
        m_DigitalInputList.Add( NDI_SENDER_ADD__DigitalInput__, NDI_SENDER_ADD );
        
        ENABLE_APPLY_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_APPLY_INPUT__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_APPLY_INPUT__DigitalInput__, ENABLE_APPLY_INPUT );
        
        ENABLE_FULL_APPLY_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_FULL_APPLY_INPUT__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_FULL_APPLY_INPUT__DigitalInput__, ENABLE_FULL_APPLY_INPUT );
        
        DISCOVERY_SERVER_ENABLE_APPLY_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( DISCOVERY_SERVER_ENABLE_APPLY_INPUT__DigitalInput__, this );
        m_DigitalInputList.Add( DISCOVERY_SERVER_ENABLE_APPLY_INPUT__DigitalInput__, DISCOVERY_SERVER_ENABLE_APPLY_INPUT );
        
        FAILOVER_ENABLE_APPLY_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( FAILOVER_ENABLE_APPLY_INPUT__DigitalInput__, this );
        m_DigitalInputList.Add( FAILOVER_ENABLE_APPLY_INPUT__DigitalInput__, FAILOVER_ENABLE_APPLY_INPUT );
        
        WEB_CONTROL_APPLY_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( WEB_CONTROL_APPLY_INPUT__DigitalInput__, this );
        m_DigitalInputList.Add( WEB_CONTROL_APPLY_INPUT__DigitalInput__, WEB_CONTROL_APPLY_INPUT );
        
        ENABLE_LOGO_APPLY_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_LOGO_APPLY_INPUT__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_LOGO_APPLY_INPUT__DigitalInput__, ENABLE_LOGO_APPLY_INPUT );
        
        MODE_APPLY_INPUT = new Crestron.Logos.SplusObjects.AnalogInput( MODE_APPLY_INPUT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MODE_APPLY_INPUT__AnalogSerialInput__, MODE_APPLY_INPUT );
        
        AUDIO_STANDARD_APPLY_INPUT = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_STANDARD_APPLY_INPUT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( AUDIO_STANDARD_APPLY_INPUT__AnalogSerialInput__, AUDIO_STANDARD_APPLY_INPUT );
        
        MULTICAST_TTL_APPLY_INPUT = new Crestron.Logos.SplusObjects.AnalogInput( MULTICAST_TTL_APPLY_INPUT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( MULTICAST_TTL_APPLY_INPUT__AnalogSerialInput__, MULTICAST_TTL_APPLY_INPUT );
        
        STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
        
        // Every string input is built with a length of 256, which caps how much text each one
        // holds for the calls to TALDEVAN.
        COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
        
        UID_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( UID_APPLY_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( UID_APPLY_INPUT__AnalogSerialInput__, UID_APPLY_INPUT );
        
        NDI_NAME_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( NDI_NAME_APPLY_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( NDI_NAME_APPLY_INPUT__AnalogSerialInput__, NDI_NAME_APPLY_INPUT );
        
        GROUP_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( GROUP_APPLY_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( GROUP_APPLY_INPUT__AnalogSerialInput__, GROUP_APPLY_INPUT );
        
        MULTICAST_NET_PREFIX_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( MULTICAST_NET_PREFIX_APPLY_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( MULTICAST_NET_PREFIX_APPLY_INPUT__AnalogSerialInput__, MULTICAST_NET_PREFIX_APPLY_INPUT );
        
        MULTICAST_NETMASK_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( MULTICAST_NETMASK_APPLY_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( MULTICAST_NETMASK_APPLY_INPUT__AnalogSerialInput__, MULTICAST_NETMASK_APPLY_INPUT );
        
        FAILOVER_NDI_NAME_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( FAILOVER_NDI_NAME_APPLY_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( FAILOVER_NDI_NAME_APPLY_INPUT__AnalogSerialInput__, FAILOVER_NDI_NAME_APPLY_INPUT );
        
        FAILOVER_URL_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( FAILOVER_URL_APPLY_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( FAILOVER_URL_APPLY_INPUT__AnalogSerialInput__, FAILOVER_URL_APPLY_INPUT );
        
        
        // The parameter is registered under index 10, matching the HOSTIP constant.
        HOSTIP = new Crestron.Logos.SplusObjects.StringParameter( HOSTIP__Parameter__, this );
        m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
        
        
        // Only four inputs get handlers. Every other settings input is passive and is read only
        // inside the two push handlers.
        ENABLE_DEBUG.OnDigitalChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
        NDI_SENDER_APPLY.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NDI_SENDER_APPLY_OnPush_1, false ) );
        NDI_SENDER_ADD.OnDigitalPush.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( NDI_SENDER_ADD_OnPush_2, false ) );
        COOKIE.OnSerialChange.Add( new Crestron.Logos.SplusObjects.InputChangeHandlerWrapper( COOKIE_OnChange_3, false ) );
        
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// The sole place TALDEVAN is assigned; every later handler call and FunctionMain use this one
    /// instance.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        TALDEVAN  = new proConvertAES67Lib.MainProg();
        
    }
    
    /// <summary>
    /// All three arguments go straight to SplusObject; the signals themselves are built later, in
    /// LogosSplusInitialize.
    /// </summary>
    public UserModuleClass_PROCONVERTAES67_NDISENDERAPPLY ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    /// <summary>
    /// Static, so a single section is shared by every instance of this class.
    /// </summary>
    private static Crestron.SimplSharp.CCriticalSection g_criticalSection = new Crestron.SimplSharp.CCriticalSection();
    
     
}
}
