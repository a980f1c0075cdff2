/*
 * Connects Crestron signals to a proConvertAES67Lib.MainProg object held in TALDEVAN.
 * LogosSplusInitialize builds and registers the inputs, the output and the parameter, and attaches
 * handlers; LogosSimplSharpInitialize creates the library object; FunctionMain then pushes startup
 * settings into it. A SOURCE_APPLY push reads ten input values at that moment, passes them to
 * sSourceApply and puts the result on STATUS. COOKIE changes go to sSetApiCookie and ENABLE_DEBUG
 * changes set pDebugging. The library object is the only state the handlers share.
 */
using System;
using System.Linq.Expressions;
using Crestron;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Crestron.SimplSharp.Reflection;
namespace UserModule_PROCONVERTAES67_SOURCEAPPLY
{
    public class UserModuleClass_PROCONVERTAES67_SOURCEAPPLY : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Indexes that key each signal in its list. Digital inputs count 0-2 on their own. The
        /// analog input and the string inputs share one sequence: TTL_INPUT is 0 and the strings
        /// are 1-9. The parameter continues at 10, and the single output starts again at 0.
        /// </summary>
        private const uint ENABLE_DEBUG__DigitalInput__ = 0;
        private const uint SOURCE_APPLY__DigitalInput__ = 1;
        private const uint ENABLE_INPUT__DigitalInput__ = 2;
        private const uint TTL_INPUT__AnalogSerialInput__ = 0;
        private const uint COOKIE__AnalogSerialInput__ = 1;
        private const uint UID_INPUT__AnalogSerialInput__ = 2;
        private const uint NAME_INPUT__AnalogSerialInput__ = 3;
        private const uint DST_IP_INPUT__AnalogSerialInput__ = 4;
        private const uint DST_PORT_INPUT__AnalogSerialInput__ = 5;
        private const uint PAYLOAD_INPUT__AnalogSerialInput__ = 6;
        private const uint DEPTH_INPUT__AnalogSerialInput__ = 7;
        private const uint CHANNEL_NUM_INPUT__AnalogSerialInput__ = 8;
        private const uint DSCP_INPUT__AnalogSerialInput__ = 9;
        private const uint STATUS__AnalogSerialOutput__ = 0;
        private const uint HOSTIP__Parameter__ = 10;
        
        private DigitalInput ENABLE_DEBUG;
        private DigitalInput SOURCE_APPLY;
        private DigitalInput ENABLE_INPUT;
        private AnalogInput TTL_INPUT;
        private StringInput COOKIE;
        private StringInput UID_INPUT;
        private StringInput NAME_INPUT;
        private StringInput DST_IP_INPUT;
        private StringInput DST_PORT_INPUT;
        private StringInput PAYLOAD_INPUT;
        private StringInput DEPTH_INPUT;
        private StringInput CHANNEL_NUM_INPUT;
        private StringInput DSCP_INPUT;
        private AnalogOutput STATUS;
        /// <summary>
        /// Null until LogosSimplSharpInitialize assigns it.
        /// </summary>
        private proConvertAES67Lib.MainProg TALDEVAN;
        private StringParameter HOSTIP;
        private SplusNVRAM _SplusNVRAM;
        
        private object ENABLE_DEBUG_OnChange_0(Object __EventInfo__)
        { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                
            
            __context__.SourceCodeLine = 85;
            // Runs on every change of the input, so the flag follows its level: a push turns
            // debugging on and a release turns it off.
            TALDEVAN . pDebugging = (ushort) ( ENABLE_DEBUG.Value ) ; 
            
        
        
        }
        catch (Exception __exception__) { ObjectCatchHandler(__exception__); }
        finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
    }

 /// <summary>
 /// Registered for push only, so releasing SOURCE_APPLY does nothing.
 /// </summary>
 object SOURCE_APPLY_OnPush_1 ( Object __EventInfo__ )
 { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    // If sSourceApply throws, ObjectCatchHandler takes the exception before STATUS is assigned, so
    // STATUS keeps its previous value.
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
    
    __context__.SourceCodeLine = 90;
    // Every input is read at the moment of the push, so its value must already be set.
    // DST_PORT_INPUT goes through Atoi while the other string inputs pass as text. ENABLE_INPUT
    // arrives as 0 or 1. If sSourceApply returns a wider integer, the ushort cast keeps only the
    // low 16 bits, so a result of -1 would show as 65535.
    STATUS . Value = (ushort) ( TALDEVAN.sSourceApply( UID_INPUT.ToString ( ) ,  NAME_INPUT.ToString ( )  , (ushort)( ENABLE_INPUT.Value ) ,  DST_IP_INPUT.ToString ( )  , Functions.Atoi( (CrestronString)DST_PORT_INPUT ) ,  PAYLOAD_INPUT.ToString ( ) ,  DEPTH_INPUT.ToString ( ) ,  CHANNEL_NUM_INPUT.ToString ( ) , (ushort)( TTL_INPUT  .UshortValue ) ,  DSCP_INPUT.ToString ( ) ) ) ; 
    
    
}
catch (Exception __exception__) { ObjectCatchHandler(__exception__); }
 finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}

/// <summary>
/// Fires on each change of the COOKIE string, so the library receives every new value as it
/// arrives.
/// </summary>
object COOKIE_OnChange_2 ( Object __EventInfo__ )
{ 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
    
    __context__.SourceCodeLine = 95;
    // Converts the Crestron string to a .NET string before handing it to the library.
    TALDEVAN . sSetApiCookie ( ((CrestronString)COOKIE) . ToSimplSharpString ( ) ) ; 
    
    
}
catch (Exception __exception__) { ObjectCatchHandler(__exception__); }
 finally { ObjectFinallyHandler(__SignalEventArg__); }
return this;

}

public override object FunctionMain (  object __obj__ ) 
    { 
        try
        {
            Crestron.Logos.SplusObjects.SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
        
        __context__.SourceCodeLine = 100;
        // Delay counts in hundredths of a second, so this waits 1 second before the library
        // settings are written.
        Functions.Delay ( (ushort) ( 100 ) ) ; 
        
        __context__.SourceCodeLine = 102;
        // Debugging starts forced on regardless of ENABLE_DEBUG. It changes only when that input
        // next changes.
        TALDEVAN . pDebugging = (ushort) ( 1 ) ; 
        
        __context__.SourceCodeLine = 104;
        // The host IP is set only here, once at startup; a later change to the parameter is never
        // forwarded.
        TALDEVAN . pHostIp = HOSTIP.ToString ( )  ; 
        
        
    }
    catch (Exception __exception__) { ObjectCatchHandler(__exception__); }
        finally { ObjectFinallyHandler(); }
        return __obj__; 
    }
    
    /// <summary>
    /// Every signal is constructed with its index constant and added to the matching list under
    /// that same index. Handlers are attached only after all signals exist.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        SocketInfo __socketinfo__ = new SocketInfo( 1, this );
        // Hands the socket helper's resolver to the shared initial parameters.
        InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
        _SplusNVRAM = new SplusNVRAM( this );
        
        
        ENABLE_DEBUG = new DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
        
        SOURCE_APPLY = new DigitalInput( SOURCE_APPLY__DigitalInput__, this );
        m_DigitalInputList.Add( SOURCE_APPLY__DigitalInput__, SOURCE_APPLY );
        
        ENABLE_INPUT = new DigitalInput( ENABLE_INPUT__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLE_INPUT__DigitalInput__, ENABLE_INPUT );
        
        TTL_INPUT = new AnalogInput( TTL_INPUT__AnalogSerialInput__, this );
        m_AnalogInputList.Add( TTL_INPUT__AnalogSerialInput__, TTL_INPUT );
        
        STATUS = new AnalogOutput( STATUS__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
        
        // String inputs hold at most 256 characters each.
        COOKIE = new StringInput( COOKIE__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
        
        UID_INPUT = new StringInput( UID_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( UID_INPUT__AnalogSerialInput__, UID_INPUT );
        
        NAME_INPUT = new StringInput( NAME_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( NAME_INPUT__AnalogSerialInput__, NAME_INPUT );
        
        DST_IP_INPUT = new StringInput( DST_IP_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( DST_IP_INPUT__AnalogSerialInput__, DST_IP_INPUT );
        
        DST_PORT_INPUT = new StringInput( DST_PORT_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( DST_PORT_INPUT__AnalogSerialInput__, DST_PORT_INPUT );
        
        PAYLOAD_INPUT = new StringInput( PAYLOAD_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( PAYLOAD_INPUT__AnalogSerialInput__, PAYLOAD_INPUT );
        
        DEPTH_INPUT = new StringInput( DEPTH_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( DEPTH_INPUT__AnalogSerialInput__, DEPTH_INPUT );
        
        CHANNEL_NUM_INPUT = new StringInput( CHANNEL_NUM_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( CHANNEL_NUM_INPUT__AnalogSerialInput__, CHANNEL_NUM_INPUT );
        
        DSCP_INPUT = new StringInput( DSCP_INPUT__AnalogSerialInput__, 256, this );
        m_StringInputList.Add( DSCP_INPUT__AnalogSerialInput__, DSCP_INPUT );
        
        HOSTIP = new StringParameter( HOSTIP__Parameter__, this );
        m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
        
        
        // Only these three inputs have handlers. The remaining inputs are read only when
        // SOURCE_APPLY is pushed, and changing them alone triggers nothing.
        ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
        SOURCE_APPLY.OnDigitalPush.Add( new InputChangeHandlerWrapper( SOURCE_APPLY_OnPush_1, false ) );
        COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_2, false ) );
        
        
        
        // The structure declares no fields, so nothing is actually kept in NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    public override void LogosSimplSharpInitialize()
    {
        // The library object is created here rather than in LogosSplusInitialize, and all handlers
        // and FunctionMain dereference TALDEVAN, so it must exist before any input event fires.
        TALDEVAN  = new proConvertAES67Lib.MainProg();
        
        
    }
    
    public UserModuleClass_PROCONVERTAES67_SOURCEAPPLY ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for a null reference and 0 for anything else. The object cast makes this a
    /// reference comparison, so user-defined equality is ignored.
    /// </summary>
    public  int IsNull (  object obj )
        { 
        if ((object)(obj) != (object)(null))return (int) ( 0 ); else return (int) ( 1 ); 
        
    }
    
    [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
    }
    
    #region External Methods
    /// <summary>
    /// Wraps the base event so that each bool result comes back as 1 for true and 0 for false.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() : base() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        /// <summary>
        /// Returns 1 if the event was signalled within timeOutInMs and 0 if the wait ran out.
        /// </summary>
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    }
    /// <summary>
    /// Same bool-to-int wrapping as the event wrapper, applied to the mutex.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() : base() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    }
    #endregion
}
}
