/*
 * Connects SIMPL+ signals to a MainProg object from proConvertAES67Lib, held in MAGEWELL.
 * LogosSplusInitialize builds every input, output and parameter and attaches the input handlers,
 * while LogosSimplSharpInitialize creates MAGEWELL. FunctionMain then waits, turns debugging on,
 * passes the HOSTIP parameter as host address and registers INFOFUNCTION as MainProg's info
 * callback. Afterwards, ENABLE_DEBUG and COOKIE changes are forwarded to MAGEWELL, and an INFO
 * push calls sInfo and shows its result on STATUS. The device figures return through INFOFUNCTION,
 * which copies each field onto a string or digital output.
 */
using System;
using Crestron.SimplSharp;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using proConvertAES67Lib;

namespace UserModule_PROCONVERTAES67_INFO
{
    public class UserModuleClass_PROCONVERTAES67_INFO : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        /// <summary>
        /// Join indexes are counted separately for each signal kind, so 0 is reused by a digital
        /// input, a digital output, a string input and an analog output. Each index must match the
        /// position of that signal on the module in SIMPL, and the same value is used both to build
        /// the signal and as its key in the framework lists.
        /// </summary>
        private const uint ENABLE_DEBUG__DigitalInput__ = 0;
        private const uint INFO__DigitalInput__ = 1;
        private const uint NTP_ENABLE_INPUT__DigitalInput__ = 2;
        private const uint NTP_ENABLE_OUTPUT__DigitalOutput__ = 0;
        private const uint COOKIE__AnalogSerialInput__ = 0;
        private const uint STATUS__AnalogSerialOutput__ = 0;
        private const uint DEVICE_NAME_OUTPUT__AnalogSerialOutput__ = 1;
        private const uint UPTIME_OUTPUT__AnalogSerialOutput__ = 2;
        private const uint CPU_TOTAL_OUTPUT__AnalogSerialOutput__ = 3;
        private const uint CPU_IDLE_OUTPUT__AnalogSerialOutput__ = 4;
        private const uint CPU_USAGE_OUTPUT__AnalogSerialOutput__ = 5;
        private const uint MEM_TOTAL_OUTPUT__AnalogSerialOutput__ = 6;
        private const uint MEM_AVAIL_OUTPUT__AnalogSerialOutput__ = 7;
        private const uint CUR_TIME_OUTPUT__AnalogSerialOutput__ = 8;
        private const uint ZONE_NAME_OUTPUT__AnalogSerialOutput__ = 9;
        private const uint NTP_SERVER1_OUTPUT__AnalogSerialOutput__ = 10;
        private const uint NTP_SERVER2_OUTPUT__AnalogSerialOutput__ = 11;
        private const uint HOSTIP__Parameter__ = 10;
        private DigitalInput ENABLE_DEBUG;
        private DigitalInput INFO;
        private DigitalInput NTP_ENABLE_INPUT;
        private StringInput COOKIE;
        private DigitalOutput NTP_ENABLE_OUTPUT;
        private AnalogOutput STATUS;
        private StringOutput DEVICE_NAME_OUTPUT;
        private StringOutput UPTIME_OUTPUT;
        private StringOutput CPU_TOTAL_OUTPUT;
        private StringOutput CPU_IDLE_OUTPUT;
        private StringOutput CPU_USAGE_OUTPUT;
        private StringOutput MEM_TOTAL_OUTPUT;
        private StringOutput MEM_AVAIL_OUTPUT;
        private StringOutput CUR_TIME_OUTPUT;
        private StringOutput ZONE_NAME_OUTPUT;
        private StringOutput NTP_SERVER1_OUTPUT;
        private StringOutput NTP_SERVER2_OUTPUT;
        /// <summary>
        /// Shared by every handler and by FunctionMain, and created in LogosSimplSharpInitialize.
        /// It carries the debug flag, the host address, the API cookie and the info callback for
        /// the whole module.
        /// </summary>
        private MainProg MAGEWELL;
        private StringParameter HOSTIP;
        private SplusNVRAM _SplusNVRAM;
        
        
        /// <summary>
        /// Runs when MainProg invokes InfoCallBack, which FunctionMain points here, so it starts
        /// with the delegate-thread context rather than a signal event. There is no catch, so after
        /// ObjectFinallyHandler runs, an exception thrown while copying fields goes back to
        /// MainProg's call.
        /// </summary>
        public void INFOFUNCTION ( InfoArg ARG )
            { 
            try
            {
                SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
                
                __context__.SourceCodeLine = 82;
                   ((CrestronString)DEVICE_NAME_OUTPUT) . UpdateValue ( ARG . deviceName )  ; 
                __context__.SourceCodeLine = 83;
                   ((CrestronString)UPTIME_OUTPUT) . UpdateValue ( ARG . uptime )  ; 
                __context__.SourceCodeLine = 85;
                   ((CrestronString)CPU_TOTAL_OUTPUT) . UpdateValue ( ARG . cpuTotal )  ; 
                __context__.SourceCodeLine = 86;
                   ((CrestronString)CPU_IDLE_OUTPUT) . UpdateValue ( ARG . cpuIdle )  ; 
                __context__.SourceCodeLine = 87;
                   ((CrestronString)CPU_USAGE_OUTPUT) . UpdateValue ( ARG . cpuUsage )  ; 
                __context__.SourceCodeLine = 89;
                   ((CrestronString)MEM_TOTAL_OUTPUT) . UpdateValue ( ARG . memTotal )  ; 
                __context__.SourceCodeLine = 90;
                   ((CrestronString)MEM_AVAIL_OUTPUT) . UpdateValue ( ARG . memAvail )  ; 
                __context__.SourceCodeLine = 92;
                   ((CrestronString)CUR_TIME_OUTPUT) . UpdateValue ( ARG . curTime )  ; 
                __context__.SourceCodeLine = 93;
                   ((CrestronString)ZONE_NAME_OUTPUT) . UpdateValue ( ARG . zonename )  ; 
                __context__.SourceCodeLine = 94;
                // This overwrites any toggle made by NTP_ENABLE_INPUT with the state carried in
                // ARG. A local flip therefore lasts only until the next info callback.
                NTP_ENABLE_OUTPUT  .Value = (int) ( ARG.ntpEnable ) ; 
                __context__.SourceCodeLine = 95;
                   ((CrestronString)NTP_SERVER1_OUTPUT) . UpdateValue ( ARG . ntpServer1 )  ; 
                __context__.SourceCodeLine = 96;
                   ((CrestronString)NTP_SERVER2_OUTPUT) . UpdateValue ( ARG . ntpServer2 )  ; 
                
                
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ ) // Handles ENABLE_DEBUG.OnChange
    {
        try
        {
            // Handlers receive the signal event as an object and must cast it to start the S+
            // thread context.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 101;
            // Every change of the input is handled, so a push sets pDebugging to 1 and a release
            // sets it back to 0.
            MAGEWELL.pDebugging = (ushort) ( ENABLE_DEBUG  .Value ) ; 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __EventInfo__ ); }
        return this;
        
    }
    
/// <summary>
/// Calls sInfo synchronously on the signal thread, so STATUS changes only after that call returns.
/// The result is cast to ushort for the analog output. If sInfo returns a negative int such as -1,
/// STATUS would show 65535.
/// </summary>
object INFO_OnPush_1 ( Object __EventInfo__ ) // Handles INFO.OnPush
{
    try
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 105;
        STATUS  .Value = (ushort) ( MAGEWELL .sInfo ( ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Only inverts the output in this module and sends nothing to MAGEWELL: 0 becomes 1 and 1 becomes
/// 0 on each push. A later INFOFUNCTION call replaces the value with ntpEnable from the device
/// data.
/// </summary>
object NTP_ENABLE_INPUT_OnPush_2 ( Object __EventInfo__ ) // Handles NTP_ENABLE_INPUT.OnPush
{
    try
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 110;
        NTP_ENABLE_OUTPUT  .Value = (ushort) ( Functions.Not( NTP_ENABLE_OUTPUT  .Value ) ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// Each change forwards the whole current string, which can hold up to 256 characters as set in
/// LogosSplusInitialize. Every update replaces the cookie MainProg holds.
/// </summary>
object COOKIE_OnChange_3 ( Object __EventInfo__ ) // Handles COOKIE.OnChange
{
    try
    {
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        __context__.SourceCodeLine = 115;
        MAGEWELL . sSetApiCookie ( ((CrestronString)COOKIE).ToSimplSharpString() ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __EventInfo__ ); }
    return this;
    
}

/// <summary>
/// The input handlers are attached in LogosSplusInitialize, so an INFO push or a COOKIE change that
/// arrives during the delay reaches MAGEWELL before pHostIp and InfoCallBack are set here.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        
        
        __context__.SourceCodeLine = 120;
        Functions.Delay ( (int) ( 100 ) ) ; 
        __context__.SourceCodeLine = 122;
        // Debugging is forced on at startup regardless of the ENABLE_DEBUG input. Only the change
        // handler changes it afterwards.
        MAGEWELL . pDebugging = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 124;
        // HOSTIP is a fixed module parameter, so the host address is read once here and not again
        // while the program runs.
        MAGEWELL . pHostIp = HOSTIP  .ToString() ; 
        __context__.SourceCodeLine = 126;
        // The callback is registered last, after the debug flag and host address are set. Any
        // later assignment would replace this delegate, because it is set with = rather than
        // added.
        MAGEWELL . InfoCallBack = new MainProg.DelegateInfo( INFOFUNCTION ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    
}

/// <summary>
/// Builds each signal with its join index and adds it to the matching framework list under that
/// same index. It then attaches the handlers. ENABLE_DEBUG and COOKIE use change events, so both
/// edges or every new string run their handlers. INFO and NTP_ENABLE_INPUT use push events, so only
/// the rising edge runs theirs.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socket__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socket__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    ENABLE_DEBUG = new DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
    
    INFO = new DigitalInput( INFO__DigitalInput__, this );
    m_DigitalInputList.Add( INFO__DigitalInput__, INFO );
    
    NTP_ENABLE_INPUT = new DigitalInput( NTP_ENABLE_INPUT__DigitalInput__, this );
    m_DigitalInputList.Add( NTP_ENABLE_INPUT__DigitalInput__, NTP_ENABLE_INPUT );
    
    NTP_ENABLE_OUTPUT = new DigitalOutput( NTP_ENABLE_OUTPUT__DigitalOutput__, this );
    m_DigitalOutputList.Add( NTP_ENABLE_OUTPUT__DigitalOutput__, NTP_ENABLE_OUTPUT );
    
    STATUS = new AnalogOutput( STATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
    
    // 256 is the largest cookie string this input holds.
    COOKIE = new StringInput( COOKIE__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
    
    DEVICE_NAME_OUTPUT = new StringOutput( DEVICE_NAME_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( DEVICE_NAME_OUTPUT__AnalogSerialOutput__, DEVICE_NAME_OUTPUT );
    
    UPTIME_OUTPUT = new StringOutput( UPTIME_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( UPTIME_OUTPUT__AnalogSerialOutput__, UPTIME_OUTPUT );
    
    CPU_TOTAL_OUTPUT = new StringOutput( CPU_TOTAL_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CPU_TOTAL_OUTPUT__AnalogSerialOutput__, CPU_TOTAL_OUTPUT );
    
    CPU_IDLE_OUTPUT = new StringOutput( CPU_IDLE_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CPU_IDLE_OUTPUT__AnalogSerialOutput__, CPU_IDLE_OUTPUT );
    
    CPU_USAGE_OUTPUT = new StringOutput( CPU_USAGE_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CPU_USAGE_OUTPUT__AnalogSerialOutput__, CPU_USAGE_OUTPUT );
    
    MEM_TOTAL_OUTPUT = new StringOutput( MEM_TOTAL_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( MEM_TOTAL_OUTPUT__AnalogSerialOutput__, MEM_TOTAL_OUTPUT );
    
    MEM_AVAIL_OUTPUT = new StringOutput( MEM_AVAIL_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( MEM_AVAIL_OUTPUT__AnalogSerialOutput__, MEM_AVAIL_OUTPUT );
    
    CUR_TIME_OUTPUT = new StringOutput( CUR_TIME_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( CUR_TIME_OUTPUT__AnalogSerialOutput__, CUR_TIME_OUTPUT );
    
    ZONE_NAME_OUTPUT = new StringOutput( ZONE_NAME_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( ZONE_NAME_OUTPUT__AnalogSerialOutput__, ZONE_NAME_OUTPUT );
    
    NTP_SERVER1_OUTPUT = new StringOutput( NTP_SERVER1_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( NTP_SERVER1_OUTPUT__AnalogSerialOutput__, NTP_SERVER1_OUTPUT );
    
    NTP_SERVER2_OUTPUT = new StringOutput( NTP_SERVER2_OUTPUT__AnalogSerialOutput__, this );
    m_StringOutputList.Add( NTP_SERVER2_OUTPUT__AnalogSerialOutput__, NTP_SERVER2_OUTPUT );
    
    HOSTIP = new StringParameter( HOSTIP__Parameter__, this );
    m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
    
    
    ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
    INFO.OnDigitalPush.Add( new InputChangeHandlerWrapper( INFO_OnPush_1, false ) );
    NTP_ENABLE_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( NTP_ENABLE_INPUT_OnPush_2, false ) );
    COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_3, false ) );
    // SplusNVRAM declares no fields, so this module keeps nothing in NVRAM across restarts.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    // Every handler and FunctionMain dereference MAGEWELL without a null check, so they depend on
    // it being created here.
    MAGEWELL  = new MainProg();
    
    
}

public UserModuleClass_PROCONVERTAES67_INFO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Returns 1 or 0 instead of bool, matching the integer truth values SIMPL+ code uses.
/// </summary>
public int IsNull (  object obj )
{
    return ( (obj == null) ? 1 : 0 );
}

[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base ( __caller__ ) {}
    
}

/// <summary>
/// Wraps CEvent so that each bool result comes back as 1 or 0 for SIMPL+ style callers. Close only
/// forwards to the base class.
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
    /// Wraps CMutex the same way: WaitForMutex returns 1 when the base call returns true and 0
    /// otherwise.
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
