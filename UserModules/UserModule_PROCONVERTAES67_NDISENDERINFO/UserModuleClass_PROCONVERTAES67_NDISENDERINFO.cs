/*
 * Shows the NDI sender list held by a proConvertAES67Lib.MainProg object as S+ signals: up to
 * MAX_NDI_SENDER rows plus one edit panel. FunctionMain sets the host IP and installs
 * NDISENDERINFOFUNCTION as the library callback, then polls sNdiSenderInfo forever. The callback
 * copies each reported sender into the per-row outputs and blanks the unused rows. Push handlers
 * load a row into the *_APPLY panel outputs, fill in defaults for a new sender, toggle or select
 * panel options, and delete or enable a row through the library. Row visibility follows
 * NDI_SENDER_COUNT, which only the callback writes, and STATUS shows the result of each handler's
 * library call.
 */
using System;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using UMC = Crestron.Logos.SplusObjects.UShortParameterMemberCode;
using SMC = Crestron.Logos.SplusObjects.StringParameterMemberCode;

namespace UserModule_PROCONVERTAES67_NDISENDERINFO
{
    /// <summary>
    /// Every signal is a field, created in LogosSplusInitialize, and the one MainProg instance is
    /// created in LogosSimplSharpInitialize. Handlers share state only through output values. The
    /// *_APPLY outputs hold the panel being edited. The per-row arrays hold what the callback last
    /// reported. ENABLE_OUTPUT and UID_OUTPUT are read back by the enable and delete handlers, so
    /// those two handlers depend on the callback having run at least once.
    /// </summary>
    public class UserModuleClass_PROCONVERTAES67_NDISENDERINFO : SplusObject
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of this module class in the
        /// program.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        
        /// <summary>
        /// Has no members of its own. LogosSplusInitialize creates one instance, has it populate
        /// its attribute list, and hands it to the base class as NVRAM.
        /// </summary>
        [SplusStructAttribute(-1, true, false)]
        public class SplusNVRAM : SplusStructureBase
        {
        
            public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
            
            
        }
        
        /// <summary>
        /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool, the integer
        /// truth form that S+ style code tests with Functions.TestForTrue.
        /// </summary>
        public class __CEvent__ : CEvent
        {
            public __CEvent__() {}
            public void Close() { base.Close(); }
            public int Reset() { return base.Reset() ? 1 : 0; }
            public int Set() { return base.Set() ? 1 : 0; }
            /// <summary>
            /// Returns 1 when base.Wait reports true within timeOutInMs, otherwise 0.
            /// </summary>
            public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
        }
        /// <summary>
        /// Wraps CMutex in the same way, turning the bool from WaitForMutex into 1 or 0.
        /// </summary>
        public class __CMutex__ : CMutex
        {
            public __CMutex__() {}
            public void Close() { base.Close(); }
            public void ReleaseMutex() { base.ReleaseMutex(); }
            public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
        }
        
        /// <summary>
        /// Number of sender rows. Every per-row array is sized by it, every row loop runs from 1 to
        /// it, and the per-row slot constants below are spaced exactly four apart. If this value
        /// grows beyond 4, the later slot constants must be moved by hand or the arrays would
        /// overlap each other's slots.
        /// </summary>
        const uint MAX_NDI_SENDER = 4;
        
        /// <summary>
        /// Digital input slots. Single inputs use 0 to 14, and the three per-row arrays take 15 to
        /// 18, 19 to 22 and 23 to 26, one slot per row in row order.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint NDI_SENDER_INFO__DigitalInput__ = 1;
        const uint NDI_SENDER_ADD__DigitalInput__ = 2;
        const uint SMPTE_INPUT__DigitalInput__ = 3;
        const uint EBU_INPUT__DigitalInput__ = 4;
        const uint UDP_UNICAST_INPUT__DigitalInput__ = 5;
        const uint UDP_MULTICAST_INPUT__DigitalInput__ = 6;
        const uint RUDP_UNICAST_INPUT__DigitalInput__ = 7;
        const uint TCP_UNI_CONNECTION_INPUT__DigitalInput__ = 8;
        const uint TCP_MULTI_CONNECTION_INPUT__DigitalInput__ = 9;
        const uint ENABLE_FULL_INPUT__DigitalInput__ = 10;
        const uint DISCOVERY_SERVER_ENABLE_INPUT__DigitalInput__ = 11;
        const uint FAILOVER_ENABLE_INPUT__DigitalInput__ = 12;
        const uint WEB_CONTROL_INPUT__DigitalInput__ = 13;
        const uint ENABLE_LOGO_INPUT__DigitalInput__ = 14;
        /// <summary>
        /// First slot of the apply array; row n uses slot 15 + n - 1, so row 4 is slot 18, just
        /// below the delete array's first slot.
        /// </summary>
        const uint NDI_SENDER_APPLY_BY_INDEX__DigitalInput__ = 15;
        const uint NDI_SENDER_DELETE_BY_INDEX__DigitalInput__ = 19;
        const uint NDI_SENDER_ENABLE_BY_INDEX__DigitalInput__ = 23;
        /// <summary>
        /// The only string input slot, used by COOKIE.
        /// </summary>
        const uint COOKIE__AnalogSerialInput__ = 0;
        /// <summary>
        /// Digital output slots 0 to 15 belong to single signals. The per-row digital arrays start
        /// at 16 with NDI_SENDER_VISIBLE and continue at 20, 24, 28, 32, 36 and 40, ending with
        /// ENABLE_LOGO_OUTPUT at 40 to 43.
        /// </summary>
        const uint ENABLE_APPLY_OUTPUT__DigitalOutput__ = 0;
        const uint ENABLE_FULL_APPLY_OUTPUT__DigitalOutput__ = 1;
        const uint DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT__DigitalOutput__ = 2;
        const uint FAILOVER_ENABLE_APPLY_OUTPUT__DigitalOutput__ = 3;
        const uint WEB_CONTROL_APPLY_OUTPUT__DigitalOutput__ = 4;
        const uint ENABLE_LOGO_APPLY_OUTPUT__DigitalOutput__ = 5;
        const uint SMPTE_OUTPUT__DigitalOutput__ = 6;
        const uint EBU_OUTPUT__DigitalOutput__ = 7;
        const uint UDP_UNICAST_OUTPUT__DigitalOutput__ = 8;
        const uint UDP_MULTICAST_OUTPUT__DigitalOutput__ = 9;
        const uint RUDP_UNICAST_OUTPUT__DigitalOutput__ = 10;
        const uint TCP_UNI_CONNECTION_OUTPUT__DigitalOutput__ = 11;
        const uint TCP_MULTI_CONNECTION_OUTPUT__DigitalOutput__ = 12;
        const uint ADD_VISIBLE__DigitalOutput__ = 13;
        const uint EDIT_VISIBLE__DigitalOutput__ = 14;
        const uint ITEM_VISIBLE__DigitalOutput__ = 15;
        /// <summary>
        /// Analog and string outputs are numbered in one sequence. The panel, label, STATUS, count
        /// and discovery-server outputs take 0 to 19. Each per-row array then takes four slots from
        /// 20, up to MULTICAST_TTL_OUTPUT at 76 to 79.
        /// </summary>
        const uint MODE_APPLY_OUTPUT__AnalogSerialOutput__ = 0;
        const uint AUDIO_STANDARD_APPLY_OUTPUT__AnalogSerialOutput__ = 1;
        const uint MULTICAST_TTL_APPLY_OUTPUT__AnalogSerialOutput__ = 2;
        const uint UID_APPLY_OUTPUT__AnalogSerialOutput__ = 3;
        const uint NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__ = 4;
        const uint GROUP_APPLY_OUTPUT__AnalogSerialOutput__ = 5;
        const uint MULTICAST_NET_PREFIX_APPLY_OUTPUT__AnalogSerialOutput__ = 6;
        const uint MULTICAST_NETMASK_APPLY_OUTPUT__AnalogSerialOutput__ = 7;
        const uint FAILOVER_NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__ = 8;
        const uint FAILOVER_URL_APPLY_OUTPUT__AnalogSerialOutput__ = 9;
        const uint SMPTE_STR_OUTPUT__AnalogSerialOutput__ = 10;
        const uint EBU_STR_OUTPUT__AnalogSerialOutput__ = 11;
        const uint UDP_UNICAST_STR_OUTPUT__AnalogSerialOutput__ = 12;
        const uint UDP_MULTICAST_STR_OUTPUT__AnalogSerialOutput__ = 13;
        const uint RUDP_UNICAST_STR_OUTPUT__AnalogSerialOutput__ = 14;
        const uint TCP_UNI_CONNECTION_STR_OUTPUT__AnalogSerialOutput__ = 15;
        const uint TCP_MULTI_CONNECTION_STR_OUTPUT__AnalogSerialOutput__ = 16;
        const uint STATUS__AnalogSerialOutput__ = 17;
        const uint NDI_SENDER_COUNT__AnalogSerialOutput__ = 18;
        const uint DISCOVERY_SERVER_OUTPUT__AnalogSerialOutput__ = 19;
        /// <summary>
        /// Listed among the analog and serial slots, but it is a digital output slot covering 16 to
        /// 19, right after ITEM_VISIBLE at 15.
        /// </summary>
        const uint NDI_SENDER_VISIBLE__DigitalOutput__ = 16;
        const uint UID_OUTPUT__AnalogSerialOutput__ = 20;
        const uint NDI_NAME_OUTPUT__AnalogSerialOutput__ = 24;
        const uint GROUP_OUTPUT__AnalogSerialOutput__ = 28;
        const uint MULTICAST_NET_PREFIX_OUTPUT__AnalogSerialOutput__ = 32;
        const uint MULTICAST_NETMASK_OUTPUT__AnalogSerialOutput__ = 36;
        const uint FAILOVER_NDI_NAME_OUTPUT__AnalogSerialOutput__ = 40;
        const uint FAILOVER_URL_OUTPUT__AnalogSerialOutput__ = 44;
        const uint REPORT_MODULE_NAME_OUTPUT__AnalogSerialOutput__ = 48;
        const uint REPORT_MODULE_TYPE_OUTPUT__AnalogSerialOutput__ = 52;
        const uint REPORT_NDI_NAME_OUTPUT__AnalogSerialOutput__ = 56;
        const uint REPORT_NUM_CLIENTS_OUTPUT__AnalogSerialOutput__ = 60;
        const uint MODE_STR_OUTPUT__AnalogSerialOutput__ = 64;
        /// <summary>
        /// The per-row digital output arrays continue here in steps of four, after
        /// NDI_SENDER_VISIBLE's block at 16 to 19.
        /// </summary>
        const uint ENABLE_OUTPUT__DigitalOutput__ = 20;
        const uint ENABLE_FULL_OUTPUT__DigitalOutput__ = 24;
        const uint DISCOVERY_SERVER_ENABLE_OUTPUT__DigitalOutput__ = 28;
        const uint FAILOVER_ENABLE_OUTPUT__DigitalOutput__ = 32;
        const uint WEB_CONTROL_OUTPUT__DigitalOutput__ = 36;
        const uint ENABLE_LOGO_OUTPUT__DigitalOutput__ = 40;
        /// <summary>
        /// These three analog arrays follow the string arrays in the shared sequence, at 68 to 71,
        /// 72 to 75 and 76 to 79.
        /// </summary>
        const uint AUDIO_STANDARD_OUTPUT__AnalogSerialOutput__ = 68;
        const uint MODE_OUTPUT__AnalogSerialOutput__ = 72;
        const uint MULTICAST_TTL_OUTPUT__AnalogSerialOutput__ = 76;
        /// <summary>
        /// Parameter slots for the two string parameters. HOSTIP is read once in FunctionMain, and
        /// SERIALNUMBER is read on each press of the add input.
        /// </summary>
        const uint HOSTIP__Parameter__ = 10;
        const uint SERIALNUMBER__Parameter__ = 11;
        
        /// <summary>
        /// Inputs from the program. Every digital input except ENABLE_DEBUG is registered with
        /// OnDigitalPush, so only its rising edge runs a handler.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalInput ENABLE_DEBUG;
        Crestron.Logos.SplusObjects.DigitalInput NDI_SENDER_INFO;
        Crestron.Logos.SplusObjects.DigitalInput NDI_SENDER_ADD;
        Crestron.Logos.SplusObjects.DigitalInput SMPTE_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput EBU_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput UDP_UNICAST_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput UDP_MULTICAST_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput RUDP_UNICAST_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput TCP_UNI_CONNECTION_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput TCP_MULTI_CONNECTION_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput ENABLE_FULL_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput DISCOVERY_SERVER_ENABLE_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput FAILOVER_ENABLE_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput WEB_CONTROL_INPUT;
        Crestron.Logos.SplusObjects.DigitalInput ENABLE_LOGO_INPUT;
        /// <summary>
        /// Per-row inputs, indexed 1 to MAX_NDI_SENDER. All four elements of each array share one
        /// handler, which finds the pressed row with GetLastModifiedArrayIndex.
        /// </summary>
        InOutArray<DigitalInput> NDI_SENDER_APPLY_BY_INDEX;
        InOutArray<DigitalInput> NDI_SENDER_DELETE_BY_INDEX;
        InOutArray<DigitalInput> NDI_SENDER_ENABLE_BY_INDEX;
        /// <summary>
        /// API cookie text, created with a maximum length of 256. Its handler forwards the whole
        /// text to the library on each change.
        /// </summary>
        Crestron.Logos.SplusObjects.StringInput COOKIE;
        /// <summary>
        /// Edit-panel outputs. The add and apply handlers fill them, and the toggle and select
        /// handlers below read and change them in place.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput ENABLE_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput ENABLE_FULL_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput FAILOVER_ENABLE_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput WEB_CONTROL_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput ENABLE_LOGO_APPLY_OUTPUT;
        /// <summary>
        /// One-hot selectors for the panel. SMPTE and EBU mirror AUDIO_STANDARD_APPLY_OUTPUT values
        /// 0 and 1. The five transport outputs mirror MODE_APPLY_OUTPUT values 0 to 4, and every
        /// handler that sets one of them clears the others.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput SMPTE_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput EBU_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput UDP_UNICAST_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput UDP_MULTICAST_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput RUDP_UNICAST_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput TCP_UNI_CONNECTION_OUTPUT;
        Crestron.Logos.SplusObjects.DigitalOutput TCP_MULTI_CONNECTION_OUTPUT;
        /// <summary>
        /// Panel view flags. The add handler sets ADD 1 and EDIT 0, and the apply handler sets ADD
        /// 0 and EDIT 1. Both set ITEM to 1, and nothing in this class ever sets ITEM to 0.
        /// </summary>
        Crestron.Logos.SplusObjects.DigitalOutput ADD_VISIBLE;
        Crestron.Logos.SplusObjects.DigitalOutput EDIT_VISIBLE;
        Crestron.Logos.SplusObjects.DigitalOutput ITEM_VISIBLE;
        Crestron.Logos.SplusObjects.AnalogOutput MODE_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.AnalogOutput AUDIO_STANDARD_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.AnalogOutput MULTICAST_TTL_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput UID_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput NDI_NAME_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput GROUP_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput MULTICAST_NET_PREFIX_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput MULTICAST_NETMASK_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput FAILOVER_NDI_NAME_APPLY_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput FAILOVER_URL_APPLY_OUTPUT;
        /// <summary>
        /// Fixed labels, written once in FunctionMain. The callback uses the same five transport
        /// strings for each row's MODE_STR_OUTPUT.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput SMPTE_STR_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput EBU_STR_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput UDP_UNICAST_STR_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput UDP_MULTICAST_STR_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput RUDP_UNICAST_STR_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput TCP_UNI_CONNECTION_STR_OUTPUT;
        Crestron.Logos.SplusObjects.StringOutput TCP_MULTI_CONNECTION_STR_OUTPUT;
        /// <summary>
        /// Result code of the most recent library call made by a handler. Wherever it is tested, 0
        /// is taken as success. FunctionMain's poll never writes this output, because a local
        /// variable of the same name hides it there.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput STATUS;
        /// <summary>
        /// Count from the latest callback. It may exceed MAX_NDI_SENDER, in which case all four
        /// rows are shown and the extra senders have no row.
        /// </summary>
        Crestron.Logos.SplusObjects.AnalogOutput NDI_SENDER_COUNT;
        /// <summary>
        /// Written only by the first callback after start-up, which FIRST gates.
        /// </summary>
        Crestron.Logos.SplusObjects.StringOutput DISCOVERY_SERVER_OUTPUT;
        /// <summary>
        /// Per-row outputs, indexed 1 to MAX_NDI_SENDER. NDI_SENDER_VISIBLE is set by the handlers
        /// and the poll. The other arrays are filled or blanked by NDISENDERINFOFUNCTION.
        /// </summary>
        InOutArray<DigitalOutput> NDI_SENDER_VISIBLE;
        InOutArray<StringOutput> UID_OUTPUT;
        InOutArray<StringOutput> NDI_NAME_OUTPUT;
        InOutArray<StringOutput> GROUP_OUTPUT;
        InOutArray<StringOutput> MULTICAST_NET_PREFIX_OUTPUT;
        InOutArray<StringOutput> MULTICAST_NETMASK_OUTPUT;
        InOutArray<StringOutput> FAILOVER_NDI_NAME_OUTPUT;
        InOutArray<StringOutput> FAILOVER_URL_OUTPUT;
        InOutArray<StringOutput> REPORT_MODULE_NAME_OUTPUT;
        InOutArray<StringOutput> REPORT_MODULE_TYPE_OUTPUT;
        InOutArray<StringOutput> REPORT_NDI_NAME_OUTPUT;
        InOutArray<StringOutput> REPORT_NUM_CLIENTS_OUTPUT;
        InOutArray<StringOutput> MODE_STR_OUTPUT;
        InOutArray<DigitalOutput> ENABLE_OUTPUT;
        InOutArray<DigitalOutput> ENABLE_FULL_OUTPUT;
        InOutArray<DigitalOutput> DISCOVERY_SERVER_ENABLE_OUTPUT;
        InOutArray<DigitalOutput> FAILOVER_ENABLE_OUTPUT;
        InOutArray<DigitalOutput> WEB_CONTROL_OUTPUT;
        InOutArray<DigitalOutput> ENABLE_LOGO_OUTPUT;
        InOutArray<AnalogOutput> AUDIO_STANDARD_OUTPUT;
        InOutArray<AnalogOutput> MODE_OUTPUT;
        InOutArray<AnalogOutput> MULTICAST_TTL_OUTPUT;
        /// <summary>
        /// The library object used by the handlers and FunctionMain. It is null until
        /// LogosSimplSharpInitialize creates it.
        /// </summary>
        proConvertAES67Lib.MainProg MAGEWELL;
        /// <summary>
        /// HOSTIP is passed to the library as pHostIp at start-up. SERIALNUMBER is the first part
        /// of the default name the add handler gives a new sender.
        /// </summary>
        Crestron.Logos.SplusObjects.StringParameter HOSTIP;
        Crestron.Logos.SplusObjects.StringParameter SERIALNUMBER;
        /// <summary>
        /// Set to 1 by FunctionMain before the callback is installed, and cleared by the first
        /// callback once it has published the discovery server, so that value is written only once.
        /// </summary>
        ushort FIRST = 0;
        
        [SplusStructAttribute(-1, true, false)]
            SplusNVRAM _SplusNVRAM = null;
        
        /// <summary>
        /// Creates each signal with its slot constant and registers it in the matching base-class
        /// list under the same number, then attaches handlers and sets up NVRAM. Array elements are
        /// stored at [i+1] because these arrays are indexed from 1. Every row loop in this class
        /// runs 1 to MAX_NDI_SENDER to match.
        /// </summary>
        public override void LogosSplusInitialize()
        {
            // The host-name resolver stored in InitialParametersClass comes from this socket
            // helper, which is created with 1 and this module.
            SocketInfo __socketinfo__ = new SocketInfo( 1, this );
            InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
            _SplusNVRAM = new SplusNVRAM( this );
            
            ENABLE_DEBUG = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
            
            NDI_SENDER_INFO = new Crestron.Logos.SplusObjects.DigitalInput( NDI_SENDER_INFO__DigitalInput__, this );
            m_DigitalInputList.Add( NDI_SENDER_INFO__DigitalInput__, NDI_SENDER_INFO );
            
            // 256 is the maximum length given to the cookie input.
            COOKIE = new Crestron.Logos.SplusObjects.StringInput( COOKIE__AnalogSerialInput__, 256, this );
            m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
            
            NDI_SENDER_ADD = new Crestron.Logos.SplusObjects.DigitalInput( NDI_SENDER_ADD__DigitalInput__, this );
            m_DigitalInputList.Add( NDI_SENDER_ADD__DigitalInput__, NDI_SENDER_ADD );
            
            // Each element gets its own slot, 15 + i, and also the array's first slot as a second
            // constructor argument. The output arrays further down pass only their own slot.
            NDI_SENDER_APPLY_BY_INDEX = new InOutArray<DigitalInput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                NDI_SENDER_APPLY_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( NDI_SENDER_APPLY_BY_INDEX__DigitalInput__ + i, NDI_SENDER_APPLY_BY_INDEX__DigitalInput__, this );
                m_DigitalInputList.Add( NDI_SENDER_APPLY_BY_INDEX__DigitalInput__ + i, NDI_SENDER_APPLY_BY_INDEX[i+1] );
            }
            
            SMPTE_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( SMPTE_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( SMPTE_INPUT__DigitalInput__, SMPTE_INPUT );
            
            EBU_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( EBU_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( EBU_INPUT__DigitalInput__, EBU_INPUT );
            
            UDP_UNICAST_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( UDP_UNICAST_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( UDP_UNICAST_INPUT__DigitalInput__, UDP_UNICAST_INPUT );
            
            UDP_MULTICAST_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( UDP_MULTICAST_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( UDP_MULTICAST_INPUT__DigitalInput__, UDP_MULTICAST_INPUT );
            
            RUDP_UNICAST_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( RUDP_UNICAST_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( RUDP_UNICAST_INPUT__DigitalInput__, RUDP_UNICAST_INPUT );
            
            TCP_UNI_CONNECTION_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( TCP_UNI_CONNECTION_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( TCP_UNI_CONNECTION_INPUT__DigitalInput__, TCP_UNI_CONNECTION_INPUT );
            
            TCP_MULTI_CONNECTION_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( TCP_MULTI_CONNECTION_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( TCP_MULTI_CONNECTION_INPUT__DigitalInput__, TCP_MULTI_CONNECTION_INPUT );
            
            ENABLE_FULL_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_FULL_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLE_FULL_INPUT__DigitalInput__, ENABLE_FULL_INPUT );
            
            DISCOVERY_SERVER_ENABLE_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( DISCOVERY_SERVER_ENABLE_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( DISCOVERY_SERVER_ENABLE_INPUT__DigitalInput__, DISCOVERY_SERVER_ENABLE_INPUT );
            
            FAILOVER_ENABLE_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( FAILOVER_ENABLE_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( FAILOVER_ENABLE_INPUT__DigitalInput__, FAILOVER_ENABLE_INPUT );
            
            WEB_CONTROL_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( WEB_CONTROL_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( WEB_CONTROL_INPUT__DigitalInput__, WEB_CONTROL_INPUT );
            
            ENABLE_LOGO_INPUT = new Crestron.Logos.SplusObjects.DigitalInput( ENABLE_LOGO_INPUT__DigitalInput__, this );
            m_DigitalInputList.Add( ENABLE_LOGO_INPUT__DigitalInput__, ENABLE_LOGO_INPUT );
            
            // Delete inputs take slots 19 to 22. They are created in the same pattern as the apply
            // array.
            NDI_SENDER_DELETE_BY_INDEX = new InOutArray<DigitalInput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                NDI_SENDER_DELETE_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( NDI_SENDER_DELETE_BY_INDEX__DigitalInput__ + i, NDI_SENDER_DELETE_BY_INDEX__DigitalInput__, this );
                m_DigitalInputList.Add( NDI_SENDER_DELETE_BY_INDEX__DigitalInput__ + i, NDI_SENDER_DELETE_BY_INDEX[i+1] );
            }
            
            // Enable inputs take slots 23 to 26, the last digital input slots.
            NDI_SENDER_ENABLE_BY_INDEX = new InOutArray<DigitalInput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                NDI_SENDER_ENABLE_BY_INDEX[i+1] = new Crestron.Logos.SplusObjects.DigitalInput( NDI_SENDER_ENABLE_BY_INDEX__DigitalInput__ + i, NDI_SENDER_ENABLE_BY_INDEX__DigitalInput__, this );
                m_DigitalInputList.Add( NDI_SENDER_ENABLE_BY_INDEX__DigitalInput__ + i, NDI_SENDER_ENABLE_BY_INDEX[i+1] );
            }
            
            ENABLE_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( ENABLE_APPLY_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( ENABLE_APPLY_OUTPUT__DigitalOutput__, ENABLE_APPLY_OUTPUT );
            
            ENABLE_FULL_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( ENABLE_FULL_APPLY_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( ENABLE_FULL_APPLY_OUTPUT__DigitalOutput__, ENABLE_FULL_APPLY_OUTPUT );
            
            DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT__DigitalOutput__, DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT );
            
            FAILOVER_ENABLE_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( FAILOVER_ENABLE_APPLY_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( FAILOVER_ENABLE_APPLY_OUTPUT__DigitalOutput__, FAILOVER_ENABLE_APPLY_OUTPUT );
            
            WEB_CONTROL_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( WEB_CONTROL_APPLY_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( WEB_CONTROL_APPLY_OUTPUT__DigitalOutput__, WEB_CONTROL_APPLY_OUTPUT );
            
            ENABLE_LOGO_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( ENABLE_LOGO_APPLY_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( ENABLE_LOGO_APPLY_OUTPUT__DigitalOutput__, ENABLE_LOGO_APPLY_OUTPUT );
            
            SMPTE_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( SMPTE_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( SMPTE_OUTPUT__DigitalOutput__, SMPTE_OUTPUT );
            
            EBU_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( EBU_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( EBU_OUTPUT__DigitalOutput__, EBU_OUTPUT );
            
            UDP_UNICAST_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( UDP_UNICAST_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( UDP_UNICAST_OUTPUT__DigitalOutput__, UDP_UNICAST_OUTPUT );
            
            UDP_MULTICAST_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( UDP_MULTICAST_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( UDP_MULTICAST_OUTPUT__DigitalOutput__, UDP_MULTICAST_OUTPUT );
            
            RUDP_UNICAST_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( RUDP_UNICAST_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( RUDP_UNICAST_OUTPUT__DigitalOutput__, RUDP_UNICAST_OUTPUT );
            
            TCP_UNI_CONNECTION_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( TCP_UNI_CONNECTION_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( TCP_UNI_CONNECTION_OUTPUT__DigitalOutput__, TCP_UNI_CONNECTION_OUTPUT );
            
            TCP_MULTI_CONNECTION_OUTPUT = new Crestron.Logos.SplusObjects.DigitalOutput( TCP_MULTI_CONNECTION_OUTPUT__DigitalOutput__, this );
            m_DigitalOutputList.Add( TCP_MULTI_CONNECTION_OUTPUT__DigitalOutput__, TCP_MULTI_CONNECTION_OUTPUT );
            
            ADD_VISIBLE = new Crestron.Logos.SplusObjects.DigitalOutput( ADD_VISIBLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( ADD_VISIBLE__DigitalOutput__, ADD_VISIBLE );
            
            EDIT_VISIBLE = new Crestron.Logos.SplusObjects.DigitalOutput( EDIT_VISIBLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( EDIT_VISIBLE__DigitalOutput__, EDIT_VISIBLE );
            
            ITEM_VISIBLE = new Crestron.Logos.SplusObjects.DigitalOutput( ITEM_VISIBLE__DigitalOutput__, this );
            m_DigitalOutputList.Add( ITEM_VISIBLE__DigitalOutput__, ITEM_VISIBLE );
            
            // Visibility outputs for rows 1 to 4 take digital slots 16 to 19. The handlers and the
            // poll set them from NDI_SENDER_COUNT.
            NDI_SENDER_VISIBLE = new InOutArray<DigitalOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                NDI_SENDER_VISIBLE[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( NDI_SENDER_VISIBLE__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( NDI_SENDER_VISIBLE__DigitalOutput__ + i, NDI_SENDER_VISIBLE[i+1] );
            }
            
            // The six per-row digital state arrays that follow each take four slots, from 20 up to
            // 43. The callback writes them and blanks them to 0 for unused rows.
            ENABLE_OUTPUT = new InOutArray<DigitalOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                ENABLE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ENABLE_OUTPUT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ENABLE_OUTPUT__DigitalOutput__ + i, ENABLE_OUTPUT[i+1] );
            }
            
            ENABLE_FULL_OUTPUT = new InOutArray<DigitalOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                ENABLE_FULL_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ENABLE_FULL_OUTPUT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ENABLE_FULL_OUTPUT__DigitalOutput__ + i, ENABLE_FULL_OUTPUT[i+1] );
            }
            
            DISCOVERY_SERVER_ENABLE_OUTPUT = new InOutArray<DigitalOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                DISCOVERY_SERVER_ENABLE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( DISCOVERY_SERVER_ENABLE_OUTPUT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( DISCOVERY_SERVER_ENABLE_OUTPUT__DigitalOutput__ + i, DISCOVERY_SERVER_ENABLE_OUTPUT[i+1] );
            }
            
            FAILOVER_ENABLE_OUTPUT = new InOutArray<DigitalOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                FAILOVER_ENABLE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( FAILOVER_ENABLE_OUTPUT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( FAILOVER_ENABLE_OUTPUT__DigitalOutput__ + i, FAILOVER_ENABLE_OUTPUT[i+1] );
            }
            
            WEB_CONTROL_OUTPUT = new InOutArray<DigitalOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                WEB_CONTROL_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( WEB_CONTROL_OUTPUT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( WEB_CONTROL_OUTPUT__DigitalOutput__ + i, WEB_CONTROL_OUTPUT[i+1] );
            }
            
            ENABLE_LOGO_OUTPUT = new InOutArray<DigitalOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                ENABLE_LOGO_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.DigitalOutput( ENABLE_LOGO_OUTPUT__DigitalOutput__ + i, this );
                m_DigitalOutputList.Add( ENABLE_LOGO_OUTPUT__DigitalOutput__ + i, ENABLE_LOGO_OUTPUT[i+1] );
            }
            
            MODE_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.AnalogOutput( MODE_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( MODE_APPLY_OUTPUT__AnalogSerialOutput__, MODE_APPLY_OUTPUT );
            
            AUDIO_STANDARD_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_STANDARD_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( AUDIO_STANDARD_APPLY_OUTPUT__AnalogSerialOutput__, AUDIO_STANDARD_APPLY_OUTPUT );
            
            MULTICAST_TTL_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.AnalogOutput( MULTICAST_TTL_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( MULTICAST_TTL_APPLY_OUTPUT__AnalogSerialOutput__, MULTICAST_TTL_APPLY_OUTPUT );
            
            UID_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( UID_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UID_APPLY_OUTPUT__AnalogSerialOutput__, UID_APPLY_OUTPUT );
            
            NDI_NAME_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__, NDI_NAME_APPLY_OUTPUT );
            
            GROUP_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( GROUP_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( GROUP_APPLY_OUTPUT__AnalogSerialOutput__, GROUP_APPLY_OUTPUT );
            
            MULTICAST_NET_PREFIX_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( MULTICAST_NET_PREFIX_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( MULTICAST_NET_PREFIX_APPLY_OUTPUT__AnalogSerialOutput__, MULTICAST_NET_PREFIX_APPLY_OUTPUT );
            
            MULTICAST_NETMASK_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( MULTICAST_NETMASK_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( MULTICAST_NETMASK_APPLY_OUTPUT__AnalogSerialOutput__, MULTICAST_NETMASK_APPLY_OUTPUT );
            
            FAILOVER_NDI_NAME_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( FAILOVER_NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FAILOVER_NDI_NAME_APPLY_OUTPUT__AnalogSerialOutput__, FAILOVER_NDI_NAME_APPLY_OUTPUT );
            
            FAILOVER_URL_APPLY_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( FAILOVER_URL_APPLY_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( FAILOVER_URL_APPLY_OUTPUT__AnalogSerialOutput__, FAILOVER_URL_APPLY_OUTPUT );
            
            SMPTE_STR_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( SMPTE_STR_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( SMPTE_STR_OUTPUT__AnalogSerialOutput__, SMPTE_STR_OUTPUT );
            
            EBU_STR_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( EBU_STR_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( EBU_STR_OUTPUT__AnalogSerialOutput__, EBU_STR_OUTPUT );
            
            UDP_UNICAST_STR_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( UDP_UNICAST_STR_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UDP_UNICAST_STR_OUTPUT__AnalogSerialOutput__, UDP_UNICAST_STR_OUTPUT );
            
            UDP_MULTICAST_STR_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( UDP_MULTICAST_STR_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( UDP_MULTICAST_STR_OUTPUT__AnalogSerialOutput__, UDP_MULTICAST_STR_OUTPUT );
            
            RUDP_UNICAST_STR_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( RUDP_UNICAST_STR_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( RUDP_UNICAST_STR_OUTPUT__AnalogSerialOutput__, RUDP_UNICAST_STR_OUTPUT );
            
            TCP_UNI_CONNECTION_STR_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( TCP_UNI_CONNECTION_STR_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TCP_UNI_CONNECTION_STR_OUTPUT__AnalogSerialOutput__, TCP_UNI_CONNECTION_STR_OUTPUT );
            
            TCP_MULTI_CONNECTION_STR_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( TCP_MULTI_CONNECTION_STR_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( TCP_MULTI_CONNECTION_STR_OUTPUT__AnalogSerialOutput__, TCP_MULTI_CONNECTION_STR_OUTPUT );
            
            STATUS = new Crestron.Logos.SplusObjects.AnalogOutput( STATUS__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
            
            NDI_SENDER_COUNT = new Crestron.Logos.SplusObjects.AnalogOutput( NDI_SENDER_COUNT__AnalogSerialOutput__, this );
            m_AnalogOutputList.Add( NDI_SENDER_COUNT__AnalogSerialOutput__, NDI_SENDER_COUNT );
            
            DISCOVERY_SERVER_OUTPUT = new Crestron.Logos.SplusObjects.StringOutput( DISCOVERY_SERVER_OUTPUT__AnalogSerialOutput__, this );
            m_StringOutputList.Add( DISCOVERY_SERVER_OUTPUT__AnalogSerialOutput__, DISCOVERY_SERVER_OUTPUT );
            
            // Per-row string outputs take analog and serial slots 20 to 67 in blocks of four, in
            // the order declared above.
            UID_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                UID_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( UID_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( UID_OUTPUT__AnalogSerialOutput__ + i, UID_OUTPUT[i+1] );
            }
            
            NDI_NAME_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                NDI_NAME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( NDI_NAME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( NDI_NAME_OUTPUT__AnalogSerialOutput__ + i, NDI_NAME_OUTPUT[i+1] );
            }
            
            GROUP_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                GROUP_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( GROUP_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( GROUP_OUTPUT__AnalogSerialOutput__ + i, GROUP_OUTPUT[i+1] );
            }
            
            MULTICAST_NET_PREFIX_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                MULTICAST_NET_PREFIX_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MULTICAST_NET_PREFIX_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MULTICAST_NET_PREFIX_OUTPUT__AnalogSerialOutput__ + i, MULTICAST_NET_PREFIX_OUTPUT[i+1] );
            }
            
            MULTICAST_NETMASK_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                MULTICAST_NETMASK_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MULTICAST_NETMASK_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MULTICAST_NETMASK_OUTPUT__AnalogSerialOutput__ + i, MULTICAST_NETMASK_OUTPUT[i+1] );
            }
            
            FAILOVER_NDI_NAME_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                FAILOVER_NDI_NAME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FAILOVER_NDI_NAME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( FAILOVER_NDI_NAME_OUTPUT__AnalogSerialOutput__ + i, FAILOVER_NDI_NAME_OUTPUT[i+1] );
            }
            
            FAILOVER_URL_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                FAILOVER_URL_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( FAILOVER_URL_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( FAILOVER_URL_OUTPUT__AnalogSerialOutput__ + i, FAILOVER_URL_OUTPUT[i+1] );
            }
            
            REPORT_MODULE_NAME_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                REPORT_MODULE_NAME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( REPORT_MODULE_NAME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( REPORT_MODULE_NAME_OUTPUT__AnalogSerialOutput__ + i, REPORT_MODULE_NAME_OUTPUT[i+1] );
            }
            
            REPORT_MODULE_TYPE_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                REPORT_MODULE_TYPE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( REPORT_MODULE_TYPE_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( REPORT_MODULE_TYPE_OUTPUT__AnalogSerialOutput__ + i, REPORT_MODULE_TYPE_OUTPUT[i+1] );
            }
            
            REPORT_NDI_NAME_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                REPORT_NDI_NAME_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( REPORT_NDI_NAME_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( REPORT_NDI_NAME_OUTPUT__AnalogSerialOutput__ + i, REPORT_NDI_NAME_OUTPUT[i+1] );
            }
            
            REPORT_NUM_CLIENTS_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                REPORT_NUM_CLIENTS_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( REPORT_NUM_CLIENTS_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( REPORT_NUM_CLIENTS_OUTPUT__AnalogSerialOutput__ + i, REPORT_NUM_CLIENTS_OUTPUT[i+1] );
            }
            
            MODE_STR_OUTPUT = new InOutArray<StringOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                MODE_STR_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.StringOutput( MODE_STR_OUTPUT__AnalogSerialOutput__ + i, this );
                m_StringOutputList.Add( MODE_STR_OUTPUT__AnalogSerialOutput__ + i, MODE_STR_OUTPUT[i+1] );
            }
            
            // The three per-row analog arrays close the shared sequence at slots 68 to 79.
            AUDIO_STANDARD_OUTPUT = new InOutArray<AnalogOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                AUDIO_STANDARD_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( AUDIO_STANDARD_OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( AUDIO_STANDARD_OUTPUT__AnalogSerialOutput__ + i, AUDIO_STANDARD_OUTPUT[i+1] );
            }
            
            MODE_OUTPUT = new InOutArray<AnalogOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                MODE_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MODE_OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( MODE_OUTPUT__AnalogSerialOutput__ + i, MODE_OUTPUT[i+1] );
            }
            
            MULTICAST_TTL_OUTPUT = new InOutArray<AnalogOutput>( MAX_NDI_SENDER, this );
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
            {
                MULTICAST_TTL_OUTPUT[i+1] = new Crestron.Logos.SplusObjects.AnalogOutput( MULTICAST_TTL_OUTPUT__AnalogSerialOutput__ + i, this );
                m_AnalogOutputList.Add( MULTICAST_TTL_OUTPUT__AnalogSerialOutput__ + i, MULTICAST_TTL_OUTPUT[i+1] );
            }
            
            // The two parameters are registered under slots 10 and 11 in the parameter list.
            HOSTIP = new Crestron.Logos.SplusObjects.StringParameter( HOSTIP__Parameter__, this );
            m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
            
            SERIALNUMBER = new Crestron.Logos.SplusObjects.StringParameter( SERIALNUMBER__Parameter__, this );
            m_ParameterList.Add( SERIALNUMBER__Parameter__, SERIALNUMBER );
            
            
            // ENABLE_DEBUG uses OnDigitalChange, so both the rising and the falling edge reach the
            // library. Every other digital input here uses OnDigitalPush and ignores release.
            ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
            NDI_SENDER_INFO.OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_SENDER_INFO_OnPush_1, false ) );
            NDI_SENDER_ADD.OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_SENDER_ADD_OnPush_2, false ) );
            // All four apply inputs share one handler. The handler tells them apart with
            // GetLastModifiedArrayIndex, which returns 1 to MAX_NDI_SENDER.
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
                NDI_SENDER_APPLY_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_SENDER_APPLY_BY_INDEX_OnPush_3, false ) );
                
            // Each audio, transport and toggle input has its own handler, because each one sets a
            // different fixed value.
            SMPTE_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( SMPTE_INPUT_OnPush_4, false ) );
            EBU_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( EBU_INPUT_OnPush_5, false ) );
            UDP_UNICAST_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( UDP_UNICAST_INPUT_OnPush_6, false ) );
            UDP_MULTICAST_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( UDP_MULTICAST_INPUT_OnPush_7, false ) );
            RUDP_UNICAST_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( RUDP_UNICAST_INPUT_OnPush_8, false ) );
            TCP_UNI_CONNECTION_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( TCP_UNI_CONNECTION_INPUT_OnPush_9, false ) );
            TCP_MULTI_CONNECTION_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( TCP_MULTI_CONNECTION_INPUT_OnPush_10, false ) );
            ENABLE_FULL_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_FULL_INPUT_OnPush_11, false ) );
            DISCOVERY_SERVER_ENABLE_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCOVERY_SERVER_ENABLE_INPUT_OnPush_12, false ) );
            FAILOVER_ENABLE_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( FAILOVER_ENABLE_INPUT_OnPush_13, false ) );
            WEB_CONTROL_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( WEB_CONTROL_INPUT_OnPush_14, false ) );
            ENABLE_LOGO_INPUT.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLE_LOGO_INPUT_OnPush_15, false ) );
            // The delete and enable arrays also share one handler per array, which finds the row
            // through GetLastModifiedArrayIndex just as the apply handler does.
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
                NDI_SENDER_DELETE_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_SENDER_DELETE_BY_INDEX_OnPush_16, false ) );
                
            for( uint i = 0; i < MAX_NDI_SENDER; i++ )
                NDI_SENDER_ENABLE_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( NDI_SENDER_ENABLE_BY_INDEX_OnPush_17, false ) );
                
            // The cookie handler runs on each serial change of COOKIE.
            COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_18, false ) );
            
            
            // The NVRAM object is populated and handed to the base class only after all signals
            // and handlers exist.
            _SplusNVRAM.PopulateCustomAttributeList( true );
            
            NVRAM = _SplusNVRAM;
            
        }
        
        /// <summary>
        /// Creates the library object. The library handlers and FunctionMain all dereference
        /// MAGEWELL, so it must exist before any of them runs.
        /// </summary>
        public override void LogosSimplSharpInitialize()
        {
            
            MAGEWELL  = new proConvertAES67Lib.MainProg();
            
        }
        
        /// <summary>
        /// Passes the instance name, reference ID and string encoding to SplusObject. All setup
        /// happens in the two initialize methods.
        /// </summary>
        public UserModuleClass_PROCONVERTAES67_NDISENDERINFO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
        
        
        /// <summary>
        /// FunctionMain installs this method as NdiSenderInfoCallBack, and the library calls it
        /// with a sender list. It writes NDI_SENDER_COUNT and fills rows 1 to MAX_NDI_SENDER. Row n
        /// takes element n - 1 of each ARG array when n - 1 is below the count, and is blanked
        /// otherwise. Every ARG array must therefore hold at least GetItemCount() entries. There is
        /// no catch block, so an exception propagates to the calling library code after
        /// ObjectFinallyHandler runs.
        /// </summary>
        public void NDISENDERINFOFUNCTION ( proConvertAES67Lib.NdiSenderInfoArg ARG ) 
            { 
            ushort CNT = 0;
            ushort _CNT = 0;
            
            try
            {
            // Opens the execution context for a call that arrives through a delegate rather than a
            // signal event. The finally block at the end closes it.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            __context__.SourceCodeLine = 115;
            // FIRST is nonzero only between start-up and the first callback, so
            // DISCOVERY_SERVER_OUTPUT keeps the first reported value and later callbacks leave it
            // unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( FIRST != 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 117;
                DISCOVERY_SERVER_OUTPUT  .UpdateValue ( ARG . discoveryServer  ) ; 
                __context__.SourceCodeLine = 118;
                FIRST = (ushort) ( 0 ) ; 
                } 
            
            __context__.SourceCodeLine = 120;
            // CNT drives the row test below. The count output is what the handlers and the poll
            // read later to decide row visibility.
            CNT = (ushort) ( ARG.GetItemCount() ) ; 
            __context__.SourceCodeLine = 121;
            NDI_SENDER_COUNT  .Value = (ushort) ( ARG.GetItemCount() ) ; 
            __context__.SourceCodeLine = 122;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            // _CNT runs from 1 to MAX_NDI_SENDER, the 1-based index of the output arrays. The
            // start and step test form is the same in every row loop of this class.
            for ( _CNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__1) && (_CNT  <= __FN_FOREND_VAL__1) ) : ( (_CNT  <= __FN_FORSTART_VAL__1) && (_CNT  >= __FN_FOREND_VAL__1) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__1) ) 
                { 
                __context__.SourceCodeLine = 124;
                // With CNT = 2, rows 1 and 2 get items 0 and 1, and rows 3 and 4 are blanked. With
                // CNT = 6, items 0 to 3 fill all four rows while NDI_SENDER_COUNT reads 6. With
                // CNT = 0, the first test is 0 < 0, so every row is blanked. _CNT - 1 is computed
                // as int, so row 1 never wraps.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_CNT - 1) < CNT ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 126;
                    // Output arrays start at index 1 and ARG arrays start at index 0, so every
                    // line of this branch pairs [_CNT] with [_CNT - 1].
                    UID_OUTPUT [ _CNT]  .UpdateValue ( ARG . uid [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 127;
                    // The enable-by-index handler reads this output back to pick the opposite
                    // state, so it must reflect the state from the latest callback.
                    ENABLE_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.enable[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 128;
                    NDI_NAME_OUTPUT [ _CNT]  .UpdateValue ( ARG . ndiName [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 129;
                    GROUP_OUTPUT [ _CNT]  .UpdateValue ( ARG . group [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 130;
                    ENABLE_FULL_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.enableFull[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 131;
                    DISCOVERY_SERVER_ENABLE_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.discoveryServerEnable[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 132;
                    AUDIO_STANDARD_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.audioStandard[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 133;
                    // The mode label below tests the value just written to MODE_OUTPUT for this
                    // row, so the label always matches the number shown.
                    MODE_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.mode[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 134;
                    // Mode 0 to 4 maps to the same five labels FunctionMain writes to the
                    // transport label outputs, in the same order. Any other mode value gives an
                    // empty label for the row.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_OUTPUT[ _CNT ] .Value == 0 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 136;
                        MODE_STR_OUTPUT [ _CNT]  .UpdateValue ( "UDP(Unicast)"  ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 138;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_OUTPUT[ _CNT ] .Value == 1 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 140;
                            MODE_STR_OUTPUT [ _CNT]  .UpdateValue ( "UDP(Multicast)"  ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 142;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_OUTPUT[ _CNT ] .Value == 2 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 144;
                                MODE_STR_OUTPUT [ _CNT]  .UpdateValue ( "RUDP(Unicast)"  ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 146;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_OUTPUT[ _CNT ] .Value == 3 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 148;
                                    MODE_STR_OUTPUT [ _CNT]  .UpdateValue ( "TCP(Uni-Connection)"  ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 150;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_OUTPUT[ _CNT ] .Value == 4 ))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 152;
                                        MODE_STR_OUTPUT [ _CNT]  .UpdateValue ( "TCP(Multi-Connection)"  ) ; 
                                        } 
                                    
                                    else 
                                        { 
                                        __context__.SourceCodeLine = 156;
                                        MODE_STR_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    __context__.SourceCodeLine = 158;
                    // The remaining fields copy straight across without range checks. Numeric ones
                    // are cast to ushort, and strings go through UpdateValue.
                    MULTICAST_TTL_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.multicastTtl[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 159;
                    MULTICAST_NET_PREFIX_OUTPUT [ _CNT]  .UpdateValue ( ARG . multicastNetPrefix [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 160;
                    MULTICAST_NETMASK_OUTPUT [ _CNT]  .UpdateValue ( ARG . multicastNetmask [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 161;
                    FAILOVER_ENABLE_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.failoverEnable[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 162;
                    FAILOVER_NDI_NAME_OUTPUT [ _CNT]  .UpdateValue ( ARG . failoverNdiName [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 163;
                    FAILOVER_URL_OUTPUT [ _CNT]  .UpdateValue ( ARG . failoverUrl [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 164;
                    WEB_CONTROL_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.webControl[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 165;
                    ENABLE_LOGO_OUTPUT [ _CNT]  .Value = (ushort) ( ARG.enableLogo[ (_CNT - 1) ] ) ; 
                    __context__.SourceCodeLine = 166;
                    REPORT_MODULE_NAME_OUTPUT [ _CNT]  .UpdateValue ( ARG . reportModuleName [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 167;
                    REPORT_MODULE_TYPE_OUTPUT [ _CNT]  .UpdateValue ( ARG . reportModuleType [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 168;
                    REPORT_NDI_NAME_OUTPUT [ _CNT]  .UpdateValue ( ARG . reportNdiName [ (_CNT - 1) ]  ) ; 
                    __context__.SourceCodeLine = 169;
                    REPORT_NUM_CLIENTS_OUTPUT [ _CNT]  .UpdateValue ( ARG . reportNumClients [ (_CNT - 1) ]  ) ; 
                    } 
                
                else 
                    { 
                    // A blank row has empty strings and zero numbers. The one exception is the
                    // report module type and client count, which are set to the text 0 rather than
                    // emptied.
                    __context__.SourceCodeLine = 173;
                    UID_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 174;
                    ENABLE_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 175;
                    NDI_NAME_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 176;
                    GROUP_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 177;
                    ENABLE_FULL_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 178;
                    DISCOVERY_SERVER_ENABLE_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 179;
                    AUDIO_STANDARD_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 180;
                    MODE_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 181;
                    MODE_STR_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 182;
                    MULTICAST_TTL_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 183;
                    MULTICAST_NET_PREFIX_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 184;
                    MULTICAST_NETMASK_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 185;
                    FAILOVER_ENABLE_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 186;
                    FAILOVER_NDI_NAME_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 187;
                    FAILOVER_URL_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 188;
                    WEB_CONTROL_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 189;
                    ENABLE_LOGO_OUTPUT [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 190;
                    REPORT_MODULE_NAME_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 191;
                    // Text 0, not an empty string, so a blank row shows zero for module type and
                    // client count.
                    REPORT_MODULE_TYPE_OUTPUT [ _CNT]  .UpdateValue ( "0"  ) ; 
                    __context__.SourceCodeLine = 192;
                    REPORT_NDI_NAME_OUTPUT [ _CNT]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 193;
                    REPORT_NUM_CLIENTS_OUTPUT [ _CNT]  .UpdateValue ( "0"  ) ; 
                    } 
                
                }
            
            }
            finally { ObjectFinallyHandler(); }
            
            }
            
        /// <summary>
        /// Passes the debug input level to the library. FunctionMain forces debugging on at
        /// start-up, so this input only matters once it has changed.
        /// </summary>
        object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ )
        
            { 
            // The event argument identifies the signal that fired. It is handed back to
            // ObjectFinallyHandler when the handler ends.
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            { 
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            __context__.SourceCodeLine = 200;
            // Because this handler runs on both edges, the library gets 1 when the input goes high
            // and 0 when it goes low.
            MAGEWELL . pDebugging = (ushort) ( ENABLE_DEBUG  .Value ) ; 
            
            
            }
            catch(Exception ex) { ObjectCatchHandler(ex); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            return this;
            
        }
        
    /// <summary>
    /// Refreshes sender info, shows the result on STATUS and sets row visibility. The visibility
    /// test uses NDI_SENDER_COUNT, the count stored by the latest callback, and not any value
    /// returned by the info call itself.
    /// </summary>
    object NDI_SENDER_INFO_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        { 
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort _CNT = 0;
        
        
        __context__.SourceCodeLine = 206;
        STATUS  .Value = (ushort) ( MAGEWELL.sNdiSenderInfo() ) ; 
        __context__.SourceCodeLine = 207;
        // On a 0 result, rows 1 to the stored count are shown. On any other result, all four rows
        // are hidden.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 209;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__1) && (_CNT  <= __FN_FOREND_VAL__1) ) : ( (_CNT  <= __FN_FORSTART_VAL__1) && (_CNT  >= __FN_FOREND_VAL__1) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__1) ) 
                { 
                __context__.SourceCodeLine = 211;
                // A count of 3 shows rows 1 to 3 and hides row 4. A count of 0 hides every row. A
                // count above 4 shows all four.
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_CNT - 1) < NDI_SENDER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 213;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 217;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            } 
        
        else 
            { 
            // This failure path hides every row but leaves the row texts and values from the last
            // callback in the outputs.
            __context__.SourceCodeLine = 223;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__2 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__2) && (_CNT  <= __FN_FOREND_VAL__2) ) : ( (_CNT  <= __FN_FORSTART_VAL__2) && (_CNT  >= __FN_FOREND_VAL__2) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__2) ) 
                { 
                __context__.SourceCodeLine = 225;
                NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                }
            
            } 
        
        
        }
        catch(Exception ex) { ObjectCatchHandler(ex); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Prepares the edit panel for a new sender. It refreshes info, asks the library for a new uid and,
/// when one is given, writes defaults to every *_APPLY output and selector. Row visibility and the
/// panel flags are then set whatever the outcome.
/// </summary>
object NDI_SENDER_ADD_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    // NAME is a local ASCII buffer of 256 characters, rebuilt from SERIALNUMBER on every press, so
    // names from earlier presses do not carry over.
    CrestronString NAME;
        NAME  = new CrestronString( Crestron.Logos.SplusObjects.CrestronStringEncoding.eEncodingASCII, 256, this );
        
        ushort NEW_UID = 0;
        ushort _CNT = 0;
        
        
        __context__.SourceCodeLine = 234;
        STATUS  .Value = (ushort) ( MAGEWELL.sNdiSenderInfo() ) ; 
        __context__.SourceCodeLine = 235;
        // Defaults are written only when the info call returns 0. Otherwise the apply outputs keep
        // whatever the previous add or apply press left in them.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 237;
            NAME  .UpdateValue ( SERIALNUMBER  ) ; 
            __context__.SourceCodeLine = 238;
            NEW_UID = (ushort) ( MAGEWELL.sGetNdiSenderNewUid() ) ; 
            __context__.SourceCodeLine = 239;
            // A uid of 0 counts as no uid available. In that case the panel is still shown below,
            // holding its earlier contents.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( NEW_UID > 0 ))  ) ) 
                { 
                __context__.SourceCodeLine = 241;
                // Default name is the serial, an underscore, then the new uid in decimal. For
                // example, serial "X1" with uid 5 gives "X1_5". NAME holds at most 256 characters.
                NAME  .UpdateValue ( NAME + "_" + Functions.ItoA( (int)( NEW_UID ) )  ) ; 
                __context__.SourceCodeLine = 243;
                // UID_APPLY_OUTPUT gets the uid alone in decimal; uid 5 gives 5, while the name
                // gets the serial prefix.
                UID_APPLY_OUTPUT  .UpdateValue ( Functions.ItoA (  (int) ( NEW_UID ) )  ) ; 
                __context__.SourceCodeLine = 244;
                // The defaults are: sender disabled, group public, enable-full and
                // discovery-server on, mode 3, audio standard 0, multicast TTL 0, empty multicast
                // and failover text, failover off, and web control and logo on.
                ENABLE_APPLY_OUTPUT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 245;
                NDI_NAME_APPLY_OUTPUT  .UpdateValue ( NAME  ) ; 
                __context__.SourceCodeLine = 246;
                GROUP_APPLY_OUTPUT  .UpdateValue ( "public"  ) ; 
                __context__.SourceCodeLine = 247;
                ENABLE_FULL_APPLY_OUTPUT  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 248;
                DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 249;
                // Mode is fixed at 3 here, so the chain below takes its TCP uni-connection branch
                // and lights that output alone. The other branches matter only if this default is
                // changed.
                MODE_APPLY_OUTPUT  .Value = (ushort) ( 3 ) ; 
                __context__.SourceCodeLine = 250;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 252;
                    UDP_UNICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 253;
                    UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 254;
                    RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 255;
                    TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 256;
                    TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 258;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 260;
                        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 261;
                        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
                        __context__.SourceCodeLine = 262;
                        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 263;
                        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 264;
                        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 266;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 2 ))  ) ) 
                            { 
                            __context__.SourceCodeLine = 268;
                            UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 269;
                            UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 270;
                            RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
                            __context__.SourceCodeLine = 271;
                            TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                            __context__.SourceCodeLine = 272;
                            TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 274;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 3 ))  ) ) 
                                { 
                                __context__.SourceCodeLine = 276;
                                UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 277;
                                UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 278;
                                RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                __context__.SourceCodeLine = 279;
                                TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 1 ) ; 
                                __context__.SourceCodeLine = 280;
                                TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 282;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 4 ))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 284;
                                    UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 285;
                                    UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 286;
                                    RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 287;
                                    TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 288;
                                    TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 1 ) ; 
                                    } 
                                
                                else 
                                    { 
                                    __context__.SourceCodeLine = 292;
                                    UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 293;
                                    UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 294;
                                    RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 295;
                                    TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    __context__.SourceCodeLine = 296;
                                    TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                                    } 
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                __context__.SourceCodeLine = 298;
                // Audio standard is fixed at 0, so the chain below lights SMPTE_OUTPUT and clears
                // EBU_OUTPUT.
                AUDIO_STANDARD_APPLY_OUTPUT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 299;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT  .Value == 0 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 301;
                    SMPTE_OUTPUT  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 302;
                    EBU_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 304;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT  .Value == 1 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 306;
                        SMPTE_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 307;
                        EBU_OUTPUT  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 311;
                        SMPTE_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 312;
                        EBU_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                __context__.SourceCodeLine = 314;
                MULTICAST_TTL_APPLY_OUTPUT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 315;
                MULTICAST_NET_PREFIX_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 316;
                MULTICAST_NETMASK_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 317;
                FAILOVER_ENABLE_APPLY_OUTPUT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 318;
                FAILOVER_NDI_NAME_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 319;
                FAILOVER_URL_APPLY_OUTPUT  .UpdateValue ( ""  ) ; 
                __context__.SourceCodeLine = 320;
                WEB_CONTROL_APPLY_OUTPUT  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 321;
                ENABLE_LOGO_APPLY_OUTPUT  .Value = (ushort) ( 1 ) ; 
                } 
            
            // This visibility loop sits inside the status test. The else branch below hides all
            // rows when the info call fails.
            __context__.SourceCodeLine = 324;
            ushort __FN_FORSTART_VAL__3 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__3 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__3 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__3; (__FN_FORSTEP_VAL__3 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__3) && (_CNT  <= __FN_FOREND_VAL__3) ) : ( (_CNT  <= __FN_FORSTART_VAL__3) && (_CNT  >= __FN_FOREND_VAL__3) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__3) ) 
                { 
                __context__.SourceCodeLine = 326;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_CNT - 1) < NDI_SENDER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 328;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 332;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 338;
            ushort __FN_FORSTART_VAL__4 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__4 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__4 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__4; (__FN_FORSTEP_VAL__4 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__4) && (_CNT  <= __FN_FOREND_VAL__4) ) : ( (_CNT  <= __FN_FORSTART_VAL__4) && (_CNT  >= __FN_FOREND_VAL__4) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__4) ) 
                { 
                __context__.SourceCodeLine = 340;
                NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                }
            
            } 
        
        __context__.SourceCodeLine = 343;
        // The panel flags are set even when the info call fails or no uid is given: the add view
        // is shown, the edit view is hidden and the item panel is shown.
        ADD_VISIBLE  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 344;
        EDIT_VISIBLE  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 345;
        ITEM_VISIBLE  .Value = (ushort) ( 1 ) ; 
        
        
        }
        catch(Exception ex) { ObjectCatchHandler(ex); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        return this;
        
    }
    
/// <summary>
/// Loads the settings of the pressed row into the *_APPLY outputs from the library.
/// GetLastModifiedArrayIndex gives the row as 1 to 4, and each getter is passed row - 1, its index
/// from 0. The getters run whatever the info call returns. STATUS decides only the row visibility
/// at the end.
/// </summary>
object NDI_SENDER_APPLY_BY_INDEX_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    ushort _CNT = 0;
    
    
    __context__.SourceCodeLine = 350;
    // Info is refreshed before the getters run, and its result stays on STATUS for the visibility
    // step at the end of the handler.
    STATUS  .Value = (ushort) ( MAGEWELL.sNdiSenderInfo() ) ; 
    __context__.SourceCodeLine = 352;
    // Pressing the third apply input gives index 3, so sNdiSenderGetUid(2) supplies
    // UID_APPLY_OUTPUT. Each getter below works out the same index again from the same event
    // argument.
    UID_APPLY_OUTPUT  .UpdateValue ( MAGEWELL . sNdiSenderGetUid ( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) )  ) ; 
    __context__.SourceCodeLine = 353;
    ENABLE_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetEnable( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 354;
    NDI_NAME_APPLY_OUTPUT  .UpdateValue ( MAGEWELL . sNdiSenderGetNdiName ( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) )  ) ; 
    __context__.SourceCodeLine = 355;
    GROUP_APPLY_OUTPUT  .UpdateValue ( MAGEWELL . sNdiSenderGetGroup ( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) )  ) ; 
    __context__.SourceCodeLine = 356;
    ENABLE_FULL_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetEnableFull( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 357;
    DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetDiscoveryServerEnable( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 358;
    // The mode selects exactly one of the five transport outputs: 0 UDP unicast, 1 UDP multicast,
    // 2 RUDP unicast, 3 TCP uni-connection, 4 TCP multi-connection. Any other value clears all
    // five.
    MODE_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetMode( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 359;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 361;
        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 362;
        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 363;
        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 364;
        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 365;
        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 367;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 369;
            UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 370;
            UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 371;
            RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 372;
            TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 373;
            TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
            } 
        
        else 
            {
            __context__.SourceCodeLine = 375;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 2 ))  ) ) 
                { 
                __context__.SourceCodeLine = 377;
                UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 378;
                UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 379;
                RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
                __context__.SourceCodeLine = 380;
                TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 381;
                TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 383;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 3 ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 385;
                    UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 386;
                    UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 387;
                    RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 388;
                    TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 1 ) ; 
                    __context__.SourceCodeLine = 389;
                    TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 391;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( MODE_APPLY_OUTPUT  .Value == 4 ))  ) ) 
                        { 
                        __context__.SourceCodeLine = 393;
                        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 394;
                        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 395;
                        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 396;
                        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 397;
                        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    else 
                        { 
                        __context__.SourceCodeLine = 401;
                        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 402;
                        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 403;
                        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 404;
                        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 405;
                        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                }
            
            }
        
        }
    
    __context__.SourceCodeLine = 407;
    // Audio standard 0 lights SMPTE_OUTPUT and 1 lights EBU_OUTPUT. Any other value clears both.
    AUDIO_STANDARD_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetAudioStandard( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 408;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 410;
        SMPTE_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 411;
        EBU_OUTPUT  .Value = (ushort) ( 0 ) ; 
        } 
    
    else 
        {
        __context__.SourceCodeLine = 413;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( AUDIO_STANDARD_APPLY_OUTPUT  .Value == 1 ))  ) ) 
            { 
            __context__.SourceCodeLine = 415;
            SMPTE_OUTPUT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 416;
            EBU_OUTPUT  .Value = (ushort) ( 1 ) ; 
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 420;
            SMPTE_OUTPUT  .Value = (ushort) ( 0 ) ; 
            __context__.SourceCodeLine = 421;
            EBU_OUTPUT  .Value = (ushort) ( 0 ) ; 
            } 
        
        }
    
    __context__.SourceCodeLine = 423;
    MULTICAST_TTL_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetMulticastTtl( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 424;
    MULTICAST_NET_PREFIX_APPLY_OUTPUT  .UpdateValue ( MAGEWELL . sNdiSenderGetMulticastNetPrefix ( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) )  ) ; 
    __context__.SourceCodeLine = 425;
    MULTICAST_NETMASK_APPLY_OUTPUT  .UpdateValue ( MAGEWELL . sNdiSenderGetMulticastNetmask ( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) )  ) ; 
    __context__.SourceCodeLine = 426;
    FAILOVER_ENABLE_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetFailoverEnable( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 427;
    FAILOVER_NDI_NAME_APPLY_OUTPUT  .UpdateValue ( MAGEWELL . sNdiSenderGetFailoverNdiName ( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) )  ) ; 
    __context__.SourceCodeLine = 428;
    FAILOVER_URL_APPLY_OUTPUT  .UpdateValue ( MAGEWELL . sNdiSenderGetFailoverUrl ( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) )  ) ; 
    __context__.SourceCodeLine = 429;
    WEB_CONTROL_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetWebControl( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 430;
    ENABLE_LOGO_APPLY_OUTPUT  .Value = (ushort) ( MAGEWELL.sNdiSenderGetEnableLogo( (ushort)( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ) ) ; 
    __context__.SourceCodeLine = 432;
    // Edit view: the add view is hidden, and the edit view and item panel are shown.
    ADD_VISIBLE  .Value = (ushort) ( 0 ) ; 
    __context__.SourceCodeLine = 433;
    EDIT_VISIBLE  .Value = (ushort) ( 1 ) ; 
    __context__.SourceCodeLine = 434;
    ITEM_VISIBLE  .Value = (ushort) ( 1 ) ; 
    __context__.SourceCodeLine = 435;
    // Row visibility follows the same rule as the info handler, using the count from the latest
    // callback.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 437;
        ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_NDI_SENDER ) ;
        int __FN_FORSTEP_VAL__1 = (int)1;
        for ( _CNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__1) && (_CNT  <= __FN_FOREND_VAL__1) ) : ( (_CNT  <= __FN_FORSTART_VAL__1) && (_CNT  >= __FN_FOREND_VAL__1) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__1) ) 
            { 
            __context__.SourceCodeLine = 439;
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_CNT - 1) < NDI_SENDER_COUNT  .Value ))  ) ) 
                { 
                __context__.SourceCodeLine = 441;
                NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 1 ) ; 
                } 
            
            else 
                { 
                __context__.SourceCodeLine = 445;
                NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                } 
            
            }
        
        } 
    
    else 
        { 
        __context__.SourceCodeLine = 451;
        ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
        ushort __FN_FOREND_VAL__2 = (ushort) ( MAX_NDI_SENDER ) ;
        int __FN_FORSTEP_VAL__2 = (int)1;
        for ( _CNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__2) && (_CNT  <= __FN_FOREND_VAL__2) ) : ( (_CNT  <= __FN_FORSTART_VAL__2) && (_CNT  >= __FN_FOREND_VAL__2) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__2) ) 
            { 
            __context__.SourceCodeLine = 453;
            NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
            }
        
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Selects SMPTE in the panel. It acts only when SMPTE is not already lit, so a second press
/// changes nothing. It clears EBU and sets the audio standard to 0 so that the three outputs agree.
/// </summary>
object SMPTE_INPUT_OnPush_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 459;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( SMPTE_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 461;
        SMPTE_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 462;
        EBU_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 463;
        AUDIO_STANDARD_APPLY_OUTPUT  .Value = (ushort) ( 0 ) ; 
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Selects EBU in the same way. It acts only when EBU is low, then clears SMPTE and sets the audio
/// standard to 1.
/// </summary>
object EBU_INPUT_OnPush_5 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 468;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( EBU_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 470;
        SMPTE_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 471;
        EBU_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 472;
        AUDIO_STANDARD_APPLY_OUTPUT  .Value = (ushort) ( 1 ) ; 
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// The transport selectors work like radio buttons. Each acts only when its own output is low,
/// lights itself, clears the other four and stores its mode number in MODE_APPLY_OUTPUT. This one
/// stores 0.
/// </summary>
object UDP_UNICAST_INPUT_OnPush_6 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 477;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( UDP_UNICAST_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 479;
        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 480;
        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 481;
        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 482;
        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 483;
        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 484;
        MODE_APPLY_OUTPUT  .Value = (ushort) ( 0 ) ; 
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// UDP multicast selector, which stores mode 1 when it takes effect.
/// </summary>
object UDP_MULTICAST_INPUT_OnPush_7 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 489;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( UDP_MULTICAST_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 491;
        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 492;
        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 493;
        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 494;
        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 495;
        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 496;
        MODE_APPLY_OUTPUT  .Value = (ushort) ( 1 ) ; 
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// RUDP unicast selector, which stores mode 2 when it takes effect.
/// </summary>
object RUDP_UNICAST_INPUT_OnPush_8 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 501;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( RUDP_UNICAST_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 503;
        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 504;
        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 505;
        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 506;
        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 507;
        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 508;
        MODE_APPLY_OUTPUT  .Value = (ushort) ( 2 ) ; 
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// TCP uni-connection selector. It stores mode 3, the same value the add handler uses as its
/// default.
/// </summary>
object TCP_UNI_CONNECTION_INPUT_OnPush_9 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 513;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TCP_UNI_CONNECTION_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 515;
        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 516;
        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 517;
        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 518;
        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 519;
        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 520;
        MODE_APPLY_OUTPUT  .Value = (ushort) ( 3 ) ; 
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// TCP multi-connection selector, which stores mode 4, the highest mode with a label.
/// </summary>
object TCP_MULTI_CONNECTION_INPUT_OnPush_10 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 525;
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( TCP_MULTI_CONNECTION_OUTPUT  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 527;
        UDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 528;
        UDP_MULTICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 529;
        RUDP_UNICAST_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 530;
        TCP_UNI_CONNECTION_OUTPUT  .Value = (ushort) ( 0 ) ; 
        __context__.SourceCodeLine = 531;
        TCP_MULTI_CONNECTION_OUTPUT  .Value = (ushort) ( 1 ) ; 
        __context__.SourceCodeLine = 532;
        MODE_APPLY_OUTPUT  .Value = (ushort) ( 4 ) ; 
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips ENABLE_FULL_APPLY_OUTPUT on each press. Functions.Not turns 0 into 1 and 1 into 0.
/// </summary>
object ENABLE_FULL_INPUT_OnPush_11 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 537;
    ENABLE_FULL_APPLY_OUTPUT  .Value = (ushort) ( Functions.Not( ENABLE_FULL_APPLY_OUTPUT  .Value ) ) ; 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the panel's discovery-server enable in the same way. Only the apply output changes;
/// nothing goes to the library here.
/// </summary>
object DISCOVERY_SERVER_ENABLE_INPUT_OnPush_12 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 541;
    DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT  .Value = (ushort) ( Functions.Not( DISCOVERY_SERVER_ENABLE_APPLY_OUTPUT  .Value ) ) ; 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the panel's failover enable, leaving the failover name and URL outputs as they are.
/// </summary>
object FAILOVER_ENABLE_INPUT_OnPush_13 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 545;
    FAILOVER_ENABLE_APPLY_OUTPUT  .Value = (ushort) ( Functions.Not( FAILOVER_ENABLE_APPLY_OUTPUT  .Value ) ) ; 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the panel's web-control flag on each press.
/// </summary>
object WEB_CONTROL_INPUT_OnPush_14 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 549;
    WEB_CONTROL_APPLY_OUTPUT  .Value = (ushort) ( Functions.Not( WEB_CONTROL_APPLY_OUTPUT  .Value ) ) ; 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Flips the panel's logo flag on each press.
/// </summary>
object ENABLE_LOGO_INPUT_OnPush_15 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 553;
    ENABLE_LOGO_APPLY_OUTPUT  .Value = (ushort) ( Functions.Not( ENABLE_LOGO_APPLY_OUTPUT  .Value ) ) ; 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Deletes the sender shown in the pressed row. That row's UID_OUTPUT text, as last written by the
/// callback, is passed to sNdiSenderDel. The array is read at the 1-based row index directly,
/// unlike the getters, which take index - 1.
/// </summary>
object NDI_SENDER_DELETE_BY_INDEX_OnPush_16 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    ushort _CNT = 0;
    
    
    __context__.SourceCodeLine = 558;
    STATUS  .Value = (ushort) ( MAGEWELL . sNdiSenderDel( UID_OUTPUT[ Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .ToString() ) ) ; 
    __context__.SourceCodeLine = 559;
    // Info is refreshed only after a successful delete. A nonzero delete result stays on STATUS,
    // and row visibility is left as it was.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 561;
        STATUS  .Value = (ushort) ( MAGEWELL.sNdiSenderInfo() ) ; 
        __context__.SourceCodeLine = 562;
        // After a refresh, visibility follows the count from the latest callback, the same as in
        // the other handlers.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 564;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__1) && (_CNT  <= __FN_FOREND_VAL__1) ) : ( (_CNT  <= __FN_FORSTART_VAL__1) && (_CNT  >= __FN_FOREND_VAL__1) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__1) ) 
                { 
                __context__.SourceCodeLine = 566;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_CNT - 1) < NDI_SENDER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 568;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 572;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 578;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__2 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__2) && (_CNT  <= __FN_FOREND_VAL__2) ) : ( (_CNT  <= __FN_FORSTART_VAL__2) && (_CNT  >= __FN_FOREND_VAL__2) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__2) ) 
                { 
                __context__.SourceCodeLine = 580;
                NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                }
            
            } 
        
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Toggles the enabled state of the pressed row. The new state is the inverse of that row's
/// ENABLE_OUTPUT, so the handler relies on the callback having reported the current state. For
/// example, if row 2 shows 1, this calls sNdiSenderEnable(1, 0).
/// </summary>
object NDI_SENDER_ENABLE_BY_INDEX_OnPush_17 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    ushort _CNT = 0;
    
    
    __context__.SourceCodeLine = 588;
    STATUS  .Value = (ushort) ( MAGEWELL . sNdiSenderEnable( (ushort) ( (Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) , (ushort) ( Functions.Not( ENABLE_OUTPUT[ Functions.GetLastModifiedArrayIndex( __SignalEventArg__ ) ] .Value ) ) )) ; 
    __context__.SourceCodeLine = 589;
    // Only a successful enable call leads to an info refresh and new row visibility. The row's
    // ENABLE_OUTPUT itself changes only when a later callback reports the new state.
    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
        { 
        __context__.SourceCodeLine = 591;
        STATUS  .Value = (ushort) ( MAGEWELL.sNdiSenderInfo() ) ; 
        __context__.SourceCodeLine = 592;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS  .Value == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 594;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__1) && (_CNT  <= __FN_FOREND_VAL__1) ) : ( (_CNT  <= __FN_FORSTART_VAL__1) && (_CNT  >= __FN_FOREND_VAL__1) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__1) ) 
                { 
                __context__.SourceCodeLine = 596;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_CNT - 1) < NDI_SENDER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 598;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 602;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 608;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__2 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__2) && (_CNT  <= __FN_FOREND_VAL__2) ) : ( (_CNT  <= __FN_FORSTART_VAL__2) && (_CNT  >= __FN_FOREND_VAL__2) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__2) ) 
                { 
                __context__.SourceCodeLine = 610;
                NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                }
            
            } 
        
        } 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Forwards the whole cookie text to the library on every change, converted to a .NET string.
/// </summary>
object COOKIE_OnChange_18 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    { 
    SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
    
    
    __context__.SourceCodeLine = 617;
    MAGEWELL . sSetApiCookie (  COOKIE .ToSimplSharpString()  ) ; 
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    return this;
    
}

/// <summary>
/// Start-up and poll. After a delay, it turns debugging on, sets the host IP, sets FIRST, writes
/// the fixed labels and installs the callback, in that order, so the first callback already sees
/// FIRST = 1. It then loops forever, calling sNdiSenderInfo, setting row visibility and delaying
/// between passes.
/// </summary>
public override Object FunctionMain (  Object __obj__ ) 

    { 
    try
    {
    SplusExecutionContext __context__ = SplusFunctionMainStartCode();
    ushort _CNT = 0;
    // This local hides the STATUS output field, so poll results never reach the STATUS output.
    // Only the handlers write that output.
    ushort STATUS = 0;
    
    
    __context__.SourceCodeLine = 624;
    Functions.Delay (  (int) ( 100 ) ) ; 
    __context__.SourceCodeLine = 626;
    // Debugging is forced on here, whatever level ENABLE_DEBUG has. It changes only when that
    // input next changes.
    MAGEWELL . pDebugging = (ushort) ( 1 ) ; 
    __context__.SourceCodeLine = 628;
    // HOSTIP is read only here, before the first poll.
    MAGEWELL . pHostIp = HOSTIP  .ToString() ; 
    __context__.SourceCodeLine = 629;
    // Must be set before the callback is installed below, so that the first callback publishes
    // DISCOVERY_SERVER_OUTPUT.
    FIRST = (ushort) ( 1 ) ; 
    __context__.SourceCodeLine = 630;
    // The transport labels match the strings the callback writes for modes 0 to 4.
    SMPTE_STR_OUTPUT  .UpdateValue ( "SMPTE"  ) ; 
    __context__.SourceCodeLine = 631;
    EBU_STR_OUTPUT  .UpdateValue ( "EBU"  ) ; 
    __context__.SourceCodeLine = 632;
    UDP_UNICAST_STR_OUTPUT  .UpdateValue ( "UDP(Unicast)"  ) ; 
    __context__.SourceCodeLine = 633;
    UDP_MULTICAST_STR_OUTPUT  .UpdateValue ( "UDP(Multicast)"  ) ; 
    __context__.SourceCodeLine = 634;
    RUDP_UNICAST_STR_OUTPUT  .UpdateValue ( "RUDP(Unicast)"  ) ; 
    __context__.SourceCodeLine = 635;
    TCP_UNI_CONNECTION_STR_OUTPUT  .UpdateValue ( "TCP(Uni-Connection)"  ) ; 
    __context__.SourceCodeLine = 636;
    TCP_MULTI_CONNECTION_STR_OUTPUT  .UpdateValue ( "TCP(Multi-Connection)"  ) ; 
    __context__.SourceCodeLine = 637;
    // From this point the library can call NDISENDERINFOFUNCTION, which fills the row outputs and
    // NDI_SENDER_COUNT.
    MAGEWELL . NdiSenderInfoCallBack = new proConvertAES67Lib.MainProg.DelegateNdiSenderInfo( NDISENDERINFOFUNCTION ) ; 
    __context__.SourceCodeLine = 638;
    // The loop has no exit condition. Only an exception ends it, and the catch below passes that
    // to ObjectCatchHandler.
    while ( Functions.TestForTrue  ( ( Functions.BoolToInt (1 == 1))  ) ) 
        { 
        __context__.SourceCodeLine = 640;
        // The result lands in the local STATUS. Visibility then uses the NDI_SENDER_COUNT stored
        // by the latest callback.
        STATUS = (ushort) ( MAGEWELL.sNdiSenderInfo() ) ; 
        __context__.SourceCodeLine = 641;
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( STATUS == 0 ))  ) ) 
            { 
            __context__.SourceCodeLine = 643;
            ushort __FN_FORSTART_VAL__1 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__1 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__1 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__1; (__FN_FORSTEP_VAL__1 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__1) && (_CNT  <= __FN_FOREND_VAL__1) ) : ( (_CNT  <= __FN_FORSTART_VAL__1) && (_CNT  >= __FN_FOREND_VAL__1) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__1) ) 
                { 
                __context__.SourceCodeLine = 645;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (_CNT - 1) < NDI_SENDER_COUNT  .Value ))  ) ) 
                    { 
                    __context__.SourceCodeLine = 647;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 651;
                    NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                }
            
            } 
        
        else 
            { 
            __context__.SourceCodeLine = 657;
            ushort __FN_FORSTART_VAL__2 = (ushort) ( 1 ) ;
            ushort __FN_FOREND_VAL__2 = (ushort) ( MAX_NDI_SENDER ) ;
            int __FN_FORSTEP_VAL__2 = (int)1;
            for ( _CNT  = __FN_FORSTART_VAL__2; (__FN_FORSTEP_VAL__2 > 0)  ? ( (_CNT  >= __FN_FORSTART_VAL__2) && (_CNT  <= __FN_FOREND_VAL__2) ) : ( (_CNT  <= __FN_FORSTART_VAL__2) && (_CNT  >= __FN_FOREND_VAL__2) ) ; _CNT  += (ushort) ( __FN_FORSTEP_VAL__2) ) 
                { 
                __context__.SourceCodeLine = 659;
                NDI_SENDER_VISIBLE [ _CNT]  .Value = (ushort) ( 0 ) ; 
                }
            
            } 
        
        __context__.SourceCodeLine = 662;
        // Each pass waits the same delay as at start-up before polling again.
        Functions.Delay (  (int) ( 100 ) ) ; 
        }
        
    
    
    }
    catch(Exception ex) { ObjectCatchHandler(ex); }
    finally { ObjectFinallyHandler( ); }
    return __obj__;
    
}


/// <summary>
/// Returns 1 for a null reference and 0 otherwise, the integer truth form used throughout this
/// class.
/// </summary>
public int IsNull( object obj ){ return (obj == null) ? 1 : 0; }


}

}
