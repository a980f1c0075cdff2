/*
 * Connects a MainProg device object to SIMPL signals. Input events call MainProg methods and place
 * their result codes on STATUS. MATRIXINFOFUNCTION is installed as MainProg's MatrixInfoCallBack
 * and copies matrix, UAC, live and AES67 data onto outputs. The matrix data forms a 22-row by
 * 46-column grid held in 1012-slot arrays, where a cell's slot is (row - 1) * 46 + column. After
 * each successful sMatrixInfo call, the push handlers and the endless poll in FunctionMain rebuild
 * the ITEM_VISIBLE and ITEM_SELECTED grid from the counts and mix states the callback last wrote,
 * and a grid press toggles one cell through sMatrixSettings. TALDEVAN is created in
 * LogosSimplSharpInitialize, and FunctionMain sets the host address and the callback before
 * polling starts.
 */
using System;
using Crestron.Logos.SplusObjects;
using Crestron.Logos.SplusLibrary;
using Crestron.SimplSharp;                          	// For Basic SIMPL# Classes
using Crestron.SimplSharp.CrestronXml;
using Crestron.SimplSharp.CrestronXmlLinq;
using Crestron.SimplSharp.Cryptography.X509Certificates;
using Crestron.SimplSharp.CrestronThread;
using Crestron.SimplSharp.Reflection;
using Crestron.SimplSharp.Net.Http;
using Crestron.SimplSharp.Net.Https;
using Newtonsoft.Json;

using proConvertAES67Lib;

namespace UserModule_PROCONVERTAES67_MATRIXINFO
{
    public class UserModuleClass_PROCONVERTAES67_MATRIXINFO : SplusObject
    {
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Join numbers, each counted within its own signal kind. Digital inputs, digital outputs,
        /// analog/serial outputs and parameters each number from their own start, so the same value
        /// can recur across groups. Analog and string outputs share one numbering, which is why the
        /// serial outputs continue from the analog ones.
        /// </summary>
        const uint ENABLE_DEBUG__DigitalInput__ = 0;
        const uint MATRIX_INFO__DigitalInput__ = 1;
        const uint MATRIX_CLEAR__DigitalInput__ = 2;
        /// <summary>
        /// First of 1012 grid inputs, which occupy digital input joins 3 through 1014; 1012 grid
        /// cells plus the three single inputs make the full input range.
        /// </summary>
        const uint MATRIX_SETTING_BY_INDEX__DigitalInput__ = 3;
        const uint COOKIE__AnalogSerialInput__ = 0;
        const uint STATUS__AnalogSerialOutput__ = 0;
        const uint MATRIX_COUNT__AnalogSerialOutput__ = 1;
        const uint LIVE_TX_NDI_COUNT__AnalogSerialOutput__ = 2;
        const uint LIVE_TX_SRT_COUNT__AnalogSerialOutput__ = 3;
        const uint LIVE_TX_ICES_COUNT__AnalogSerialOutput__ = 4;
        const uint LIVE_RX_COUNT__AnalogSerialOutput__ = 5;
        const uint AES67_TX_COUNT__AnalogSerialOutput__ = 6;
        const uint AES67_RX_COUNT__AnalogSerialOutput__ = 7;
        const uint MAX_TX_CHANNELS__AnalogSerialOutput__ = 8;
        const uint MAX_RX_CHANNELS__AnalogSerialOutput__ = 9;
        const uint LIVE_RX_TYPE__AnalogSerialOutput__ = 10;
        const uint UAC_TX_CHANNEL_NUM__AnalogSerialOutput__ = 11;
        const uint UAC_RX_CHANNEL_NUM__AnalogSerialOutput__ = 12;
        /// <summary>
        /// ITEM_VISIBLE is 1012 outputs wide, so it fills digital output joins 0 through 1011.
        /// </summary>
        const uint ITEM_VISIBLE__DigitalOutput__ = 0;
        /// <summary>
        /// This value is the join right after ITEM_VISIBLE, and it also serves as the size of every
        /// 1012-slot array in LogosSplusInitialize, because 1012 = 22 rows × 46 columns.
        /// </summary>
        const uint ITEM_SELECTED__DigitalOutput__ = 1012;
        /// <summary>
        /// 2024 = 1012 + 1012, the first join after ITEM_SELECTED. TX_MUTE holds 22 outputs, one
        /// per row, on joins 2024 through 2045.
        /// </summary>
        const uint TX_MUTE__DigitalOutput__ = 2024;
        /// <summary>
        /// RX_MUTE starts right after the 22 TX_MUTE joins and spans 1012 slots, up to join 3057.
        /// </summary>
        const uint RX_MUTE__DigitalOutput__ = 2046;
        /// <summary>
        /// The per-row arrays start after the 13 single outputs on joins 0 to 12. TX_NO, TX_VOLUME,
        /// MIX_STATE_COUNT, RX_MUTE_COUNT and RX_VOLUME_COUNT are each 22 wide, hence the steps of
        /// 22: 13, 35, 57, 79, 101.
        /// </summary>
        const uint TX_NO__AnalogSerialOutput__ = 13;
        const uint TX_VOLUME__AnalogSerialOutput__ = 35;
        const uint MIX_STATE_COUNT__AnalogSerialOutput__ = 57;
        const uint RX_MUTE_COUNT__AnalogSerialOutput__ = 79;
        const uint RX_VOLUME_COUNT__AnalogSerialOutput__ = 101;
        /// <summary>
        /// MIX_STATE fills joins 123 through 1134, and RX_VOLUME continues from 1135 through 2146;
        /// both are 1012-slot grid arrays.
        /// </summary>
        const uint MIX_STATE__AnalogSerialOutput__ = 123;
        const uint RX_VOLUME__AnalogSerialOutput__ = 1135;
        /// <summary>
        /// From here each array is 150 wide: 2147, 2297, 2447 and so on in steps of 150, up to
        /// AES67_RX_CHANNEL_NUM ending at 3796.
        /// </summary>
        const uint LIVE_RX_ITEM_TYPE__AnalogSerialOutput__ = 2147;
        const uint LIVE_TX_NDI__AnalogSerialOutput__ = 2297;
        const uint LIVE_TX_SRT__AnalogSerialOutput__ = 2447;
        const uint LIVE_TX_ICES__AnalogSerialOutput__ = 2597;
        const uint LIVE_RX_ITEM_NAME__AnalogSerialOutput__ = 2747;
        const uint LIVE_RX_ITEM_CHANNEL_NUM__AnalogSerialOutput__ = 2897;
        const uint AES67_TX_NAME__AnalogSerialOutput__ = 3047;
        const uint AES67_TX_CHANNEL_NUM__AnalogSerialOutput__ = 3197;
        const uint AES67_RX_SINK_IDX__AnalogSerialOutput__ = 3347;
        const uint AES67_RX_NAME__AnalogSerialOutput__ = 3497;
        const uint AES67_RX_CHANNEL_NUM__AnalogSerialOutput__ = 3647;
        /// <summary>
        /// Parameter join for the host address that FunctionMain passes to MainProg.
        /// </summary>
        const uint HOSTIP__Parameter__ = 10;
        
        DigitalInput ENABLE_DEBUG;
        DigitalInput MATRIX_INFO;
        DigitalInput MATRIX_CLEAR;
        InOutArray<DigitalInput> MATRIX_SETTING_BY_INDEX;
        StringInput COOKIE;
        AnalogOutput STATUS;
        AnalogOutput MATRIX_COUNT;
        AnalogOutput LIVE_TX_NDI_COUNT;
        AnalogOutput LIVE_TX_SRT_COUNT;
        AnalogOutput LIVE_TX_ICES_COUNT;
        AnalogOutput LIVE_RX_COUNT;
        AnalogOutput AES67_TX_COUNT;
        AnalogOutput AES67_RX_COUNT;
        AnalogOutput MAX_TX_CHANNELS;
        AnalogOutput MAX_RX_CHANNELS;
        AnalogOutput LIVE_RX_TYPE;
        StringOutput UAC_TX_CHANNEL_NUM;
        StringOutput UAC_RX_CHANNEL_NUM;
        InOutArray<DigitalOutput> ITEM_VISIBLE;
        InOutArray<DigitalOutput> ITEM_SELECTED;
        InOutArray<DigitalOutput> TX_MUTE;
        InOutArray<DigitalOutput> RX_MUTE;
        InOutArray<AnalogOutput> TX_NO;
        InOutArray<AnalogOutput> TX_VOLUME;
        InOutArray<AnalogOutput> MIX_STATE_COUNT;
        InOutArray<AnalogOutput> RX_MUTE_COUNT;
        InOutArray<AnalogOutput> RX_VOLUME_COUNT;
        InOutArray<AnalogOutput> MIX_STATE;
        InOutArray<AnalogOutput> RX_VOLUME;
        InOutArray<AnalogOutput> LIVE_RX_ITEM_TYPE;
        InOutArray<StringOutput> LIVE_TX_NDI;
        InOutArray<StringOutput> LIVE_TX_SRT;
        InOutArray<StringOutput> LIVE_TX_ICES;
        InOutArray<StringOutput> LIVE_RX_ITEM_NAME;
        InOutArray<StringOutput> LIVE_RX_ITEM_CHANNEL_NUM;
        InOutArray<StringOutput> AES67_TX_NAME;
        InOutArray<StringOutput> AES67_TX_CHANNEL_NUM;
        InOutArray<StringOutput> AES67_RX_SINK_IDX;
        InOutArray<StringOutput> AES67_RX_NAME;
        InOutArray<StringOutput> AES67_RX_CHANNEL_NUM;
        /// <summary>
        /// MainProg instance shared by every input handler, the callback and the poll loop in
        /// FunctionMain; it is created in LogosSimplSharpInitialize.
        /// </summary>
        MainProg TALDEVAN;
        StringParameter HOSTIP;
        /// <summary>
        /// Holder for an NVRAM structure with no fields; LogosSplusInitialize assigns it to NVRAM.
        /// </summary>
        SplusNVRAM _SplusNVRAM;
        /// <summary>
        /// Callback that copies the four argument objects onto outputs. Per-row values go to
        /// one-based 22-slot arrays. Per-cell values go to 1012-slot arrays at (row - 1) * 46 +
        /// column, so MIX_STATE, RX_MUTE and RX_VOLUME use the same slot for the same cell. List
        /// data goes to 150-slot arrays. Nothing is cleared first: slots past the new counts keep
        /// whatever they last held.
        /// </summary>
        public void MATRIXINFOFUNCTION (MatrixInfoArg MATRIXARG, UacInfoArg UACARG, LiveInfoArg LIVEARG, Aes67InfoArg AES67ARG )
        {
            ushort I = 0;
            ushort J = 0;
            ushort MATRIXCOUNT = 0;
            ushort TXNOCOUNT = 0;
            
            try
            {
            // Uses the delegate-thread start code because this method runs as a delegate, not as
            // an input event. There is no catch block, so an exception reaches the caller after
            // ObjectFinallyHandler runs.
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            // Each cast to ushort keeps only the low 16 bits of a larger value.
            MAX_TX_CHANNELS  .Value = (ushort) ( MATRIXARG.maxTxChannels ) ; 
            MAX_RX_CHANNELS  .Value = (ushort) ( MATRIXARG.maxRxChannels ) ; 
            // MATRIX_COUNT is read back later by every visibility pass to decide which of the 22
            // rows are shown. MATRIXCOUNT only bounds the row loop here and is reused for each
            // list below.
            MATRIX_COUNT  .Value = (ushort) ( MATRIXARG.GetItemCount( ) ) ; 
            MATRIXCOUNT = (ushort) ( MATRIXARG.GetItemCount( ) ) ; 
            {
                int __FN_FORSTART_VAL__1 = (int) 1;
                // The end value is captured once before looping. A count of 0 gives no passes,
                // because 1 <= 0 fails on the first test.
                int __FN_FOREND_VAL__1 = (int) MATRIXCOUNT;
                int __FN_FORSTEP_VAL__1 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                    {
                    TX_NO [ I ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].txNo ) ; 
                    TX_MUTE [ I ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].txMute ) ; 
                    TX_VOLUME [ I ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].txVolume ) ; 
                    MIX_STATE_COUNT [ I ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].mixStateCount ) ; 
                    // Slot before row I's first cell. For example, I = 3 gives 92, so that row's
                    // cells are slots 93 through 138.
                    TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                    {
                        int __FN_FORSTART_VAL__2 = (int) 1;
                        // Reads back the MIX_STATE_COUNT value written just above, so the bound
                        // equals mixStateCount after truncation to ushort.
                        int __FN_FOREND_VAL__2 = (int) MIX_STATE_COUNT [ I ] .Value;
                        int __FN_FORSTEP_VAL__2 = (int)1; 
                        for (J  = (ushort) ( __FN_FORSTART_VAL__2 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2)
                            {
                            // Incrementing before the write makes the first cell base + 1, which
                            // matches the one-based array. Row 3, J = 5 lands in slot 97.
                            TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                            MIX_STATE [ TXNOCOUNT ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].mixState[(J - 1)] ) ; 
                            
                            
                            }
                        
                        };
                    // The RX_MUTE row count is stored separately from the mix-state count, so the
                    // two can differ per row.
                    RX_MUTE_COUNT [ I ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].rxMuteCount ) ; 
                    // Resets to the row base so RX_MUTE cells share slot numbers with the
                    // MIX_STATE cells of the same row and column.
                    TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                    {
                        int __FN_FORSTART_VAL__3 = (int) 1;
                        int __FN_FOREND_VAL__3 = (int) RX_MUTE_COUNT [ I ] .Value;
                        int __FN_FORSTEP_VAL__3 = (int)1; 
                        for (J  = (ushort) ( __FN_FORSTART_VAL__3 ) ; (__FN_FORSTEP_VAL__3 > 0)  ? ( (J  >= __FN_FORSTART_VAL__3) && (J  <= __FN_FOREND_VAL__3) ) : ( (J  <= __FN_FORSTART_VAL__3) && (J  >= __FN_FOREND_VAL__3) ) ; J  += (ushort)__FN_FORSTEP_VAL__3)
                            {
                            TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                            // Writes a digital output from a ushort cast of rxMute.
                            RX_MUTE [ TXNOCOUNT ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].rxMute[(J - 1)] ) ; 
                            
                            
                            }
                        
                        };
                    RX_VOLUME_COUNT [ I ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].rxVolumeCount ) ; 
                    // Third reset to the same base: RX_VOLUME is laid out cell for cell like
                    // MIX_STATE and RX_MUTE.
                    TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                    {
                        int __FN_FORSTART_VAL__4 = (int) 1;
                        int __FN_FOREND_VAL__4 = (int) RX_VOLUME_COUNT [ I ] .Value;
                        int __FN_FORSTEP_VAL__4 = (int)1; 
                        for (J  = (ushort) ( __FN_FORSTART_VAL__4 ) ; (__FN_FORSTEP_VAL__4 > 0)  ? ( (J  >= __FN_FORSTART_VAL__4) && (J  <= __FN_FOREND_VAL__4) ) : ( (J  <= __FN_FORSTART_VAL__4) && (J  >= __FN_FOREND_VAL__4) ) ; J  += (ushort)__FN_FORSTEP_VAL__4)
                            {
                            TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                            RX_VOLUME [ TXNOCOUNT ]  .Value = (ushort) ( MATRIXARG.items[ (I - 1) ].rxVolume[(J - 1)] ) ; 
                            
                            
                            }
                        
                        };
                    
                    }
                
                };
            // UAC channel numbers go straight to serial outputs with no count or loop.
            UAC_TX_CHANNEL_NUM  .UpdateValue ( UACARG . txChannelNum  ) ; 
            UAC_RX_CHANNEL_NUM  .UpdateValue ( UACARG . rxChannelNum  ) ; 
            // From here each list has its own count output, and MATRIXCOUNT is reassigned as the
            // bound for that list's loop into its 150-slot array.
            LIVE_TX_NDI_COUNT  .Value = (ushort) ( LIVEARG.txNdiCount ) ; 
            MATRIXCOUNT = (ushort) ( LIVEARG.txNdiCount ) ; 
            {
                int __FN_FORSTART_VAL__5 = (int) 1;
                int __FN_FOREND_VAL__5 = (int) MATRIXCOUNT;
                int __FN_FORSTEP_VAL__5 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__5 ) ; (__FN_FORSTEP_VAL__5 > 0)  ? ( (I  >= __FN_FORSTART_VAL__5) && (I  <= __FN_FOREND_VAL__5) ) : ( (I  <= __FN_FORSTART_VAL__5) && (I  >= __FN_FOREND_VAL__5) ) ; I  += (ushort)__FN_FORSTEP_VAL__5)
                    {
                    LIVE_TX_NDI [ I ]  .UpdateValue ( LIVEARG . txNdi [ (I - 1) ]  ) ; 
                    
                    }
                
                };
            LIVE_TX_SRT_COUNT  .Value = (ushort) ( LIVEARG.txSrtCount ) ; 
            MATRIXCOUNT = (ushort) ( LIVEARG.txSrtCount ) ; 
            {
                int __FN_FORSTART_VAL__6 = (int) 1;
                int __FN_FOREND_VAL__6 = (int) MATRIXCOUNT;
                int __FN_FORSTEP_VAL__6 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__6 ) ; (__FN_FORSTEP_VAL__6 > 0)  ? ( (I  >= __FN_FORSTART_VAL__6) && (I  <= __FN_FOREND_VAL__6) ) : ( (I  <= __FN_FORSTART_VAL__6) && (I  >= __FN_FOREND_VAL__6) ) ; I  += (ushort)__FN_FORSTEP_VAL__6)
                    {
                    // Same pattern for the SRT list: count first, then one string per slot.
                    LIVE_TX_SRT [ I ]  .UpdateValue ( LIVEARG . txSrt [ (I - 1) ]  ) ; 
                    
                    }
                
                };
            LIVE_TX_ICES_COUNT  .Value = (ushort) ( LIVEARG.txIcesCount ) ; 
            MATRIXCOUNT = (ushort) ( LIVEARG.txIcesCount ) ; 
            {
                int __FN_FORSTART_VAL__7 = (int) 1;
                int __FN_FOREND_VAL__7 = (int) MATRIXCOUNT;
                int __FN_FORSTEP_VAL__7 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__7 ) ; (__FN_FORSTEP_VAL__7 > 0)  ? ( (I  >= __FN_FORSTART_VAL__7) && (I  <= __FN_FOREND_VAL__7) ) : ( (I  <= __FN_FORSTART_VAL__7) && (I  >= __FN_FOREND_VAL__7) ) ; I  += (ushort)__FN_FORSTEP_VAL__7)
                    {
                    // Same pattern for the ICES list.
                    LIVE_TX_ICES [ I ]  .UpdateValue ( LIVEARG . txIces [ (I - 1) ]  ) ; 
                    
                    }
                
                };
            // LIVE_RX_TYPE is a single value for the whole live RX set, while per-item types go to
            // LIVE_RX_ITEM_TYPE below.
            LIVE_RX_TYPE  .Value = (ushort) ( LIVEARG.rxType ) ; 
            LIVE_RX_COUNT  .Value = (ushort) ( LIVEARG.itemCount ) ; 
            // itemCount bounds three parallel arrays, so the type, name and channel number of one
            // item share one slot index.
            MATRIXCOUNT = (ushort) ( LIVEARG.itemCount ) ; 
            {
                int __FN_FORSTART_VAL__8 = (int) 1;
                int __FN_FOREND_VAL__8 = (int) MATRIXCOUNT;
                int __FN_FORSTEP_VAL__8 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__8 ) ; (__FN_FORSTEP_VAL__8 > 0)  ? ( (I  >= __FN_FORSTART_VAL__8) && (I  <= __FN_FOREND_VAL__8) ) : ( (I  <= __FN_FORSTART_VAL__8) && (I  >= __FN_FOREND_VAL__8) ) ; I  += (ushort)__FN_FORSTEP_VAL__8)
                    {
                    LIVE_RX_ITEM_TYPE [ I ]  .Value = (ushort) ( LIVEARG.itemType[ (I - 1) ] ) ; 
                    LIVE_RX_ITEM_NAME [ I ]  .UpdateValue ( LIVEARG . itemName [ (I - 1) ]  ) ; 
                    LIVE_RX_ITEM_CHANNEL_NUM [ I ]  .UpdateValue ( LIVEARG . itemChannelNum [ (I - 1) ]  ) ; 
                    
                    }
                
                };
            // AES67 TX name and channel number are written in parallel under one count.
            AES67_TX_COUNT  .Value = (ushort) ( AES67ARG.txItemCount ) ; 
            MATRIXCOUNT = (ushort) ( AES67ARG.txItemCount ) ; 
            {
                int __FN_FORSTART_VAL__9 = (int) 1;
                int __FN_FOREND_VAL__9 = (int) MATRIXCOUNT;
                int __FN_FORSTEP_VAL__9 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__9 ) ; (__FN_FORSTEP_VAL__9 > 0)  ? ( (I  >= __FN_FORSTART_VAL__9) && (I  <= __FN_FOREND_VAL__9) ) : ( (I  <= __FN_FORSTART_VAL__9) && (I  >= __FN_FOREND_VAL__9) ) ; I  += (ushort)__FN_FORSTEP_VAL__9)
                    {
                    AES67_TX_NAME [ I ]  .UpdateValue ( AES67ARG . txName [ (I - 1) ]  ) ; 
                    AES67_TX_CHANNEL_NUM [ I ]  .UpdateValue ( AES67ARG . txChannelNum [ (I - 1) ]  ) ; 
                    
                    }
                
                };
            // AES67 RX has three parallel arrays under one count: sink index, name and channel
            // number.
            AES67_RX_COUNT  .Value = (ushort) ( AES67ARG.rxItemCount ) ; 
            MATRIXCOUNT = (ushort) ( AES67ARG.rxItemCount ) ; 
            {
                int __FN_FORSTART_VAL__10 = (int) 1;
                int __FN_FOREND_VAL__10 = (int) MATRIXCOUNT;
                int __FN_FORSTEP_VAL__10 = (int)1; 
                for (I  = (ushort) ( __FN_FORSTART_VAL__10 ) ; (__FN_FORSTEP_VAL__10 > 0)  ? ( (I  >= __FN_FORSTART_VAL__10) && (I  <= __FN_FOREND_VAL__10) ) : ( (I  <= __FN_FORSTART_VAL__10) && (I  >= __FN_FOREND_VAL__10) ) ; I  += (ushort)__FN_FORSTEP_VAL__10)
                    {
                    AES67_RX_SINK_IDX [ I ]  .UpdateValue ( AES67ARG . rxSinkIdx [ (I - 1) ]  ) ; 
                    AES67_RX_NAME [ I ]  .UpdateValue ( AES67ARG . rxName [ (I - 1) ]  ) ; 
                    AES67_RX_CHANNEL_NUM [ I ]  .UpdateValue ( AES67ARG . rxChannelNum [ (I - 1) ]  ) ; 
                    }
                
                };
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
        /// <summary>
        /// Registered on OnDigitalChange, so it runs on both edges and copies the input's current
        /// level into pDebugging. This overrides the 1 that FunctionMain forces at startup.
        /// </summary>
        object ENABLE_DEBUG_OnChange_0 ( Object __EventInfo__ )
        
            { 
            SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
                TALDEVAN . pDebugging = (ushort) ( ENABLE_DEBUG  .Value ) ; 
                
                
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler( __SignalEventArg__ ); }
            
            return this;
            
        }
        
    /// <summary>
    /// On-demand refresh on a rising edge. It performs the same steps as one poll cycle in
    /// FunctionMain, but keeps the result code on STATUS.
    /// </summary>
    object MATRIX_INFO_OnPush_1 ( Object __EventInfo__ )
    
        { 
        SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
            ushort I = 0;
            ushort J = 0;
            ushort TXNOCOUNT = 0;
            
            
            // Only a result of 0 rebuilds the grid from the outputs MATRIXINFOFUNCTION last wrote.
            // Any other value hides and deselects all 1012 cells.
            STATUS  .Value = (ushort) ( TALDEVAN.sMatrixInfo( ) ) ; 
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS  .Value == 0))  ) ) 
                { 
                {
                    int __FN_FORSTART_VAL__1 = (int) 1;
                    // Walks all 22 rows whatever MATRIX_COUNT holds, so rows past the count are
                    // actively switched off rather than left as before.
                    int __FN_FOREND_VAL__1 = (int) 22;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for (I  = (ushort) ( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                        {
                        // Row base slot, (I - 1) * 46, advanced before each cell as in the
                        // callback.
                        TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (I - 1)  < MATRIX_COUNT  .Value ))  ) ) 
                            { 
                            {
                                int __FN_FORSTART_VAL__2 = (int) 1;
                                int __FN_FOREND_VAL__2 = (int) 46;
                                int __FN_FORSTEP_VAL__2 = (int)1; 
                                for (J  = (ushort) ( __FN_FORSTART_VAL__2 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2)
                                    {
                                    TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                                    // Column J is visible when J <= MIX_STATE_COUNT[I]. With a
                                    // count of 3 on row 1, slots 1 to 3 show and slots 4 to 46
                                    // hide.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (J - 1)  < MIX_STATE_COUNT [ I ] .Value ))  ) ) 
                                        { 
                                        ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 1 ) ; 
                                        // Only a mix state of exactly 1 marks a cell selected; 0,
                                        // 2 or any other value leaves it unselected.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MIX_STATE [ TXNOCOUNT ]  .Value == 1))  ) ) 
                                            { 
                                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        // Hidden cells are also deselected, so a later press on
                                        // one sends 1 in MATRIX_SETTING_BY_INDEX_OnPush_3.
                                        ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                        ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        else 
                            { 
                            {
                                // Row beyond MATRIX_COUNT: all 46 of its cells are hidden and
                                // deselected.
                                int __FN_FORSTART_VAL__3 = (int) 1;
                                int __FN_FOREND_VAL__3 = (int) 46;
                                int __FN_FORSTEP_VAL__3 = (int)1; 
                                for (J  = (ushort) ( __FN_FORSTART_VAL__3 ) ; (__FN_FORSTEP_VAL__3 > 0)  ? ( (J  >= __FN_FORSTART_VAL__3) && (J  <= __FN_FOREND_VAL__3) ) : ( (J  <= __FN_FORSTART_VAL__3) && (J  >= __FN_FOREND_VAL__3) ) ; J  += (ushort)__FN_FORSTEP_VAL__3)
                                    {
                                    TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                                    ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                    ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                    }
                                
                                };
                            
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                {
                    // A failed sMatrixInfo blanks every cell, 22 × 46 = 1012 slots, so no stale
                    // cells stay visible.
                    int __FN_FORSTART_VAL__4 = (int) 1;
                    int __FN_FOREND_VAL__4 = (int) 22;
                    int __FN_FORSTEP_VAL__4 = (int)1; 
                    for (I  = (ushort) ( __FN_FORSTART_VAL__4 ) ; (__FN_FORSTEP_VAL__4 > 0)  ? ( (I  >= __FN_FORSTART_VAL__4) && (I  <= __FN_FOREND_VAL__4) ) : ( (I  <= __FN_FORSTART_VAL__4) && (I  >= __FN_FOREND_VAL__4) ) ; I  += (ushort)__FN_FORSTEP_VAL__4)
                        {
                        TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                        {
                            int __FN_FORSTART_VAL__5 = (int) 1;
                            int __FN_FOREND_VAL__5 = (int) 46;
                            int __FN_FORSTEP_VAL__5 = (int)1; 
                            for (J  = (ushort) ( __FN_FORSTART_VAL__5 ) ; (__FN_FORSTEP_VAL__5 > 0)  ? ( (J  >= __FN_FORSTART_VAL__5) && (J  <= __FN_FOREND_VAL__5) ) : ( (J  <= __FN_FORSTART_VAL__5) && (J  >= __FN_FOREND_VAL__5) ) ; J  += (ushort)__FN_FORSTEP_VAL__5)
                            {
                            TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                            ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        };
                        }
                    
                    };
                
                } 
            
            
        }
        catch(Exception e) { ObjectCatchHandler(e); }
        finally { ObjectFinallyHandler( __SignalEventArg__ ); }
        
        return this;
        
    }
    
/// <summary>
/// Asks MainProg to clear the matrix, then refreshes the grid the same way MATRIX_INFO does.
/// </summary>
object MATRIX_CLEAR_OnPush_2 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort J = 0;
        ushort TXNOCOUNT = 0;
        
        
        // If the clear call returns nonzero, nothing else runs: the grid keeps its current state
        // and STATUS holds the clear call's code.
        STATUS  .Value = (ushort) ( TALDEVAN.sMatrixClear( ) ) ; 
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS  .Value == 0))  ) ) 
            { 
            // The second call overwrites STATUS, so after a successful clear STATUS reports the
            // info call's result only.
            STATUS  .Value = (ushort) ( TALDEVAN.sMatrixInfo( ) ) ; 
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS  .Value == 0))  ) ) 
                { 
                {
                    int __FN_FORSTART_VAL__1 = (int) 1;
                    // Same 22-row rebuild as in MATRIX_INFO_OnPush_1, driven by MATRIX_COUNT,
                    // MIX_STATE_COUNT and MIX_STATE.
                    int __FN_FOREND_VAL__1 = (int) 22;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for (I  = (ushort) ( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                        {
                        TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (I - 1)  < MATRIX_COUNT  .Value ))  ) ) 
                            { 
                            {
                                int __FN_FORSTART_VAL__2 = (int) 1;
                                int __FN_FOREND_VAL__2 = (int) 46;
                                int __FN_FORSTEP_VAL__2 = (int)1; 
                                for (J  = (ushort) ( __FN_FORSTART_VAL__2 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2)
                                    {
                                    TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                                    // Cell visibility again follows the row's mix-state count, not
                                    // its RX mute or RX volume counts.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (J - 1)  < MIX_STATE_COUNT [ I ] .Value ))  ) ) 
                                        { 
                                        ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 1 ) ; 
                                        // Selected only when the cell's mix state equals 1.
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MIX_STATE [ TXNOCOUNT ]  .Value == 1))  ) ) 
                                            { 
                                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                        ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        else 
                            { 
                            {
                                // Rows past MATRIX_COUNT are blanked completely.
                                int __FN_FORSTART_VAL__3 = (int) 1;
                                int __FN_FOREND_VAL__3 = (int) 46;
                                int __FN_FORSTEP_VAL__3 = (int)1; 
                                for (J  = (ushort) ( __FN_FORSTART_VAL__3 ) ; (__FN_FORSTEP_VAL__3 > 0)  ? ( (J  >= __FN_FORSTART_VAL__3) && (J  <= __FN_FOREND_VAL__3) ) : ( (J  <= __FN_FORSTART_VAL__3) && (J  >= __FN_FOREND_VAL__3) ) ; J  += (ushort)__FN_FORSTEP_VAL__3)
                                    {
                                    TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                                    ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                    ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                    }
                                
                                };
                            
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                {
                    // Info call failed after a successful clear, so the whole grid is hidden.
                    int __FN_FORSTART_VAL__4 = (int) 1;
                    int __FN_FOREND_VAL__4 = (int) 22;
                    int __FN_FORSTEP_VAL__4 = (int)1; 
                    for (I  = (ushort) ( __FN_FORSTART_VAL__4 ) ; (__FN_FORSTEP_VAL__4 > 0)  ? ( (I  >= __FN_FORSTART_VAL__4) && (I  <= __FN_FOREND_VAL__4) ) : ( (I  <= __FN_FORSTART_VAL__4) && (I  >= __FN_FOREND_VAL__4) ) ; I  += (ushort)__FN_FORSTEP_VAL__4)
                        {
                        TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                        {
                            int __FN_FORSTART_VAL__5 = (int) 1;
                            int __FN_FOREND_VAL__5 = (int) 46;
                            int __FN_FORSTEP_VAL__5 = (int)1; 
                            for (J  = (ushort) ( __FN_FORSTART_VAL__5 ) ; (__FN_FORSTEP_VAL__5 > 0)  ? ( (J  >= __FN_FORSTART_VAL__5) && (J  <= __FN_FOREND_VAL__5) ) : ( (J  <= __FN_FORSTART_VAL__5) && (J  >= __FN_FOREND_VAL__5) ) ; J  += (ushort)__FN_FORSTEP_VAL__5)
                            {
                            TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                            ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        };
                        }
                    
                    };
                
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    
    return this;
    
}

/// <summary>
/// One handler for all 1012 grid inputs. It toggles the pressed cell through sMatrixSettings and,
/// on success, refreshes the grid.
/// </summary>
object MATRIX_SETTING_BY_INDEX_OnPush_3 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        ushort I = 0;
        ushort J = 0;
        ushort IDX = 0;
        ushort ITEMIDX = 0;
        ushort ITEMCOUNT = 0;
        
        
        // Zero-based cell number. Pressing input 50 gives 49.
        IDX = (ushort) ( (GetLastModifiedArrayIndex( __SignalEventArg__ ) - 1) ) ; 
        // Zero-based row and column from the flat number: 49 / 46 = 1 and 49 % 46 = 3, that is,
        // the second row and the fourth column.
        ITEMCOUNT = (ushort) ( (IDX / 46) ) ; 
        ITEMIDX = (ushort) ( (IDX  %  46) ) ; 
        // Switches back to the one-based index, 50 in the example, to read this cell's
        // ITEM_SELECTED output.
        IDX = (ushort) ( GetLastModifiedArrayIndex( __SignalEventArg__ ) ) ; 
        // The value sent is the inverse of the cell's current selection, which the last visibility
        // pass set from MIX_STATE == 1: a selected cell sends 0, any other sends 1.
        if ( Functions.TestForTrue  ( ( ITEM_SELECTED [ IDX ]  .Value)  ) ) 
            { 
            STATUS  .Value = (ushort) ( TALDEVAN.sMatrixSettings( (ushort) ( ITEMCOUNT ) , (ushort) ( ITEMIDX ) , (ushort) ( 0 ) ) ) ; 
            } 
        
        else 
            { 
            STATUS  .Value = (ushort) ( TALDEVAN.sMatrixSettings( (ushort) ( ITEMCOUNT ) , (ushort) ( ITEMIDX ) , (ushort) ( 1 ) ) ) ; 
            } 
        
        // The grid is refreshed only after a successful setting; on failure STATUS keeps the
        // setting call's code and the grid is left unchanged.
        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS  .Value == 0))  ) ) 
            { 
            // STATUS is overwritten here, so after a successful setting it reports the info call's
            // result.
            STATUS  .Value = (ushort) ( TALDEVAN.sMatrixInfo( ) ) ; 
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (STATUS  .Value == 0))  ) ) 
                { 
                {
                    int __FN_FORSTART_VAL__1 = (int) 1;
                    int __FN_FOREND_VAL__1 = (int) 22;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    for (I  = (ushort) ( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                        {
                        // ITEMIDX is reused as the running slot counter; its column value was
                        // already passed to sMatrixSettings above.
                        ITEMIDX = (ushort) ( ( (I - 1) * 46 ) ) ; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (I - 1)  < MATRIX_COUNT  .Value ))  ) ) 
                            { 
                            {
                                int __FN_FORSTART_VAL__2 = (int) 1;
                                int __FN_FOREND_VAL__2 = (int) 46;
                                int __FN_FORSTEP_VAL__2 = (int)1; 
                                for (J  = (ushort) ( __FN_FORSTART_VAL__2 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2)
                                    {
                                    ITEMIDX = (ushort) ( (ITEMIDX + 1) ) ; 
                                    // A cell is visible while J <= MIX_STATE_COUNT[I], as in the
                                    // other passes.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (J - 1)  < MIX_STATE_COUNT [ I ] .Value ))  ) ) 
                                        { 
                                        ITEM_VISIBLE [ ITEMIDX ]  .Value = (ushort) ( 1 ) ; 
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MIX_STATE [ ITEMIDX ]  .Value == 1))  ) ) 
                                            { 
                                            ITEM_SELECTED [ ITEMIDX ]  .Value = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            ITEM_SELECTED [ ITEMIDX ]  .Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        ITEM_VISIBLE [ ITEMIDX ]  .Value = (ushort) ( 0 ) ; 
                                        ITEM_SELECTED [ ITEMIDX ]  .Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        else 
                            { 
                            {
                                // Rows beyond MATRIX_COUNT are blanked.
                                int __FN_FORSTART_VAL__3 = (int) 1;
                                int __FN_FOREND_VAL__3 = (int) 46;
                                int __FN_FORSTEP_VAL__3 = (int)1; 
                                for (J  = (ushort) ( __FN_FORSTART_VAL__3 ) ; (__FN_FORSTEP_VAL__3 > 0)  ? ( (J  >= __FN_FORSTART_VAL__3) && (J  <= __FN_FOREND_VAL__3) ) : ( (J  <= __FN_FORSTART_VAL__3) && (J  >= __FN_FOREND_VAL__3) ) ; J  += (ushort)__FN_FORSTEP_VAL__3)
                                    {
                                    ITEMIDX = (ushort) ( (ITEMIDX + 1) ) ; 
                                    ITEM_VISIBLE [ ITEMIDX ]  .Value = (ushort) ( 0 ) ; 
                                    ITEM_SELECTED [ ITEMIDX ]  .Value = (ushort) ( 0 ) ; 
                                    }
                                
                                };
                            
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                {
                    // A failed info call hides all 1012 cells.
                    int __FN_FORSTART_VAL__4 = (int) 1;
                    int __FN_FOREND_VAL__4 = (int) 22;
                    int __FN_FORSTEP_VAL__4 = (int)1; 
                    for (I  = (ushort) ( __FN_FORSTART_VAL__4 ) ; (__FN_FORSTEP_VAL__4 > 0)  ? ( (I  >= __FN_FORSTART_VAL__4) && (I  <= __FN_FOREND_VAL__4) ) : ( (I  <= __FN_FORSTART_VAL__4) && (I  >= __FN_FOREND_VAL__4) ) ; I  += (ushort)__FN_FORSTEP_VAL__4)
                        {
                        ITEMIDX = (ushort) ( ( (I - 1) * 46 ) ) ; 
                        {
                            int __FN_FORSTART_VAL__5 = (int) 1;
                            int __FN_FOREND_VAL__5 = (int) 46;
                            int __FN_FORSTEP_VAL__5 = (int)1; 
                            for (J  = (ushort) ( __FN_FORSTART_VAL__5 ) ; (__FN_FORSTEP_VAL__5 > 0)  ? ( (J  >= __FN_FORSTART_VAL__5) && (J  <= __FN_FOREND_VAL__5) ) : ( (J  <= __FN_FORSTART_VAL__5) && (J  >= __FN_FOREND_VAL__5) ) ; J  += (ushort)__FN_FORSTEP_VAL__5)
                            {
                            ITEMIDX = (ushort) ( (ITEMIDX + 1) ) ; 
                            ITEM_VISIBLE [ ITEMIDX ]  .Value = (ushort) ( 0 ) ; 
                            ITEM_SELECTED [ ITEMIDX ]  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        };
                        }
                    
                    };
                
                } 
            
            } 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    
    return this;
    
}

/// <summary>
/// Each serial change forwards the whole COOKIE string, which holds up to 256 characters as sized
/// in LogosSplusInitialize, to MainProg through sSetApiCookie.
/// </summary>
object COOKIE_OnChange_4 ( Object __EventInfo__ )

    { 
    SignalEventArgs __SignalEventArg__ = (SignalEventArgs)__EventInfo__;
    try
    {
        SplusExecutionContext __context__ = SplusThreadStartCode(__SignalEventArg__);
        
        
        TALDEVAN . sSetApiCookie ( COOKIE  .ToSimplSharpString() ) ; 
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler( __SignalEventArg__ ); }
    
    return this;
    
}

/// <summary>
/// Sets up MainProg once and then polls sMatrixInfo forever, rebuilding the grid after each poll.
/// </summary>
public override object FunctionMain (  object __obj__ ) 
    { 
    try
    {
        SplusExecutionContext __context__ = SplusFunctionMainStartCode();
        ushort I = 0;
        ushort J = 0;
        ushort RET = 0;
        ushort TXNOCOUNT = 0;
        
        
        // S+ Delay counts hundredths of a second, so this waits one second before configuring
        // MainProg.
        Functions.Delay ( (ushort) ( 100 ) ) ; 
        // Debugging starts on no matter what the ENABLE_DEBUG input says. Only a later change of
        // that input changes it.
        TALDEVAN . pDebugging = (ushort) ( 1 ) ; 
        // The host address comes from the HOSTIP parameter, converted to a string.
        TALDEVAN . pHostIp = HOSTIP.ToString() ; 
        // Within this class MATRIXINFOFUNCTION is reached only through this delegate, and it is
        // the only writer of the count and mix-state outputs that the visibility passes read.
        TALDEVAN . MatrixInfoCallBack  =  new MainProg.DelegateMatrixInfo( MATRIXINFOFUNCTION ) ;
        // The condition is the constant 1, so the loop never ends by itself; only an exception,
        // handled by ObjectCatchHandler, leaves it.
        while ( Functions.TestForTrue  ( ( 1)  ) ) 
            { 
            // The result goes to the local RET, not STATUS, so polling never changes STATUS; only
            // the input handlers do.
            RET = (ushort) ( TALDEVAN.sMatrixInfo( ) ) ; 
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt (RET == 0))  ) ) 
                { 
                {
                    int __FN_FORSTART_VAL__1 = (int) 1;
                    int __FN_FOREND_VAL__1 = (int) 22;
                    int __FN_FORSTEP_VAL__1 = (int)1; 
                    // Same 22-row by 46-column rebuild as the push handlers use.
                    for (I  = (ushort) ( __FN_FORSTART_VAL__1 ) ; (__FN_FORSTEP_VAL__1 > 0)  ? ( (I  >= __FN_FORSTART_VAL__1) && (I  <= __FN_FOREND_VAL__1) ) : ( (I  <= __FN_FORSTART_VAL__1) && (I  >= __FN_FOREND_VAL__1) ) ; I  += (ushort)__FN_FORSTEP_VAL__1)
                        {
                        TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (I - 1)  < MATRIX_COUNT  .Value ))  ) ) 
                            { 
                            {
                                int __FN_FORSTART_VAL__2 = (int) 1;
                                int __FN_FOREND_VAL__2 = (int) 46;
                                int __FN_FORSTEP_VAL__2 = (int)1; 
                                for (J  = (ushort) ( __FN_FORSTART_VAL__2 ) ; (__FN_FORSTEP_VAL__2 > 0)  ? ( (J  >= __FN_FORSTART_VAL__2) && (J  <= __FN_FOREND_VAL__2) ) : ( (J  <= __FN_FORSTART_VAL__2) && (J  >= __FN_FOREND_VAL__2) ) ; J  += (ushort)__FN_FORSTEP_VAL__2)
                                    {
                                    TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                                    // Visible while J <= MIX_STATE_COUNT[I]; the selection follows
                                    // MIX_STATE == 1.
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt ( (J - 1)  < MIX_STATE_COUNT [ I ] .Value ))  ) ) 
                                        { 
                                        ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 1 ) ; 
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt (MIX_STATE [ TXNOCOUNT ]  .Value == 1))  ) ) 
                                            { 
                                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 1 ) ; 
                                            } 
                                        
                                        else 
                                            { 
                                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                            } 
                                        
                                        } 
                                    
                                    else 
                                        { 
                                        ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                        ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                        } 
                                    
                                    }
                                
                                }
                            
                            } 
                        
                        else 
                            { 
                            {
                                int __FN_FORSTART_VAL__3 = (int) 1;
                                int __FN_FOREND_VAL__3 = (int) 46;
                                int __FN_FORSTEP_VAL__3 = (int)1; 
                                // Rows past MATRIX_COUNT are hidden and deselected.
                                for (J  = (ushort) ( __FN_FORSTART_VAL__3 ) ; (__FN_FORSTEP_VAL__3 > 0)  ? ( (J  >= __FN_FORSTART_VAL__3) && (J  <= __FN_FOREND_VAL__3) ) : ( (J  <= __FN_FORSTART_VAL__3) && (J  >= __FN_FOREND_VAL__3) ) ; J  += (ushort)__FN_FORSTEP_VAL__3)
                                    {
                                    TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                                    ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                    ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                                    }
                                
                                };
                            
                            } 
                        
                        }
                    
                    }
                
                } 
            
            else 
                { 
                {
                    // Any failing poll blanks the whole grid until a later poll succeeds.
                    int __FN_FORSTART_VAL__4 = (int) 1;
                    int __FN_FOREND_VAL__4 = (int) 22;
                    int __FN_FORSTEP_VAL__4 = (int)1; 
                    for (I  = (ushort) ( __FN_FORSTART_VAL__4 ) ; (__FN_FORSTEP_VAL__4 > 0)  ? ( (I  >= __FN_FORSTART_VAL__4) && (I  <= __FN_FOREND_VAL__4) ) : ( (I  <= __FN_FORSTART_VAL__4) && (I  >= __FN_FOREND_VAL__4) ) ; I  += (ushort)__FN_FORSTEP_VAL__4)
                        {
                        TXNOCOUNT = (ushort) ( ( (I - 1) * 46 ) ) ; 
                        {
                            int __FN_FORSTART_VAL__5 = (int) 1;
                            int __FN_FOREND_VAL__5 = (int) 46;
                            int __FN_FORSTEP_VAL__5 = (int)1; 
                            for (J  = (ushort) ( __FN_FORSTART_VAL__5 ) ; (__FN_FORSTEP_VAL__5 > 0)  ? ( (J  >= __FN_FORSTART_VAL__5) && (J  <= __FN_FOREND_VAL__5) ) : ( (J  <= __FN_FORSTART_VAL__5) && (J  >= __FN_FOREND_VAL__5) ) ; J  += (ushort)__FN_FORSTEP_VAL__5)
                            {
                            TXNOCOUNT = (ushort) ( (TXNOCOUNT + 1) ) ; 
                            ITEM_VISIBLE [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                            ITEM_SELECTED [ TXNOCOUNT ]  .Value = (ushort) ( 0 ) ; 
                            }
                        
                        };
                        }
                    
                    };
                
                } 
            
            // One-second pause between polls, on top of however long sMatrixInfo takes.
            Functions.Delay ( (ushort) ( 100 ) ) ; 
            }
        
        
    }
    catch(Exception e) { ObjectCatchHandler(e); }
    finally { ObjectFinallyHandler(); }
    return __obj__;
    }

/// <summary>
/// Creates every input and output with its join number and registers it in the matching list, then
/// attaches the event handlers. Array elements are stored from index 1, so every handler and the
/// callback index them one-based.
/// </summary>
public override void LogosSplusInitialize()
{
    SocketInfo __socketinfo__ = new SocketInfo( 1, this );
    InitialParametersClass.ResolveHostName = __socketinfo__.ResolveHostName;
    _SplusNVRAM = new SplusNVRAM( this );
    
    ENABLE_DEBUG = new DigitalInput( ENABLE_DEBUG__DigitalInput__, this );
    m_DigitalInputList.Add( ENABLE_DEBUG__DigitalInput__, ENABLE_DEBUG );
    
    MATRIX_INFO = new DigitalInput( MATRIX_INFO__DigitalInput__, this );
    m_DigitalInputList.Add( MATRIX_INFO__DigitalInput__, MATRIX_INFO );
    
    MATRIX_CLEAR = new DigitalInput( MATRIX_CLEAR__DigitalInput__, this );
    m_DigitalInputList.Add( MATRIX_CLEAR__DigitalInput__, MATRIX_CLEAR );
    
    // 1012 grid inputs on joins 3 through 1014. The second constructor argument is the array's
    // base join, shared by all elements.
    MATRIX_SETTING_BY_INDEX = new InOutArray<DigitalInput>( ITEM_SELECTED__DigitalOutput__, this );
    for( uint i = 0; i < ITEM_SELECTED__DigitalOutput__; i++ )
    {
        // Element i + 1 gets join 3 + i, so input 1 is join 3 and input 1012 is join 1014.
        MATRIX_SETTING_BY_INDEX[i+1] = new DigitalInput( MATRIX_SETTING_BY_INDEX__DigitalInput__ + i, MATRIX_SETTING_BY_INDEX__DigitalInput__, this );
        m_DigitalInputList.Add( MATRIX_SETTING_BY_INDEX__DigitalInput__ + i, MATRIX_SETTING_BY_INDEX[i+1] );
    }
    
    // ITEM_VISIBLE takes digital output joins 0 to 1011, one per grid cell.
    ITEM_VISIBLE = new InOutArray<DigitalOutput>( ITEM_SELECTED__DigitalOutput__, this );
    for( uint i = 0; i < ITEM_SELECTED__DigitalOutput__; i++ )
    {
        ITEM_VISIBLE[i+1] = new DigitalOutput( ITEM_VISIBLE__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( ITEM_VISIBLE__DigitalOutput__ + i, ITEM_VISIBLE[i+1] );
    }
    
    // ITEM_SELECTED takes joins 1012 to 2023; it is written in the same passes as ITEM_VISIBLE.
    ITEM_SELECTED = new InOutArray<DigitalOutput>( ITEM_SELECTED__DigitalOutput__, this );
    for( uint i = 0; i < ITEM_SELECTED__DigitalOutput__; i++ )
    {
        ITEM_SELECTED[i+1] = new DigitalOutput( ITEM_SELECTED__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( ITEM_SELECTED__DigitalOutput__ + i, ITEM_SELECTED[i+1] );
    }
    
    // TX_MUTE is per row, so it has 22 elements rather than 1012.
    TX_MUTE = new InOutArray<DigitalOutput>( 22, this );
    for( uint i = 0; i < 22; i++ )
    {
        TX_MUTE[i+1] = new DigitalOutput( TX_MUTE__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( TX_MUTE__DigitalOutput__ + i, TX_MUTE[i+1] );
    }
    
    // RX_MUTE is per cell, so it has 1012 elements on joins 2046 to 3057.
    RX_MUTE = new InOutArray<DigitalOutput>( ITEM_SELECTED__DigitalOutput__, this );
    for( uint i = 0; i < ITEM_SELECTED__DigitalOutput__; i++ )
    {
        RX_MUTE[i+1] = new DigitalOutput( RX_MUTE__DigitalOutput__ + i, this );
        m_DigitalOutputList.Add( RX_MUTE__DigitalOutput__ + i, RX_MUTE[i+1] );
    }
    
    STATUS = new AnalogOutput( STATUS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( STATUS__AnalogSerialOutput__, STATUS );
    
    MATRIX_COUNT = new AnalogOutput( MATRIX_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( MATRIX_COUNT__AnalogSerialOutput__, MATRIX_COUNT );
    
    LIVE_TX_NDI_COUNT = new AnalogOutput( LIVE_TX_NDI_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LIVE_TX_NDI_COUNT__AnalogSerialOutput__, LIVE_TX_NDI_COUNT );
    
    LIVE_TX_SRT_COUNT = new AnalogOutput( LIVE_TX_SRT_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LIVE_TX_SRT_COUNT__AnalogSerialOutput__, LIVE_TX_SRT_COUNT );
    
    LIVE_TX_ICES_COUNT = new AnalogOutput( LIVE_TX_ICES_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LIVE_TX_ICES_COUNT__AnalogSerialOutput__, LIVE_TX_ICES_COUNT );
    
    LIVE_RX_COUNT = new AnalogOutput( LIVE_RX_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LIVE_RX_COUNT__AnalogSerialOutput__, LIVE_RX_COUNT );
    
    AES67_TX_COUNT = new AnalogOutput( AES67_TX_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AES67_TX_COUNT__AnalogSerialOutput__, AES67_TX_COUNT );
    
    AES67_RX_COUNT = new AnalogOutput( AES67_RX_COUNT__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( AES67_RX_COUNT__AnalogSerialOutput__, AES67_RX_COUNT );
    
    MAX_TX_CHANNELS = new AnalogOutput( MAX_TX_CHANNELS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( MAX_TX_CHANNELS__AnalogSerialOutput__, MAX_TX_CHANNELS );
    
    MAX_RX_CHANNELS = new AnalogOutput( MAX_RX_CHANNELS__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( MAX_RX_CHANNELS__AnalogSerialOutput__, MAX_RX_CHANNELS );
    
    LIVE_RX_TYPE = new AnalogOutput( LIVE_RX_TYPE__AnalogSerialOutput__, this );
    m_AnalogOutputList.Add( LIVE_RX_TYPE__AnalogSerialOutput__, LIVE_RX_TYPE );
    
    // Per-row analog arrays, each sized to the 22 rows the grid passes walk.
    TX_NO = new InOutArray<AnalogOutput>( 22, this );
    for( uint i = 0; i < 22; i++ )
    {
        TX_NO[i+1] = new AnalogOutput( TX_NO__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( TX_NO__AnalogSerialOutput__ + i, TX_NO[i+1] );
    }
    
    TX_VOLUME = new InOutArray<AnalogOutput>( 22, this );
    for( uint i = 0; i < 22; i++ )
    {
        TX_VOLUME[i+1] = new AnalogOutput( TX_VOLUME__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( TX_VOLUME__AnalogSerialOutput__ + i, TX_VOLUME[i+1] );
    }
    
    MIX_STATE_COUNT = new InOutArray<AnalogOutput>( 22, this );
    for( uint i = 0; i < 22; i++ )
    {
        MIX_STATE_COUNT[i+1] = new AnalogOutput( MIX_STATE_COUNT__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( MIX_STATE_COUNT__AnalogSerialOutput__ + i, MIX_STATE_COUNT[i+1] );
    }
    
    RX_MUTE_COUNT = new InOutArray<AnalogOutput>( 22, this );
    for( uint i = 0; i < 22; i++ )
    {
        RX_MUTE_COUNT[i+1] = new AnalogOutput( RX_MUTE_COUNT__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( RX_MUTE_COUNT__AnalogSerialOutput__ + i, RX_MUTE_COUNT[i+1] );
    }
    
    RX_VOLUME_COUNT = new InOutArray<AnalogOutput>( 22, this );
    for( uint i = 0; i < 22; i++ )
    {
        RX_VOLUME_COUNT[i+1] = new AnalogOutput( RX_VOLUME_COUNT__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( RX_VOLUME_COUNT__AnalogSerialOutput__ + i, RX_VOLUME_COUNT[i+1] );
    }
    
    // Per-cell analog arrays of 1012 slots, indexed (row - 1) * 46 + column.
    MIX_STATE = new InOutArray<AnalogOutput>( ITEM_SELECTED__DigitalOutput__, this );
    for( uint i = 0; i < ITEM_SELECTED__DigitalOutput__; i++ )
    {
        MIX_STATE[i+1] = new AnalogOutput( MIX_STATE__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( MIX_STATE__AnalogSerialOutput__ + i, MIX_STATE[i+1] );
    }
    
    RX_VOLUME = new InOutArray<AnalogOutput>( ITEM_SELECTED__DigitalOutput__, this );
    for( uint i = 0; i < ITEM_SELECTED__DigitalOutput__; i++ )
    {
        RX_VOLUME[i+1] = new AnalogOutput( RX_VOLUME__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( RX_VOLUME__AnalogSerialOutput__ + i, RX_VOLUME[i+1] );
    }
    
    // The live and AES67 list outputs are 150 wide.
    LIVE_RX_ITEM_TYPE = new InOutArray<AnalogOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        LIVE_RX_ITEM_TYPE[i+1] = new AnalogOutput( LIVE_RX_ITEM_TYPE__AnalogSerialOutput__ + i, this );
        m_AnalogOutputList.Add( LIVE_RX_ITEM_TYPE__AnalogSerialOutput__ + i, LIVE_RX_ITEM_TYPE[i+1] );
    }
    
    // The UAC outputs are string outputs that sit in the shared analog/serial numbering at 11 and
    // 12.
    UAC_TX_CHANNEL_NUM = new StringOutput( UAC_TX_CHANNEL_NUM__AnalogSerialOutput__, this );
    m_StringOutputList.Add( UAC_TX_CHANNEL_NUM__AnalogSerialOutput__, UAC_TX_CHANNEL_NUM );
    
    UAC_RX_CHANNEL_NUM = new StringOutput( UAC_RX_CHANNEL_NUM__AnalogSerialOutput__, this );
    m_StringOutputList.Add( UAC_RX_CHANNEL_NUM__AnalogSerialOutput__, UAC_RX_CHANNEL_NUM );
    
    // 150-slot string arrays, one per list, filled by MATRIXINFOFUNCTION up to each list's count.
    LIVE_TX_NDI = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        LIVE_TX_NDI[i+1] = new StringOutput( LIVE_TX_NDI__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( LIVE_TX_NDI__AnalogSerialOutput__ + i, LIVE_TX_NDI[i+1] );
    }
    
    LIVE_TX_SRT = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        LIVE_TX_SRT[i+1] = new StringOutput( LIVE_TX_SRT__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( LIVE_TX_SRT__AnalogSerialOutput__ + i, LIVE_TX_SRT[i+1] );
    }
    
    LIVE_TX_ICES = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        LIVE_TX_ICES[i+1] = new StringOutput( LIVE_TX_ICES__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( LIVE_TX_ICES__AnalogSerialOutput__ + i, LIVE_TX_ICES[i+1] );
    }
    
    LIVE_RX_ITEM_NAME = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        LIVE_RX_ITEM_NAME[i+1] = new StringOutput( LIVE_RX_ITEM_NAME__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( LIVE_RX_ITEM_NAME__AnalogSerialOutput__ + i, LIVE_RX_ITEM_NAME[i+1] );
    }
    
    LIVE_RX_ITEM_CHANNEL_NUM = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        LIVE_RX_ITEM_CHANNEL_NUM[i+1] = new StringOutput( LIVE_RX_ITEM_CHANNEL_NUM__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( LIVE_RX_ITEM_CHANNEL_NUM__AnalogSerialOutput__ + i, LIVE_RX_ITEM_CHANNEL_NUM[i+1] );
    }
    
    AES67_TX_NAME = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        AES67_TX_NAME[i+1] = new StringOutput( AES67_TX_NAME__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( AES67_TX_NAME__AnalogSerialOutput__ + i, AES67_TX_NAME[i+1] );
    }
    
    AES67_TX_CHANNEL_NUM = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        AES67_TX_CHANNEL_NUM[i+1] = new StringOutput( AES67_TX_CHANNEL_NUM__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( AES67_TX_CHANNEL_NUM__AnalogSerialOutput__ + i, AES67_TX_CHANNEL_NUM[i+1] );
    }
    
    AES67_RX_SINK_IDX = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        AES67_RX_SINK_IDX[i+1] = new StringOutput( AES67_RX_SINK_IDX__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( AES67_RX_SINK_IDX__AnalogSerialOutput__ + i, AES67_RX_SINK_IDX[i+1] );
    }
    
    AES67_RX_NAME = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        AES67_RX_NAME[i+1] = new StringOutput( AES67_RX_NAME__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( AES67_RX_NAME__AnalogSerialOutput__ + i, AES67_RX_NAME[i+1] );
    }
    
    AES67_RX_CHANNEL_NUM = new InOutArray<StringOutput>( 150, this );
    for( uint i = 0; i < 150; i++ )
    {
        AES67_RX_CHANNEL_NUM[i+1] = new StringOutput( AES67_RX_CHANNEL_NUM__AnalogSerialOutput__ + i, this );
        m_StringOutputList.Add( AES67_RX_CHANNEL_NUM__AnalogSerialOutput__ + i, AES67_RX_CHANNEL_NUM[i+1] );
    }
    
    // String parameter whose value FunctionMain hands to MainProg as pHostIp.
    HOSTIP = new StringParameter( HOSTIP__Parameter__, this );
    m_ParameterList.Add( HOSTIP__Parameter__, HOSTIP );
    
    // Serial input with a 256-character capacity.
    COOKIE = new StringInput( COOKIE__AnalogSerialInput__, 256, this );
    m_StringInputList.Add( COOKIE__AnalogSerialInput__, COOKIE );
    
    
    // Debug reacts to any change. The matrix inputs react only to pushes, so releasing a button
    // does nothing.
    ENABLE_DEBUG.OnDigitalChange.Add( new InputChangeHandlerWrapper( ENABLE_DEBUG_OnChange_0, false ) );
    MATRIX_INFO.OnDigitalPush.Add( new InputChangeHandlerWrapper( MATRIX_INFO_OnPush_1, false ) );
    MATRIX_CLEAR.OnDigitalPush.Add( new InputChangeHandlerWrapper( MATRIX_CLEAR_OnPush_2, false ) );
    // All 1012 grid inputs share one handler, which finds the pressed element with
    // GetLastModifiedArrayIndex.
    for( uint i = 0; i < ITEM_SELECTED__DigitalOutput__; i++ )
        MATRIX_SETTING_BY_INDEX[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( MATRIX_SETTING_BY_INDEX_OnPush_3, false ) );
    
    COOKIE.OnSerialChange.Add( new InputChangeHandlerWrapper( COOKIE_OnChange_4, false ) );
    
    // Builds the attribute list for the empty NVRAM structure before it is exposed as NVRAM.
    _SplusNVRAM.PopulateCustomAttributeList( true );
    
    NVRAM = _SplusNVRAM;
}

/// <summary>
/// Creates the MainProg instance that every handler, the callback and FunctionMain use through
/// TALDEVAN.
/// </summary>
public override void LogosSimplSharpInitialize()
{
    TALDEVAN  = new MainProg();
    
    
}

/// <summary>
/// Passes the instance name, reference ID and string encoding through to SplusObject.
/// </summary>
public UserModuleClass_PROCONVERTAES67_MATRIXINFO ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}


/// <summary>
/// Returns 1 for null and 0 otherwise, as an int instead of a bool.
/// </summary>
public int IsNull( object obj )
{
   return (obj == null) ? 1 : 0;
}

/// <summary>
/// NVRAM structure with no fields.
/// </summary>
[SplusStructAttribute(-1, true, false)]
public class SplusNVRAM : SplusStructureBase
{

    public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
    
    
}

    /// <summary>
    /// Event wrapper that turns the bool results of Reset, Set and Wait into 1 for true and 0 for
    /// false.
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
    /// Mutex wrapper that returns WaitForMutex's bool as 1 or 0.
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
