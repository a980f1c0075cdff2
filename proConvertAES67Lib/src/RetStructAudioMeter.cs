/*
 * Defines the JSON shapes for matrix routing, audio metering and volume settings, read and written
 * with Newtonsoft.Json. The Ret classes derive from RetStruct, while the Body classes and their
 * item types stand alone and hold only channel numbers and values. JsonProperty attributes map
 * hyphenated JSON keys onto C# fields. Fields without one, such as matrix, dBFS, mix, db and
 * volumes, use the field name itself as the key. mwStatusEnum lists status codes whose numbers
 * come only from declaration order.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace proConvertAES67Lib
{
    #region RetStructMatrixInfo

    /// <summary>
    /// Describes channel limits and routing per interface: the UAC and live entries are single
    /// objects, while the AES67 entries are lists, so several AES67 streams can appear in one
    /// reply.
    /// </summary>
    public class RetStructMatrixInfo : RetStruct
    {
        [JsonProperty(PropertyName = "max-tx-channels")]
        public UInt16 maxTxChannels;

        [JsonProperty(PropertyName = "max-rx-channels")]
        public UInt16 maxRxChannels;

        /// <summary>
        /// With no JsonProperty the key is "matrix" as written, and Newtonsoft matches it
        /// case-insensitively when reading.
        /// </summary>
        public List<MatrixItem> matrix;

        [JsonProperty(PropertyName = "uac-tx")]
        public UacTx uacTx;

        [JsonProperty(PropertyName = "uac-rx")]
        public UacRx uacRx;

        [JsonProperty(PropertyName = "live-tx")]
        public LiveTx liveTx;

        [JsonProperty(PropertyName = "live-rx")]
        public LiveRx liveRx;

        [JsonProperty(PropertyName = "aes67-tx")]
        public List<Aes67Tx> aes67Tx;

        [JsonProperty(PropertyName = "aes67-rx")]
        public List<Aes67Rx> aes67Rx;

        public RetStructMatrixInfo() { }
    }
    #endregion

    #region RetStructAudioMeter

    public class RetStructAudioMeter : RetStruct
    {
        /// <summary>
        /// Level values are Int16, since levels in dBFS are negative below full scale.
        /// </summary>
        [JsonProperty(PropertyName = "tx-db")]
        public List<Int16> txDb;
        /// <summary>
        /// A JSON reply that lacks rx-db leaves this field null rather than an empty list, so
        /// callers should check before indexing.
        /// </summary>
        [JsonProperty(PropertyName = "rx-db")]
        public List<Int16> rxDb;
        public RetStructAudioMeter() { }
    }
    #endregion

    #region BodyStructAudioMeterLimit

    /// <summary>
    /// Names one tx channel and a list of rx channels, unlike BodyStructMatrixMeter, which names a
    /// single rx-no.
    /// </summary>
    public class BodyStructAudioMeterLimit
    {
        [JsonProperty(PropertyName = "tx-no")]
        public UInt16 txNo;
        [JsonProperty(PropertyName = "rx-no")]
        public List<UInt16> rxNo;
        public BodyStructAudioMeterLimit() { }
    }
    #endregion

    #region RetStructAudioMeterLimit

    /// <summary>
    /// One element of RetStructAudioMeterLimit.rxChannels: an rx channel number with its level and
    /// the bounds of that level.
    /// </summary>
    public class RxAudioLimit
    {
        [JsonProperty(PropertyName = "rx-no")]
        public UInt16 rxNo;
        /// <summary>
        /// Keyed as "dBFS" because it has no JsonProperty, while the matching tx field in
        /// RetStructAudioMeterLimit is keyed "tx-dBFS".
        /// </summary>
        public Int16 dBFS;
        /// <summary>
        /// Range values are signed, like the meter levels, so the bounds may be below zero in the
        /// JSON.
        /// </summary>
        [JsonProperty(PropertyName = "min-db")]
        public Int16 minDb;
        [JsonProperty(PropertyName = "max-db")]
        public Int16 maxDb;
        public RxAudioLimit() { }
    }
    /// <summary>
    /// Gives the tx level and its bounds as flat fields, then the rx side as a list of RxAudioLimit
    /// entries.
    /// </summary>
    public class RetStructAudioMeterLimit : RetStruct
    {
        [JsonProperty(PropertyName = "tx-dBFS")]
        public Int16 txDbfs;
        [JsonProperty(PropertyName = "tx-min-db")]
        public Int16 txMinDb;
        [JsonProperty(PropertyName = "tx-max-db")]
        public Int16 txMaxDb;
        [JsonProperty(PropertyName = "rx-channels")]
        public List<RxAudioLimit> rxChannels;
        public RetStructAudioMeterLimit() { }
    }
    #endregion

    #region BodyStructMatrixMeter

    /// <summary>
    /// Selects one tx and rx crosspoint; RetStructMatrixMeter carries the single level and range
    /// for such a pair.
    /// </summary>
    public class BodyStructMatrixMeter
    {
        [JsonProperty(PropertyName = "tx-no")]
        public UInt16 txNo;
        [JsonProperty(PropertyName = "rx-no")]
        public UInt16 rxNo;
        public BodyStructMatrixMeter() { }
    }
    #endregion

    #region RetStructMatrixMeter

    public class RetStructMatrixMeter : RetStruct
    {
        public Int16 dBFS;
        [JsonProperty(PropertyName = "min-db")]
        public Int16 minDb;
        [JsonProperty(PropertyName = "max-db")]
        public Int16 maxDb;
        public RetStructMatrixMeter() { }
    }
    #endregion

    #region BodyStructMatrixSettings

    public class MatrixSettingItem
    {
        [JsonProperty(PropertyName = "tx-no")]
        public UInt16 txNo;
        [JsonProperty(PropertyName = "rx-no")]
        public UInt16 rxNo;
        /// <summary>
        /// Unsigned, so a mix value in the JSON ranges from 0 to 65535.
        /// </summary>
        public UInt16 mix;
        public MatrixSettingItem() { }
    }
    public class BodyStructMatrixSettings
    {
        public List<MatrixSettingItem> matrix;

        public BodyStructMatrixSettings() { }
    }
    #endregion

    #region BodyStructVolumeTx

    /// <summary>
    /// A volume entry for one tx channel; db is UInt16, so unlike the signed meter levels it cannot
    /// carry a negative number.
    /// </summary>
    public class VolumeTxItem
    {
        [JsonProperty(PropertyName = "tx-no")]
        public UInt16 txNo;
        [JsonProperty(PropertyName = "tx-mute")]
        public bool txMute;
        public UInt16 db;
        public VolumeTxItem() { }
    }
    public class BodyStructVolumeTx
    {
        public List<VolumeTxItem> volumes;

        public BodyStructVolumeTx() { }
    }
    #endregion

    #region BodyStructVolumeMix

    /// <summary>
    /// Like VolumeTxItem but addressed by a tx and rx pair, with the mute flag keyed "rx-mute".
    /// </summary>
    public class VolumeMixItem
    {
        [JsonProperty(PropertyName = "tx-no")]
        public UInt16 txNo;
        [JsonProperty(PropertyName = "rx-no")]
        public UInt16 rxNo;
        [JsonProperty(PropertyName = "rx-mute")]
        public bool rxMute;
        public UInt16 db;
        public VolumeMixItem() { }
    }
    public class BodyStructVolumeMix
    {
        public List<VolumeMixItem> volumes;

        public BodyStructVolumeMix() { }
    }

    #endregion

    #region mwStatusType

    /// <summary>
    /// No member has an explicit value, so MW_STATUS_SUCCESS is 0 and each later name is one more
    /// than the one before; inserting or reordering members shifts the number of every code after
    /// that point.
    /// </summary>
    public enum mwStatusEnum
    {
        MW_STATUS_SUCCESS ,
        MW_STATUS_PENDING ,
        MW_STATUS_TIMEOUT ,
        MW_STATUS_INTERRUPTED ,
        MW_STATUS_TRY_AGAIN ,
        MW_STATUS_NOT_IMPLEMENTED ,
        MW_STATUS_UNKNOWN_ERROR ,
        MW_STATUS_INVALID_ARG ,
        MW_STATUS_NO_MEMORY ,
        MW_STATUS_UNSUPPORTED ,
        MW_STATUS_FILE_BUSY ,
        MW_STATUS_DEVICE_BUSY ,
        MW_STATUS_DEVICE_LOST ,
        MW_STATUS_IO_FAILED ,
        MW_STATUS_READ_FAILED ,
        MW_STATUS_WRITE_FAILED ,
        MW_STATUS_NOT_EXIST ,
        MW_STATUS_TOO_MANY ,
        MW_STATUS_TOO_LARGE ,
        MW_STATUS_OVERFLOW ,
        MW_STATUS_UNDERFLOW ,
        MW_STATUS_FORMAT_ERROR ,
        MW_STATUS_FILE_EXISTS ,
        MW_STATUS_FILE_TYPE_ERROR ,
        MW_STATUS_DEVICE_TYPE_ERROR ,
        MW_STATUS_IS_DIRECTORY ,
        MW_STATUS_READ_ONLY ,
        MW_STATUS_RANGE_ERROR ,
        MW_STATUS_BROKEN_PIPE ,
        MW_STATUS_NO_SPACE ,
        MW_STATUS_NOT_DIRECTORY ,
        MW_STATUS_NOT_PERMITTED ,
        MW_STATUS_BAD_ADDRESS ,
        MW_STATUS_SEEK_ERROR ,
        MW_STATUS_CROSS_DEVICE_LINK ,
        MW_STATUS_NOT_INITIALIED ,
        MW_STATUS_AUTH_FAILED ,
        MW_STATUS_NOT_LOGGED_IN ,
        MW_STATUS_WRONG_STATE ,
        MW_STATUS_MISMATCH ,
        MW_STATUS_VERIFY_FAILED ,
        MW_STATUS_CONSTRAINT_VIOLATION ,
        MW_STATUS_CANCELED ,
        MW_STATUS_IN_PROGRESS ,
        MW_STATUS_CONN_REFUSED ,
        MW_STATUS_CONN_RESET ,
        MW_STATUS_ADDR_IN_USE ,
        MW_STATUS_NO_RESPONSE ,
        MW_STATUS_INFO_CHANGED ,
        MW_STATUS_INVALID_DATA ,
        MW_STATUS_NEED_MORE_DATA ,
        MW_STATUS_NO_BUFFER ,
        MW_STATUS_BUFFER_TOO_SMALL ,
        MW_STATUS_BUFFER_IS_EMPTY ,
        MW_STATUS_BUFFER_IS_FULL ,
        /// <summary>
        /// Declared last, so its value is one greater than MW_STATUS_BUFFER_IS_FULL and it lies
        /// outside the run of MW_STATUS codes.
        /// </summary>
        progError
    }
    #endregion
}
