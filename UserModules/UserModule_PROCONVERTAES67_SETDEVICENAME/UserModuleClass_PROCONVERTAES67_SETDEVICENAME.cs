/*
 * Connects control-system signals to one proConvertAES67Lib.MainProg object held in the MAGEWELL
 * field. LogosSimplSharpInitialize creates that object, and LogosSplusInitialize builds the
 * signals, registers them by index and attaches the three handlers. FunctionMain waits, then turns
 * library debugging on and hands the library the HOSTIP parameter. After that, cookie changes are
 * forwarded to the library, and each push of SET_DEVICE_NAME sends the device name and shows the
 * library's return value on STATUS.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;

namespace UserModule_PROCONVERTAES67_SETDEVICENAME
{
    public class UserModuleClass_PROCONVERTAES67_SETDEVICENAME : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        
        
        /// <summary>
        /// Indices are counted separately for each signal kind, so 0 names both a digital input and
        /// a string input; the lists in LogosSplusInitialize are keyed by these values.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint SET_DEVICE_NAME__DigitalInput__ = 1;
        const uint DEVICE_NAME_INPUT__AnalogSerialInput__ = 0;
        const uint COOKIE__AnalogSerialInput__ = 1;
        const uint STATUS__AnalogSerialOutput__ = 0;
        const uint HOSTIP__Parameter__ = 10;
        DigitalInput ENABLE_DEBUG;
        DigitalInput SET_DEVICE_NAME;
        StringInput DEVICE_NAME_INPUT;
        StringInput COOKIE;
        AnalogOutput STATUS;
        /// <summary>
        /// Shared by every handler and FunctionMain, so it must exist before any of them runs.
        /// </summary>
        proConvertAES67Lib.MainProg MAGEWELL;
        StringParameter HOSTIP;
        SplusNVRAM _SplusNVRAM;
        
        object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ )
        
            {
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            // Any exception goes to ObjectCatchHandler, and the finally block always closes the
            // context opened by SplusThreadStartCode, so the handler still returns normally.
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode (__SignalEventArg__);
                __context__.SourceCodeLine = 79;
                // Copies the input's current level on every change, so a rising edge writes 1 and
                // a falling edge 0.
                MAGEWELL . pDebugging = (ushort) ( ENABLE_DEBUG  .Value ) ; 
                
                }
                catch(Exception e) { ObjectCatchHandler(e); }
                finally { ObjectFinallyHandler(__SignalEventArg__); }
            return this;
            
            
        }
        
    object SET_DEVICE_NAME_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode (__SignalEventArg__);
            __context__.SourceCodeLine = 83;
            // The name is read as it stands at the moment of the push. If the library returns a
            // wider integer, the cast keeps only its low 16 bits, so -1 would appear on STATUS as
            // 65535.
            STATUS . Value = (ushort) ( MAGEWELL . sSetDeviceName ( ( DEVICE_NAME_INPUT  .ToString()) )) ; 
        
        }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
    object COOKIE_OnChange_2 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode (__SignalEventArg__);
            __context__.SourceCodeLine = 88;
            // Every change is forwarded, so the library always holds the most recent cookie
            // string.
            MAGEWELL . sSetApiCookie ( COOKIE .ToSimplSharpString() ) ; 
        
        }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SignalEventArg__); }
        return this;
        
    }
    
public override object FunctionMain (  object __obj__ ) 
    {
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 93;
        // The library settings below are applied only after this pause, so any handler that runs
        // during it reaches the library before the debug flag and host address are set here.
        Functions.Delay (  (int) ( 100 ) ) ; 
        __context__.SourceCodeLine = 95;
        // Debugging is forced on at every start, whatever ENABLE_DEBUG holds; the input only
        // changes it on a later press or release.
        MAGEWELL . pDebugging = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 97;
        // The host address is read from the parameter only here, and no handler sets it again.
        MAGEWELL . pHostIp = HOSTIP .ToString() ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    
    _SplusNVRAM = new SplusNVRAM( this );
    
    ENABLE_DEBUG = new DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
    
    SET_DEVICE_NAME = new DigitalInput( SET_DEVICE_NAME__DigitalInput__, this );
    m_DigitalInputList.Add( SET_DEVICE_NAME__DigitalInput__, SET_DEVICE_NAME );
    
    STATUS = new AnalogOutput( STATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
    
    // The device name and cookie inputs each hold at most 256 characters.
    DEVICE_NAME_INPUT = new StringInput( DEVICE_NAME_INPUT__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( DEVICE_NAME_INPUT__AnalogSerialInput__, DEVICE_NAME_INPUT );
    
    COOKIE = new StringInput( COOKIE__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
    
    
    HOSTIP = new StringParameter( HOSTIP__Parameter__, this );
    m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
    
    
    // The debug input and the cookie act on any change of their value; the rename fires only on
    // a push, not on release.
    ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
    SET_DEVICE_NAME.OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_DEVICE_NAME_OnPush_1, false ) );
    COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_2, false ) );
    
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    MAGEWELL  = new proConvertAES67Lib.MainProg();
    
    
}

public UserModuleClass_PROCONVERTAES67_SETDEVICENAME ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

   
   /// <summary>
   /// Declares no fields, so the module keeps no values in nonvolatile memory, although the
   /// structure is still built and assigned to NVRAM.
   /// </summary>
   [SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    }
    
    /// <summary>
    /// Returns an integer rather than a bool: 1 for null and 0 otherwise.
    /// </summary>
    public int IsNull( object obj )
        { return (obj == null) ? 1 : 0; }
        
        /// <summary>
        /// This class and the mutex class below turn the base class's bool results into 1 or 0.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public new void Close() { base.Close(); }
            public new int Reset() { return base.Reset() ? 1 : 0; }
            public new int Set() { return base.Set() ? 1 : 0; }
            public new int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
            public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public new void Close() { base.Close(); }
            public new void ReleaseMutex() { base.ReleaseMutex(); }
            public new int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
}
}
