/*
 * Connects a control-system logic module to a proConvertAES67Lib MainProg object that manages user
 * accounts for the host named by the HOSTIP parameter. Pulses on the inputs start list, add,
 * delete, change-password and per-row requests on that object, and each request's numeric result
 * goes to STATUS. Name and group data comes in only through USERFUNCTION, which FunctionMain
 * registers as the library's UserCallBack; it fills 150 name and group rows and USER_COUNT. The
 * handlers and FunctionMain's endless polling loop then set the 150 USER_VISIBLE flags from
 * USER_COUNT. LogosSimplSharpInitialize creates TALDEVAN, LogosSplusInitialize builds and wires
 * every signal, and FunctionMain then configures TALDEVAN and polls.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UserModule_PROCONVERTAES67_USERS;
using proConvertAES67Lib;

namespace UserModule_PROCONVERTAES67_USERS
{
    /// <summary>
    /// A single instance holds all signals, so every handler, the polling loop and the callback
    /// read and write the same USER_COUNT, STATUS and TALDEVAN.
    /// </summary>
    public class UserModuleClass_PROCONVERTAES67_USERS : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Declares no non-volatile fields; it is built in LogosSplusInitialize and assigned to
        /// NVRAM there, so nothing persists across restarts.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of a bool, which fits the
        /// integer truth tests used throughout this class.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() : base() {}
            public void Close() { base.Close(); }
            
            public int Reset() { return base.Reset() ? 1 : 0; }
            
            public int Set() { return base.Set() ? 1 : 0; }
            
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        
        /// <summary>
        /// Wraps CMutex in the same way; WaitForMutex gives 1 when the mutex was acquired and 0
        /// otherwise.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() : base() {}
            public void Close() { base.Close(); }
            
            public void ReleaseMutex() { base.ReleaseMutex(); }
            
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        /// <summary>
        /// Digital inputs are numbered 0 to 4 for the single inputs, then 5 to 154 for the 150
        /// SET_PASSWORD_BY_INDEX inputs; DEL_USER_BY_INDEX starts at 155 (5 + 150) and runs to 304.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint GET_USERS__DigitalInput__ = 1;
        const uint ADD_USER__DigitalInput__ = 2;
        const uint DEL_USER__DigitalInput__ = 3;
        const uint CHANGE_PASSWORD__DigitalInput__ = 4;
        const uint SET_PASSWORD_BY_INDEX__DigitalInput__ = 5;
        const uint DEL_USER_BY_INDEX__DigitalInput__ = 155;
        /// <summary>
        /// Serial inputs are numbered 0 to 3, in the order COOKIE, USERNAME, PASSWORD,
        /// NEW_PASSWORD.
        /// </summary>
        const uint COOKIE__AnalogSerialInput__ = 0;
        const uint USERNAME__AnalogSerialInput__ = 1;
        const uint PASSWORD__AnalogSerialInput__ = 2;
        const uint NEW_PASSWORD__AnalogSerialInput__ = 3;
        /// <summary>
        /// The 150 USER_VISIBLE digital outputs take numbers 0 to 149.
        /// </summary>
        const uint USER_VISIBLE__DigitalOutput__ = 0;
        /// <summary>
        /// Analog and serial outputs share one numbering: STATUS 0, USER_COUNT 1, USER_NAME 2 to
        /// 151, and USER_GROUP from 152 (2 + 150) to 301.
        /// </summary>
        const uint STATUS__AnalogSerialOutput__ = 0;
        const uint USER_COUNT__AnalogSerialOutput__ = 1;
        const uint USER_NAME__AnalogSerialOutput__ = 2;
        const uint USER_GROUP__AnalogSerialOutput__ = 152;
        const uint HOSTIP__Parameter__ = 10;
        
        Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
        Crestron.Logos.SplusObjects.DigitalInput GET_USERS;
        Crestron.Logos.SplusObjects.DigitalInput ADD_USER;
        Crestron.Logos.SplusObjects.DigitalInput DEL_USER;
        Crestron.Logos.SplusObjects.DigitalInput CHANGE_PASSWORD;
        /// <summary>
        /// These arrays are 1-based, holding elements 1 to 150; element k lines up with zero-based
        /// library index k - 1.
        /// </summary>
        InOutArray<DigitalInput> SET_PASSWORD_BY_INDEX;
        InOutArray<DigitalInput> DEL_USER_BY_INDEX;
        Crestron.Logos.SplusObjects.StringInput COOKIE;
        Crestron.Logos.SplusObjects.StringInput USERNAME;
        Crestron.Logos.SplusObjects.StringInput PASSWORD;
        Crestron.Logos.SplusObjects.StringInput NEW_PASSWORD;
        InOutArray<DigitalOutput> USER_VISIBLE;
        Crestron.Logos.SplusObjects.AnalogOutput STATUS;
        Crestron.Logos.SplusObjects.AnalogOutput USER_COUNT;
        InOutArray<StringOutput> USER_NAME;
        InOutArray<StringOutput> USER_GROUP;
        StringParameter HOSTIP;
        SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Registered as TALDEVAN.UserCallBack in FunctionMain and handed a UserArg. It copies up
        /// to 150 usernames and groups into the row outputs and blanks every row past the reported
        /// count.
        /// </summary>
        public void USERFUNCTION(proConvertAES67Lib.UserArg ARG)
        {
        ushort I = 0;
        ushort USERS = 0;
        
        try
        {
            // Uses the delegate start code because it runs outside any signal event; with no catch
            // block, an exception reaches the caller after ObjectFinallyHandler runs.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 89;
            // The local copy bounds the row loop, while USER_COUNT gets its own second
            // GetUserCount call.
            USERS = (ushort) ( ARG.GetUserCount() ) ; 
            __context__.SourceCodeLine = 91;
            // Reports the full count even when it is above 150, though only the first 150 users
            // get a row; other methods later read this output to decide row visibility.
            USER_COUNT  .Value = (ushort) ( ARG.GetUserCount() ) ; 
            __context__.SourceCodeLine = 93;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1);
            ushort __FN_FOREND_VAL__1 = (ushort) (150);
            int __FN_FORSTEP_VAL__1 = (int)1;
            // The step is fixed at 1, so the condition reduces to 1 <= I <= 150; the other
            // 150-step loops in this class work the same way.
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 95;
                // I - 1 turns the 1-based row into the library's zero-based index; with USERS = 3,
                // rows 1 to 3 come from indices 0 to 2 and rows 4 to 150 are blanked.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( I  - 1 < USERS ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 97;
                    USER_NAME [ I ]  .UpdateValue ( ARG.GetUsername ( (I - 1) )  ) ; 
                    __context__.SourceCodeLine = 98;
                    USER_GROUP [ I ]  .UpdateValue ( ARG.GetGroup ( (I - 1) )  ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 102;
                    // Blanking the rows past the count keeps a shorter list from leaving names and
                    // groups from an earlier, longer one on screen.
                    USER_NAME [ I ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 103;
                    USER_GROUP [ I ]  .UpdateValue ( ""  ) ; 
                    }
                
                __context__.SourceCodeLine = 93;
                }
            
        }
        finally { ObjectFinallyHandler(); }
        }
        
    /// <summary>
    /// Registered with OnDigitalChange, so it runs on both the rising and the falling edge of
    /// ENABLE_DEBUG.
    /// </summary>
    object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
            __context__.SourceCodeLine = 110;
            // The debug flag follows the input's level on every change: high turns debugging on,
            // low turns it off; the flag is not toggled.
            TALDEVAN . pDebugging = (ushort) ( ENABLE_DEBUG  .Value ) ; 
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Asks for the user list, puts the request's result on STATUS, and shows or hides rows to match.
/// </summary>
object GET_USERS_OnPush_1 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort I = 0;
        
        __context__.SourceCodeLine = 116;
        STATUS  .Value = (ushort) ( TALDEVAN.sGetUsers() ) ; 
        __context__.SourceCodeLine = 117;
        // A result of 0 is handled as success here and in every handler that rebuilds rows.
        if ( Functions.TestForTrue  ( (Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 119;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1);
            ushort __FN_FOREND_VAL__1 = (ushort) (150);
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 121;
                // Visibility comes from USER_COUNT as USERFUNCTION last wrote it, not from this
                // call's result; with USER_COUNT = 4, rows 1 to 4 go high and rows 5 to 150 go
                // low.
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( I  - 1 < USER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 123;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 127;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 119;
                }
            
            } 
        
        else 
            { 
            // For any non-zero result, all 150 rows are hidden, while their USER_NAME and
            // USER_GROUP text stays as it was.
            __context__.SourceCodeLine = 133;
            ushort __FN_FORSTART_VAL__2 = (ushort) (1);
            ushort __FN_FOREND_VAL__2 = (ushort) (150);
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                { 
                __context__.SourceCodeLine = 135;
                USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 133;
                }
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Adds the user given by USERNAME and PASSWORD, then lists users again and recomputes visibility
/// in the same way as GET_USERS.
/// </summary>
object ADD_USER_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort I = 0;
        
        __context__.SourceCodeLine = 143;
        // Both strings are read at push time, so the serial inputs must be set before the pulse
        // arrives.
        STATUS  .Value = (ushort) ( TALDEVAN.sUserAdd( USERNAME .ToString() , PASSWORD .ToString() ) ) ; 
        __context__.SourceCodeLine = 145;
        // STATUS is overwritten here by the list request's result, so the value left on STATUS
        // after the handler is the list result, whatever the add returned.
        STATUS  .Value = (ushort) ( TALDEVAN.sGetUsers() ) ; 
        __context__.SourceCodeLine = 146;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 148;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1);
            ushort __FN_FOREND_VAL__1 = (ushort) (150);
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 150;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( I  - 1 < USER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 152;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 156;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 148;
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 162;
            ushort __FN_FORSTART_VAL__2 = (ushort) (1);
            ushort __FN_FOREND_VAL__2 = (ushort) (150);
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                { 
                __context__.SourceCodeLine = 164;
                USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 162;
                }
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Passes only PASSWORD and NEW_PASSWORD, not USERNAME. STATUS keeps this call's result because no
/// list refresh follows.
/// </summary>
object CHANGE_PASSWORD_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 171;
        STATUS  .Value = (ushort) ( TALDEVAN.sUserChangePassword( PASSWORD .ToString() , NEW_PASSWORD .ToString() ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Deletes the user named by USERNAME, then refreshes the list and row visibility; as with
/// ADD_USER, the delete result on STATUS is replaced by the list result.
/// </summary>
object DEL_USER_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort I = 0;
        
        __context__.SourceCodeLine = 177;
        STATUS  .Value = (ushort) ( TALDEVAN.sUserDel( USERNAME .ToString() ) ) ; 
        __context__.SourceCodeLine = 179;
        STATUS  .Value = (ushort) ( TALDEVAN.sGetUsers() ) ; 
        __context__.SourceCodeLine = 180;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 182;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1);
            ushort __FN_FOREND_VAL__1 = (ushort) (150);
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 184;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( I  - 1 < USER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 186;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 190;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 182;
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 196;
            ushort __FN_FORSTART_VAL__2 = (ushort) (1);
            ushort __FN_FOREND_VAL__2 = (ushort) (150);
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                { 
                __context__.SourceCodeLine = 198;
                USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 196;
                }
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// One handler serves all 150 SET_PASSWORD_BY_INDEX inputs, and the index of the input pulsed
/// decides the target.
/// </summary>
object SET_PASSWORD_BY_INDEX_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 205;
        // Pulsing input 5 gives GetLastModifiedArrayIndex 5 and passes 4, the same index
        // USERFUNCTION used to fill USER_NAME[5]; the new password comes from PASSWORD, and no
        // list refresh follows.
        STATUS  .Value = (ushort) ( TALDEVAN.sSetPasswordByIndex( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) , PASSWORD .ToString() ) ) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// One handler serves all 150 DEL_USER_BY_INDEX inputs; after the delete it refreshes the list and
/// row visibility.
/// </summary>
object DEL_USER_BY_INDEX_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        ushort I = 0;
        
        __context__.SourceCodeLine = 211;
        // Row k passes k - 1, matching how USERFUNCTION fills row k from index k - 1; pulsing row
        // 1 passes 0.
        STATUS  .Value = (ushort) ( TALDEVAN.sDelUserByIndex( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ; 
        __context__.SourceCodeLine = 213;
        // As in ADD_USER, the delete result is overwritten here by the list result.
        STATUS  .Value = (ushort) ( TALDEVAN.sGetUsers() ) ; 
        __context__.SourceCodeLine = 214;
        if ( Functions.TestForTrue  ( (Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 216;
            ushort __FN_FORSTART_VAL__1 = (ushort) (1);
            ushort __FN_FOREND_VAL__1 = (ushort) (150);
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                { 
                __context__.SourceCodeLine = 218;
                if ( Functions.TestForTrue  ( (Functions.BoolToInt ( I  - 1 < USER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 220;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 224;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                __context__.SourceCodeLine = 216;
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 230;
            ushort __FN_FORSTART_VAL__2 = (ushort) (1);
            ushort __FN_FOREND_VAL__2 = (ushort) (150);
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                { 
                __context__.SourceCodeLine = 232;
                USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 230;
                }
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Registered with OnSerialChange, so every new COOKIE value, including an empty one, is passed to
/// sSetApiCookie as a SIMPL# string.
/// </summary>
object COOKIE_OnChange_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode( __SignalEventArg__ );
        __context__.SourceCodeLine = 239;
        TALDEVAN . sSetApiCookie ( COOKIE . ToSimplSharpString ( )) ; 
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Sets the debug flag, host address and callback on TALDEVAN once. It then loops forever,
/// requesting the user list and updating row visibility on each pass.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    ushort I = 0;
    ushort USERS = 0;
    
    
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        __context__.SourceCodeLine = 245;
        // Pauses once before the first property is set on TALDEVAN.
        Functions.Delay ( (ushort) ( 100 ) ) ; 
        __context__.SourceCodeLine = 247;
        // Debugging starts enabled regardless of the ENABLE_DEBUG input until that input
        // changes.
        TALDEVAN . pDebugging = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 249;
        // The host address is assigned before the loop's first sGetUsers call, so every poll in
        // the loop comes after it.
        TALDEVAN . pHostIp = HOSTIP . ToString ( ) ; 
        __context__.SourceCodeLine = 251;
        // After this assignment the library can call USERFUNCTION, which is where USER_COUNT and
        // the row text come from.
        TALDEVAN . UserCallBack  = (proConvertAES67Lib.MainProg.DelegateUsers)USERFUNCTION;
        __context__.SourceCodeLine = 253;
        // The condition is constant, so the loop only ends through an exception reaching the catch
        // below.
        while ( Functions.TestForTrue  ( (1)  ) ) 
            { 
            __context__.SourceCodeLine = 256;
            // USERS here holds the sGetUsers result, compared with 0 as the handlers compare
            // STATUS; polling does not write STATUS.
            USERS = (ushort) ( TALDEVAN.sGetUsers() ) ; 
            __context__.SourceCodeLine = 257;
            if ( Functions.TestForTrue  ( (Functions.BoolToInt ( USERS == 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 259;
                ushort __FN_FORSTART_VAL__1 = (ushort) (1);
                ushort __FN_FOREND_VAL__1 = (ushort) (150);
                int __FN_FORSTEP_VAL__1 = (int)1;
                for ( I  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                    { 
                    __context__.SourceCodeLine = 261;
                    // The same USER_COUNT rule as the handlers: with USER_COUNT = 2, rows 1 and 2
                    // are shown and 3 to 150 are hidden.
                    if ( Functions.TestForTrue  ( (Functions.BoolToInt ( I  - 1 < USER_COUNT  .Value ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 263;
                        USER_VISIBLE [ I]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 267;
                        USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    __context__.SourceCodeLine = 259;
                    }
                
                } 
            
            else 
                { 
                // A non-zero poll result hides all 150 rows until a later poll returns 0.
                __context__.SourceCodeLine = 273;
                ushort __FN_FORSTART_VAL__2 = (ushort) (1);
                ushort __FN_FOREND_VAL__2 = (ushort) (150);
                int __FN_FORSTEP_VAL__2 = (int)1;
                for ( I  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (I  >= __FN_FORSTART_VAL__2) && (I  <= __FN_FOREND_VAL__2) ) : ( (I  <= __FN_FORSTART_VAL__2) && (I  >= __FN_FOREND_VAL__2) ) ; I  += (ushort)__FN_FORSTEP_VAL__2)
                    { 
                    __context__.SourceCodeLine = 275;
                    USER_VISIBLE [ I]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 273;
                    }
                
                } 
            
            __context__.SourceCodeLine = 278;
            // The pause between polls keeps the loop from calling sGetUsers back to back.
            Functions.Delay ( (ushort) ( 100 ) ) ; 
            __context__.SourceCodeLine = 253;
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }
    
/// <summary>
/// Creates each signal under its number from the constants, adds it to the matching lookup list
/// under the same number, and attaches the handlers.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
    
    GET_USERS = new Crestron.Logos.SplusObjects.DigitalInput( GET_USERS__DigitalInput__, this );
    m_DigitalInputList.Add( GET_USERS__DigitalInput__, GET_USERS );
    
    ADD_USER = new Crestron.Logos.SplusObjects.DigitalInput( ADD_USER__DigitalInput__, this );
    m_DigitalInputList.Add( ADD_USER__DigitalInput__, ADD_USER );
    
    DEL_USER = new Crestron.Logos.SplusObjects.DigitalInput( DEL_USER__DigitalInput__, this );
    m_DigitalInputList.Add( DEL_USER__DigitalInput__, DEL_USER );
    
    CHANGE_PASSWORD = new Crestron.Logos.SplusObjects.DigitalInput( CHANGE_PASSWORD__DigitalInput__, this );
    m_DigitalInputList.Add( CHANGE_PASSWORD__DigitalInput__, CHANGE_PASSWORD );
    
    SET_PASSWORD_BY_INDEX = new InOutArray<DigitalInput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        // Each element gets its own number (base + i) plus the array's base number, and is stored
        // at i + 1 because the arrays are 1-based.
        SET_PASSWORD_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( SET_PASSWORD_BY_INDEX__DigitalInput__ + i, SET_PASSWORD_BY_INDEX__DigitalInput__, this );
        m_DigitalInputList.Add( SET_PASSWORD_BY_INDEX__DigitalInput__ + i, SET_PASSWORD_BY_INDEX[i+1] );
    }
    
    DEL_USER_BY_INDEX = new InOutArray<DigitalInput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        DEL_USER_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( DEL_USER_BY_INDEX__DigitalInput__ + i, DEL_USER_BY_INDEX__DigitalInput__, this );
        m_DigitalInputList.Add( DEL_USER_BY_INDEX__DigitalInput__ + i, DEL_USER_BY_INDEX[i+1] );
    }
    
    USER_VISIBLE = new InOutArray<DigitalOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        USER_VISIBLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( USER_VISIBLE__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( USER_VISIBLE__DigitalOutput__ + i, USER_VISIBLE[i+1] );
    }
    
    STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
    
    USER_COUNT = new Crestron.Logos.SplusObjects.AnalogOutput( USER_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( USER_COUNT__AnalogSerialOutput__, USER_COUNT );
    
    // Each serial input holds at most 256 characters.
    COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
    
    USERNAME = new Crestron.Logos.SplusObjects.StringInput( USERNAME__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( USERNAME__AnalogSerialInput__, USERNAME );
    
    PASSWORD = new Crestron.Logos.SplusObjects.StringInput( PASSWORD__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( PASSWORD__AnalogSerialInput__, PASSWORD );
    
    NEW_PASSWORD = new Crestron.Logos.SplusObjects.StringInput( NEW_PASSWORD__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( NEW_PASSWORD__AnalogSerialInput__, NEW_PASSWORD );
    
    USER_NAME = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        USER_NAME[i+1] = new Crestron.Logos.SplusObjects.StringOutput( USER_NAME__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( USER_NAME__AnalogSerialOutput__ + i, USER_NAME[i+1] );
    }
    
    USER_GROUP = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        USER_GROUP[i+1] = new Crestron.Logos.SplusObjects.StringOutput( USER_GROUP__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( USER_GROUP__AnalogSerialOutput__ + i, USER_GROUP[i+1] );
    }
    
    
    
    HOSTIP = new Crestron.Logos.SplusObjects.StringParameter( HOSTIP__Parameter__, this );
    m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
    
    
    // ENABLE_DEBUG reacts to any change; the other digital inputs react only to a push, the rising
    // edge.
    ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
    GET_USERS.OnDigitalPush.Add( new InputChangeHandlerWrapper( GET_USERS_OnPush_1, false ) );
    ADD_USER.OnDigitalPush.Add( new InputChangeHandlerWrapper( ADD_USER_OnPush_2, false ) );
    CHANGE_PASSWORD.OnDigitalPush.Add( new InputChangeHandlerWrapper( CHANGE_PASSWORD_OnPush_3, false ) );
    DEL_USER.OnDigitalPush.Add( new InputChangeHandlerWrapper( DEL_USER_OnPush_4, false ) );
    // All 150 inputs in each array share one handler, which tells them apart with
    // GetLastModifiedArrayIndex.
    for( uint i = 0; i < 150; i++ )
        SET_PASSWORD_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( SET_PASSWORD_BY_INDEX_OnPush_5, false ) );
        
    for( uint i = 0; i < 150; i++ )
        DEL_USER_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( DEL_USER_BY_INDEX_OnPush_6, false ) );
        
    COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_7, false ) );
    
    // The empty NVRAM structure is set up and then exposed through NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
    
}

public override void LogosSimplSharpInitialize()
{
    // The library object is created here, before FunctionMain sets its properties. Every handler
    // relies on TALDEVAN being non-null.
    TALDEVAN = new proConvertAES67Lib.MainProg();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding to SplusObject; signals are built
/// later in LogosSplusInitialize.
/// </summary>
public UserModuleClass_PROCONVERTAES67_USERS ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}

/// <summary>
/// The shared library object: handlers, the polling loop and the callback setup all call it. It
/// receives pDebugging, pHostIp, the API cookie and UserCallBack from this class.
/// </summary>
MainProg TALDEVAN = null;

/// <summary>
/// Returns 1 for null and 0 otherwise, the integer form used by this class's truth tests.
/// </summary>
public int IsNull( object obj )
    { 
    return (obj == null) ? 1 : 0;
} 

}
}
