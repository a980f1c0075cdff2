/*
 * Connects control-system signals to a proConvertAES67Lib.MainProg object, forwarding NDI receiver
 * settings to it and reporting the result code of its calls on the STATUS output.
 * LogosSplusInitialize builds the signal objects and attaches four handlers,
 * LogosSimplSharpInitialize creates the MainProg, and FunctionMain sets its debugging flag and
 * host address at start. Apply sends the current settings for the UID given as text, while Add
 * first queries receiver info and asks for a new UID, optionally runs a find, and then applies the
 * same settings under that new UID. Most setting inputs have no handler of their own and are only
 * read when Apply or Add is pushed. STATUS is overwritten by each library call in turn, so it
 * shows the code of the last call made.
 */
using System;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharpPro;                       	// For Basic SIMPL#Pro classes
using Crestron.SimplSharpPro.CrestronThread;        	// For Threading
using Crestron.SimplSharpPro.Diagnostics;		    	// For System Monitoring
using Crestron.SimplSharpPro.DeviceSupport;         	// For Generic Device Support
using Crestron.SimplSharp.Reflection;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp.Script;  		
using proConvertAES67Lib;

namespace UserModule_PROCONVERTAES67_NDIRECEIVERAPPLY
{
    public class UserModuleClass_PROCONVERTAES67_NDIRECEIVERAPPLY : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
		/// <summary>
		/// Index numbers that key each signal into the base lists in LogosSplusInitialize; analog
		/// and string inputs count from one shared sequence, so the analogs take 0–1 and the
		/// strings 2–7.
		/// </summary>
		private const uint ENABLE_DEBUG__DigitalInput__ = 0;
		private const uint NDI_RECEIVER_APPLY__DigitalInput__ = 1;
		private const uint NDI_RECEIVER_ADD__DigitalInput__ = 2;
		private const uint ENABLE_APPLY_INPUT__DigitalInput__ = 3;
		private const uint IS_FIND_APPLY_INPUT__DigitalInput__ = 4;
		private const uint AUDIO_STANDARD_APPLY_INPUT__AnalogSerialInput__ = 0;
		private const uint BUFFER_DURATION_APPLY_INPUT__AnalogSerialInput__ = 1;
		private const uint UID_APPLY_INPUT__AnalogSerialInput__ = 2;
		private const uint ALIAS_APPLY_INPUT__AnalogSerialInput__ = 3;
		private const uint NDI_NAME_APPLY_INPUT__AnalogSerialInput__ = 4;
		private const uint URL_APPLY_INPUT__AnalogSerialInput__ = 5;
		private const uint HEADROOM_DB_APPLY_INPUT__AnalogSerialInput__ = 6;
		private const uint COOKIE__AnalogSerialInput__ = 7;
		private const uint STATUS__AnalogSerialOutput__ = 0;
		/// <summary>
		/// The string parameter uses its own index, 10, apart from the input and output numbering.
		/// </summary>
		private const uint HOSTIP__Parameter__ = 10;
		
		private Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
		private Crestron.Logos.SplusObjects.DigitalInput NDI_RECEIVER_APPLY;
		private Crestron.Logos.SplusObjects.DigitalInput NDI_RECEIVER_ADD;
		private Crestron.Logos.SplusObjects.DigitalInput ENABLE_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.DigitalInput IS_FIND_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.AnalogInput AUDIO_STANDARD_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.AnalogInput BUFFER_DURATION_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.StringInput UID_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.StringInput ALIAS_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.StringInput NDI_NAME_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.StringInput URL_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.StringInput HEADROOM_DB_APPLY_INPUT;
		private Crestron.Logos.SplusObjects.StringInput COOKIE;
		private Crestron.Logos.SplusObjects.AnalogOutput STATUS;
		/// <summary>
		/// The one library object every handler calls; it keeps the cookie, host address and
		/// debugging flag between calls, and is created in LogosSimplSharpInitialize.
		/// </summary>
		private proConvertAES67Lib.MainProg MAGEWELL;
		private Crestron.Logos.SplusObjects.StringParameter HOSTIP;
		private SplusNVRAM _SplusNVRAM;
		/// <summary>
		/// Registered with OnDigitalChange, so it runs on both edges and writes 1 or 0 into the
		/// library's debugging flag.
		/// </summary>
		object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ )
		
			{
			SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
			try
			{
				// The SourceCodeLine assignments in these methods are position markers kept by the
				// execution context; the shown code never reads them back.
				SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
				__context__.SourceCodeLine = 86;
				// Runs on every change of the input, so releasing it clears debugging.
				MAGEWELL . pDebugging = (ushort)( ENABLE_DEBUG  .Value ) ; 
				
			}
			catch(System.Exception e) { ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler(__SignalEventArg__); }
			return this;
			
			}
			
		/// <summary>
		/// Runs on the rising edge only, and sends all nine settings together in a fixed order: UID
		/// text, enable, find flag, alias, NDI name, URL, audio standard, buffer duration and
		/// headroom as text.
		/// </summary>
		object NDI_RECEIVER_APPLY_OnPush_1 ( Object __EventInfo__ )
		
			{
			SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
			try
			{
				SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
				__context__.SourceCodeLine = 91;
				// The UID is passed as the raw input text, while Add formats its own numeric UID
				// into text before making the same call.
				STATUS  .Value = (ushort) ( MAGEWELL.sNdiReceiverApply( UID_APPLY_INPUT  .ToString() , (ushort)( ENABLE_APPLY_INPUT  .Value ), (ushort)( IS_FIND_APPLY_INPUT  .Value ), ALIAS_APPLY_INPUT  .ToString() , NDI_NAME_APPLY_INPUT  .ToString() , URL_APPLY_INPUT  .ToString() , (ushort)( AUDIO_STANDARD_APPLY_INPUT  .UshortValue ) , (ushort)( BUFFER_DURATION_APPLY_INPUT  .UshortValue ) , HEADROOM_DB_APPLY_INPUT  .ToString() ) ) ; 
				
			}
			catch(System.Exception e) { ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler(__SignalEventArg__); }
			return this;
			
			}
			
		/// <summary>
		/// Runs on the rising edge and adds a receiver in steps, where each step goes on only if
		/// the one before returned 0, so a nonzero code stops the sequence and stays on STATUS.
		/// </summary>
		object NDI_RECEIVER_ADD_OnPush_2 ( Object __EventInfo__ )
		
			{
			SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
			try
			{
				SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
				
				// Zero marks "no UID"; any value above 0 is taken as usable.
				ushort NEW_UID = 0;
				
				
				__context__.SourceCodeLine = 97;
				STATUS  .Value = (ushort) ( MAGEWELL.sNdiReceiverInfo() ) ; 
				__context__.SourceCodeLine = 98;
				// A return of 0 from the info query is taken as success and lets the new-UID
				// request follow.
				if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ) )  ) ) 
					{
					__context__.SourceCodeLine = 100;
					// If this returns 0, nothing is applied and STATUS keeps the 0 from the info
					// query, so an info result of 0 followed by a UID of 0 leaves STATUS at 0.
					NEW_UID = (ushort) ( MAGEWELL.sGetNdiReceiverNewUid() ) ; 
					__context__.SourceCodeLine = 101;
					if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEW_UID > 0 ) )  ) ) 
						{
						__context__.SourceCodeLine = 103;
						// With the find flag set, the find must return 0 and must then report a
						// selection (exactly 1) before the apply is sent; a find that succeeds
						// with no selection ends here with STATUS at 0.
						if ( Functions.TestForTrue  ( ( IS_FIND_APPLY_INPUT  .Value)  ) ) 
							{
							__context__.SourceCodeLine = 105;
							STATUS  .Value = (ushort) ( MAGEWELL.sNdiReceiverFind() ) ; 
							__context__.SourceCodeLine = 106;
							if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ) )  ) ) 
								{
								__context__.SourceCodeLine = 108;
								if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MAGEWELL . sIsNdiReceiverFindHaveSelected ( ) == 1 ) )  ) ) 
									{
									__context__.SourceCodeLine = 110;
									// ItoA turns the new UID into decimal text, for example 7
									// becomes "7", matching the text form Apply takes from
									// UID_APPLY_INPUT.
									STATUS  .Value = (ushort) ( MAGEWELL.sNdiReceiverApply( Functions.ItoA( (int)( NEW_UID ) ) .ToString() , (ushort)( ENABLE_APPLY_INPUT  .Value ), (ushort)( IS_FIND_APPLY_INPUT  .Value ), ALIAS_APPLY_INPUT  .ToString() , NDI_NAME_APPLY_INPUT  .ToString() , URL_APPLY_INPUT  .ToString() , (ushort)( AUDIO_STANDARD_APPLY_INPUT  .UshortValue ) , (ushort)( BUFFER_DURATION_APPLY_INPUT  .UshortValue ) , HEADROOM_DB_APPLY_INPUT  .ToString() ) ) ; 
									}
								
								}
							
							}
						else 
							{
							__context__.SourceCodeLine = 116;
							// Without the find flag, the settings are applied under the new UID at
							// once.
							STATUS  .Value = (ushort) ( MAGEWELL.sNdiReceiverApply( Functions.ItoA( (int)( NEW_UID ) ) .ToString() , (ushort)( ENABLE_APPLY_INPUT  .Value ), (ushort)( IS_FIND_APPLY_INPUT  .Value ), ALIAS_APPLY_INPUT  .ToString() , NDI_NAME_APPLY_INPUT  .ToString() , URL_APPLY_INPUT  .ToString() , (ushort)( AUDIO_STANDARD_APPLY_INPUT  .UshortValue ) , (ushort)( BUFFER_DURATION_APPLY_INPUT  .UshortValue ) , HEADROOM_DB_APPLY_INPUT  .ToString() ) ) ; 
							}
						
						}
					
					}
				
				
			}
			catch(System.Exception e) { ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler(__SignalEventArg__); }
			return this;
			
			}
			
		/// <summary>
		/// Runs on every change of the serial input and passes the whole text to the library; the
		/// call's outcome is not put on STATUS.
		/// </summary>
		object COOKIE_OnChange_3 ( Object __EventInfo__ )
		
			{
			SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
			try
			{
				SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
				__context__.SourceCodeLine = 124;
				MAGEWELL . sSetApiCookie ( COOKIE  .ToSimplSharpString() ) ; 
				
			}
			catch(System.Exception e) { ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler(__SignalEventArg__); }
			return this;
			
			}
			
		/// <summary>
		/// Waits via Functions.Delay(100), then sets debugging and the host address, so handlers
		/// that run before this point see whatever the library held before.
		/// </summary>
		public override object FunctionMain (  object __obj__ ) 
			{
			try
			{
				SplusExecutionContext __context__ = SplusFunctionMainStartCode();
				__context__.SourceCodeLine = 129;
				Functions.Delay (  (int) ( 100 ) ) ; 
				__context__.SourceCodeLine = 131;
				// Debugging is switched on at every start regardless of ENABLE_DEBUG, until that
				// input next changes.
				MAGEWELL . pDebugging = (ushort)( 1 ) ; 
				__context__.SourceCodeLine = 133;
				// The host address comes from a parameter and is set only here, never refreshed by
				// the handlers.
				MAGEWELL . pHostIp = HOSTIP  .ToString() ; 
				
				
			}
			catch(Exception e) { ObjectCatchHandler(e); }
			finally { ObjectFinallyHandler(); }
			return __obj__;
			}
			
		/// <summary>
		/// Each signal is created with its index and added to the base list under that same index;
		/// handlers are attached only after every signal exists.
		/// </summary>
		public override void LogosSplusInitialize()
		{
			_SplusNVRAM = new SplusNVRAM( this );
			
			ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
			m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
			
			NDI_RECEIVER_APPLY = new Crestron.Logos.SplusObjects.DigitalInput( NDI_RECEIVER_APPLY__DigitalInput__, this );
			m_DigitalInputList.Add( NDI_RECEIVER_APPLY__DigitalInput__, NDI_RECEIVER_APPLY );
			
			NDI_RECEIVER_ADD = new Crestron.Logos.SplusObjects.DigitalInput( NDI_RECEIVER_ADD__DigitalInput__, this );
			m_DigitalInputList.Add( NDI_RECEIVER_ADD__DigitalInput__, NDI_RECEIVER_ADD );
			
			ENABLE_APPLY_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_APPLY_INPUT__DigitalInput__, this );
			m_DigitalInputList.Add( ENABLE_APPLY_INPUT__DigitalInput__, ENABLE_APPLY_INPUT );
			
			IS_FIND_APPLY_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( IS_FIND_APPLY_INPUT__DigitalInput__, this );
			m_DigitalInputList.Add( IS_FIND_APPLY_INPUT__DigitalInput__, IS_FIND_APPLY_INPUT );
			
			AUDIO_STANDARD_APPLY_INPUT = new Crestron.Logos.SplusObjects.AnalogInput( AUDIO_STANDARD_APPLY_INPUT__AnalogSerialInput__, this );
			m_AnalogInputList.Add( AUDIO_STANDARD_APPLY_INPUT__AnalogSerialInput__, AUDIO_STANDARD_APPLY_INPUT );
			
			BUFFER_DURATION_APPLY_INPUT = new Crestron.Logos.SplusObjects.AnalogInput( BUFFER_DURATION_APPLY_INPUT__AnalogSerialInput__, this );
			m_AnalogInputList.Add( BUFFER_DURATION_APPLY_INPUT__AnalogSerialInput__, BUFFER_DURATION_APPLY_INPUT );
			
			STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
			m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
			
			// Every string input is created with a length of 256.
			UID_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( UID_APPLY_INPUT__AnalogSerialInput__, 256, this );
			m_StringInputList.Add( UID_APPLY_INPUT__AnalogSerialInput__, UID_APPLY_INPUT );
			
			ALIAS_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( ALIAS_APPLY_INPUT__AnalogSerialInput__, 256, this );
			m_StringInputList.Add( ALIAS_APPLY_INPUT__AnalogSerialInput__, ALIAS_APPLY_INPUT );
			
			NDI_NAME_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( NDI_NAME_APPLY_INPUT__AnalogSerialInput__, 256, this );
			m_StringInputList.Add( NDI_NAME_APPLY_INPUT__AnalogSerialInput__, NDI_NAME_APPLY_INPUT );
			
			URL_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( URL_APPLY_INPUT__AnalogSerialInput__, 256, this );
			m_StringInputList.Add( URL_APPLY_INPUT__AnalogSerialInput__, URL_APPLY_INPUT );
			
			HEADROOM_DB_APPLY_INPUT = new Crestron.Logos.SplusObjects.StringInput( HEADROOM_DB_APPLY_INPUT__AnalogSerialInput__, 256, this );
			m_StringInputList.Add( HEADROOM_DB_APPLY_INPUT__AnalogSerialInput__, HEADROOM_DB_APPLY_INPUT );
			
			COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
			m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
			
			HOSTIP = new Crestron.Logos.SplusObjects.StringParameter( HOSTIP__Parameter__, this );
			m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
			
			
			// Only these four inputs have handlers; changes to the others send nothing until Apply
			// or Add is pushed.
			ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
			NDI_RECEIVER_APPLY.OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_APPLY_OnPush_1, false ) );
			NDI_RECEIVER_ADD.OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_RECEIVER_ADD_OnPush_2, false ) );
			COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_3, false ) );
			
			// SplusNVRAM declares no fields, so the structure handed to NVRAM holds nothing of
			// this module's own.
			_SplusNVRAM.PopulateCustomAttributeList( true );
			
			NVRAM = _SplusNVRAM;
			
		}
		
		/// <summary>
		/// Each module instance creates its own MainProg, so one instance's cookie, host address
		/// and debugging setting are set on its own object.
		/// </summary>
		public override void LogosSimplSharpInitialize()
		{
			MAGEWELL = new proConvertAES67Lib.MainProg();
			
			
		}
		
		/// <summary>
		/// Passes the instance name, reference ID and string encoding straight to the base class.
		/// </summary>
		public UserModuleClass_PROCONVERTAES67_NDIRECEIVERAPPLY ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
		
		
		[SplusStructAttribute(-1, true, false)]
		public class SplusNVRAM : SplusStructureBase
		{
		
			public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
			
			
		}
		
		 /// <summary>
		 /// Wraps CEvent so that Reset, Set and Wait return 1 for true and 0 for false instead of a
		 /// bool.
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
		 /// Wraps CMutex the same way, with WaitForMutex returning 1 or 0.
		 /// </summary>
		 public class __CMutex__ : CMutex
		 {
		     public __CMutex__() {}
		     public void Close() { base.Close(); }
		     public void ReleaseMutex() { base.ReleaseMutex(); }
		     public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
		 }
		 
		/// <summary>
		/// Returns 1 when the object is null and 0 otherwise.
		/// </summary>
		public int IsNull( object obj ) { return (obj == null) ? 1 : 0; }
		
	}
	
	
}
