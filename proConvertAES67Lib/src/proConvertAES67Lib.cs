/*
 * Holds the event-argument and JSON data classes for a converter device library. The classes
 * ending in Arg derive from EventArgs, except MatrixItemArg. Their constructors take lists or
 * response objects deserialized elsewhere and flatten them into parallel arrays that share one
 * index. Along the way they turn "True"/"true" strings into ushort 1/0 flags and, for list-based
 * classes, cap the count at a per-class limit. The RetStruct and BodyStruct classes carry
 * Newtonsoft.Json attributes that map hyphenated JSON keys onto C# fields, and RetStruct gives a
 * shared status field to the responses here that derive from it. Most Arg classes expose a Dispose
 * that drops their arrays and is also called from their finalizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

using Crestron.SimplSharp;


namespace proConvertAES67Lib
{
    /// <summary>
    /// Carries discovered sources as two parallel arrays, ndiName and url, where index i in both
    /// refers to the same source. The parameterless constructor leaves both arrays null and the
    /// count at 0.
    /// </summary>
    public class NdiReceiverFindArg : EventArgs
    {
        /// <summary>
        /// Upper bound on the items copied by the list constructor. It is static and not readonly,
        /// so changing it affects every later construction. For example, 200 sources with a limit
        /// of 150 yield arrays of length 150, and sources 150 through 199 are dropped.
        /// </summary>
        public static ushort MAX_ITEM_COUNT = 150;
        /// <summary>
        /// Loop counter kept as a field rather than a local; only the list constructor uses it.
        /// </summary>
        private ushort i;
        public string[] ndiName;
        public string[] url;
        /// <summary>
        /// Number of entries actually stored: the lesser of the list size and MAX_ITEM_COUNT. It
        /// stays 0 after the parameterless constructor.
        /// </summary>
        private ushort itemCount = 0;

        public NdiReceiverFindArg()
        {

        }

        /// <summary>
        /// The finalizer calls Dispose so the array references are cleared even if no caller
        /// disposed the object.
        /// </summary>
        ~NdiReceiverFindArg()
        {
            Dispose();
        }
        /// <summary>
        /// Drops the array references but does not reset itemCount, so GetItemCount still returns
        /// the earlier count; do not index the arrays after calling this.
        /// </summary>
        public virtual void Dispose()
        {
            ndiName = null;
            url = null;
        }

        /// <summary>
        /// Copies name and URL from the first itemCount entries of sources, in list order. The
        /// count is clamped before the arrays are allocated, so the loop stays within both the list
        /// and the arrays.
        /// </summary>
        public NdiReceiverFindArg(List<NdiFindItem> sources)
        {
            // Count() on a List returns its element count; the result is cast to ushort to fit the
            // field.
            itemCount = (ushort)sources.Count();
            if(itemCount > MAX_ITEM_COUNT)
            {
                itemCount = MAX_ITEM_COUNT;
            }

            ndiName = new string[itemCount];
            url = new string[itemCount];
            for (i = 0; i < itemCount; i++)
            {
                ndiName[i] = sources[i].ndiName;
                url[i] = sources[i].url;
            }
        }

        /// <summary>
        /// Returns the clamped count, which is the length of both arrays when built from a list.
        /// </summary>
        public UInt16 GetItemCount()
        {
            return itemCount;
        }
    }

    /// <summary>
    /// Flattens a list of SrtSenderItem into twenty-one parallel arrays, one per field, so index i
    /// across all arrays describes the same sender. Fields of the nested report object are lifted
    /// into arrays whose names start with report.
    /// </summary>
    public class SrtSenderInfoArg : EventArgs
    {
        /// <summary>
        /// At most 4 senders are copied; any further entries in the input list are ignored.
        /// </summary>
        public static ushort MAX_ITEM_COUNT = 4;
        public string[] uid;
        public ushort[] enable;
        public string[] name;
        public ushort[] mode;
        public string[] remoteIp;
        public string[] remotePort;
        public string[] bindPort;
        public string[] streamId;
        public string[] connectTimeout;
        public string[] retryDuration;
        public string[] latency;
        public string[] bandwidth;
        public ushort[] mtu;
        public ushort[] enc;
        public string[] passphrase;
        public ushort[] enableLogo;
        public string[] reportLivingTimeMs;
        public string[] reportMode;
        public string[] reportModuleName;
        public string[] reportModuleType;
        public string[] reportNumClients;
        private ushort itemCount = 0;

        public SrtSenderInfoArg()
        {

        }

        ~SrtSenderInfoArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            uid = null;
            enable = null;
            name = null;
            mode = null;
            remoteIp = null;
            remotePort = null;
            bindPort = null;
            streamId = null;
            connectTimeout = null;
            retryDuration = null;
            latency = null;
            bandwidth = null;
            mtu = null;
            enc = null;
            passphrase = null;
            enableLogo = null;
            reportLivingTimeMs = null;
            reportMode = null;
            reportModuleName = null;
            reportModuleType = null;
            reportNumClients = null;

        }

        /// <summary>
        /// Sizes every array to the clamped count before the loop, then copies each item field by
        /// field. String fields and the ushort fields mode, mtu and enc pass through unchanged,
        /// while enable and enableLogo are converted to 1/0 flags.
        /// </summary>
        public SrtSenderInfoArg(List<SrtSenderItem> srt)
        {
            itemCount = (ushort)srt.Count();
            if (itemCount > MAX_ITEM_COUNT)
            {
                itemCount = MAX_ITEM_COUNT;
            }

            uid = new string[itemCount];
            enable = new ushort[itemCount];
            name = new string[itemCount];
            mode = new ushort[itemCount];
            remoteIp = new string[itemCount];
            remotePort = new string[itemCount];
            bindPort = new string[itemCount];
            streamId = new string[itemCount];
            connectTimeout = new string[itemCount];
            retryDuration = new string[itemCount];
            latency = new string[itemCount];
            bandwidth = new string[itemCount];
            mtu = new ushort[itemCount];
            enc = new ushort[itemCount];
            passphrase = new string[itemCount];
            enableLogo = new ushort[itemCount];
            reportLivingTimeMs = new string[itemCount];
            reportMode = new string[itemCount];
            reportModuleName = new string[itemCount];
            reportModuleType = new string[itemCount];
            reportNumClients = new string[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                uid[i] = srt[i].uid;
                // Only the exact strings "True" or "true" give 1. Any other value, including null,
                // "TRUE" or "1", gives 0.
                if (srt[i].enable == "True" || srt[i].enable == "true")
                {
                    enable[i] = 1;
                }
                else
                {
                    enable[i] = 0;
                }
                name[i] = srt[i].name;
                mode[i] = srt[i].mode;
                remoteIp[i] = srt[i].remoteIp;
                remotePort[i] = srt[i].remotePort;
                bindPort[i] = srt[i].bindPort;
                streamId[i] = srt[i].streamId;
                connectTimeout[i] = srt[i].connectTimeout;
                retryDuration[i] = srt[i].retryDuration;
                latency[i] = srt[i].latency;
                bandwidth[i] = srt[i].bandwidth;
                mtu[i] = srt[i].mtu;
                enc[i] = srt[i].enc;
                passphrase[i] = srt[i].passphrase;
                if (srt[i].enableLogo == "True" || srt[i].enableLogo == "true")
                {
                    enableLogo[i] = 1;
                }
                else
                {
                    enableLogo[i] = 0;
                }
                // Reads through srt[i].report, so each copied item must carry a non-null report
                // object or this line throws a NullReferenceException.
                reportLivingTimeMs[i] = srt[i].report.livingTimeMs;
                reportMode[i] = srt[i].report.mode;
                reportModuleName[i] = srt[i].report.moduleName;
                reportModuleType[i] = srt[i].report.moduleType;
                reportNumClients[i] = srt[i].report.numClients;
                
            }
        }

        /// <summary>
        /// Equals the length of every array when the object was built from a list; 0 otherwise.
        /// </summary>
        public UInt16 GetItemCount()
        {
            return itemCount;
        }
    }

    /// <summary>
    /// Applies the same flattening pattern to SRT receivers, up to 150 of them. The nested format
    /// object is lifted into arrays whose names start with format.
    /// </summary>
    public class SrtReceiverInfoArg : EventArgs
    {
        public static ushort MAX_ITEM_COUNT = 150;
        public string[] uid;
        public ushort[] enable;
        public string[] name;
        public ushort[] mode;
        public string[] remoteIp;
        public string[] remotePort;
        public string[] bindPort;
        public string[] streamId;
        public string[] latency;
        public ushort[] mtu;
        public ushort[] isEncrypted;
        public string[] passphrase;
        public ushort[] bufferDuration;
        public string[] headroomDb;
        public string[] formatSampleRate;
        public string[] formatChannelNum;
        public string[] formatBitDepth;
        private ushort itemCount = 0;

        public SrtReceiverInfoArg()
        {

        }

        ~SrtReceiverInfoArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            uid = null;
            enable = null;
            name = null;
            mode = null;
            remoteIp = null;
            remotePort = null;
            bindPort = null;
            streamId = null;
            latency = null;
            mtu = null;
            isEncrypted = null;
            passphrase = null;
            bufferDuration = null;
            headroomDb = null;
            formatSampleRate = null;
            formatChannelNum = null;
            formatBitDepth = null;
        }

        /// <summary>
        /// enable and isEncrypted become 1/0 flags under the same exact-match rule as the sender
        /// class. bufferDuration, mode and mtu are copied as ushort, and everything else is copied
        /// as strings.
        /// </summary>
        public SrtReceiverInfoArg(List< SrtReceiverItem> srt)
        {
            // Clamped below to MAX_ITEM_COUNT, so a list of 180 receivers produces arrays of 150.
            itemCount = (ushort)srt.Count();
            if (itemCount > MAX_ITEM_COUNT)
            {
                itemCount = MAX_ITEM_COUNT;
            }
            uid = new string[itemCount];
            enable = new ushort[itemCount];
            name = new string[itemCount];
            mode = new ushort[itemCount];
            remoteIp = new string[itemCount];
            remotePort = new string[itemCount];
            bindPort = new string[itemCount];
            streamId = new string[itemCount];
            latency = new string[itemCount];
            mtu = new ushort[itemCount];
            isEncrypted = new ushort[itemCount];
            passphrase = new string[itemCount];
            bufferDuration = new ushort[itemCount];
            headroomDb = new string[itemCount];
            formatSampleRate = new string[itemCount];
            formatChannelNum = new string[itemCount];
            formatBitDepth = new string[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                uid[i] = srt[i].uid;
                if (srt[i].enable == "True" || srt[i].enable == "true")
                {
                    enable[i] = 1;
                }
                else
                {
                    enable[i] = 0;
                }
                name[i] = srt[i].name;
                mode[i] = srt[i].mode;
                remoteIp[i] = srt[i].remoteIp;
                remotePort[i] = srt[i].remotePort;
                bindPort[i] = srt[i].bindPort;
                streamId[i] = srt[i].streamId;
                latency[i] = srt[i].latency;
                mtu[i] = srt[i].mtu;
                if (srt[i].isEncrypted == "True" || srt[i].isEncrypted == "true")
                {
                    isEncrypted[i] = 1;
                }
                else
                {
                    isEncrypted[i] = 0;
                }
                passphrase[i] = srt[i].passphrase;
                bufferDuration[i] = srt[i].bufferDuration;
                headroomDb[i] = srt[i].headroomDb;
                // Requires srt[i].format to be non-null for each copied item.
                formatSampleRate[i] = srt[i].format.sampleRate;
                formatChannelNum[i] = srt[i].format.channelNum;
                formatBitDepth[i] = srt[i].format.bitDepth;
            }
        }

        public UInt16 GetItemCount()
        {
            return itemCount;
        }
    }

    /// <summary>
    /// Flattens up to 4 senders into seven parallel arrays. Only enable is converted; the state
    /// string is copied as it is.
    /// </summary>
    public class IcesSenderInfoArg : EventArgs
    {
        public static ushort MAX_ITEM_COUNT = 4;
        public string[] uid;
        public ushort[] enable;
        public string[] name;
        public string[] serviceUrl;
        public string[] username;
        public string[] password;
        public string[] state;
        private ushort itemCount = 0;

        public IcesSenderInfoArg()
        {

        }

        ~IcesSenderInfoArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            uid = null;
            enable = null;
            name = null;
            serviceUrl = null;
            username = null;
            password = null;
            state = null;
        }

        /// <summary>
        /// Uses the same count clamp and exact "True"/"true" flag rule as the other list-based Arg
        /// classes.
        /// </summary>
        public IcesSenderInfoArg(List<IcesSenderItem> ices)
        {
            itemCount = (ushort)ices.Count();
            if (itemCount > MAX_ITEM_COUNT)
            {
                itemCount = MAX_ITEM_COUNT;
            }
            uid = new string[itemCount];
            enable = new ushort[itemCount];
            name = new string[itemCount];
            serviceUrl = new string[itemCount];
            username = new string[itemCount];
            password = new string[itemCount];
            state = new string[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                uid[i] = ices[i].uid;
                if (ices[i].enable == "True" || ices[i].enable == "true")
                {
                    enable[i] = 1;
                }
                else
                {
                    enable[i] = 0;
                }
                name[i] = ices[i].name;
                serviceUrl[i] = ices[i].serviceUrl;
                username[i] = ices[i].username;
                password[i] = ices[i].password;
                state[i] = ices[i].state;
            }
        }

        public UInt16 GetItemCount()
        {
            return itemCount;
        }
    }

    /// <summary>
    /// Flattens up to 150 receivers. The nested format object, including its codingFormat, is
    /// lifted into arrays whose names start with format.
    /// </summary>
    public class IcesReceiverInfoArg : EventArgs
    {
        public static ushort MAX_ITEM_COUNT = 150;
        public string[] uid;
        public ushort[] enable;
        public string[] name;
        public string[] serviceUrl;
        public string[] room;
        public ushort[] bufferDuration;
        public string[] headroomDb;
        public string[] state;
        public string[] formatSampleRate;
        public string[] formatChannelNum;
        public string[] formatBitDepth;
        public string[] formatCodingFormat;
        private ushort itemCount = 0;

        public IcesReceiverInfoArg()
        {

        }

        ~IcesReceiverInfoArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            uid = null;
            enable = null;
            name = null;
            serviceUrl = null;
            room = null;
            bufferDuration = null;
            headroomDb = null;
            state = null;
            formatSampleRate = null;
            formatChannelNum = null;
            formatBitDepth = null;
            formatCodingFormat = null;
        }

        public IcesReceiverInfoArg(List<IcesReceiverItem> ices)
        {
            // Clamped to 150 before any array is allocated.
            itemCount = (ushort)ices.Count();
            if (itemCount > MAX_ITEM_COUNT)
            {
                itemCount = MAX_ITEM_COUNT;
            }
            uid = new string[itemCount];
            enable = new ushort[itemCount];
            name = new string[itemCount];
            serviceUrl = new string[itemCount];
            room = new string[itemCount];
            bufferDuration = new ushort[itemCount];
            headroomDb = new string[itemCount];
            state = new string[itemCount];
            formatSampleRate = new string[itemCount];
            formatChannelNum = new string[itemCount];
            formatBitDepth = new string[itemCount];
            formatCodingFormat = new string[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                uid[i] = ices[i].uid;
                if (ices[i].enable == "True" || ices[i].enable == "true")
                {
                    enable[i] = 1;
                }
                else
                {
                    enable[i] = 0;
                }
                name[i] = ices[i].name;
                serviceUrl[i] = ices[i].serviceUrl;
                room[i] = ices[i].room;
                bufferDuration[i] = ices[i].bufferDuration;
                headroomDb[i] = ices[i].headroomDb;
                state[i] = ices[i].state;
                // Requires format to be non-null for each copied item.
                formatSampleRate[i] = ices[i].format.sampleRate;
                formatChannelNum[i] = ices[i].format.channelNum;
                formatBitDepth[i] = ices[i].format.bitDepth;
                formatCodingFormat[i] = ices[i].format.codingFormat;
            }
        }

        public UInt16 GetItemCount()
        {
            return itemCount;
        }
    }

    /// <summary>
    /// Lists streams with their room, content type and a 1/0 flag, capped at 150 entries.
    /// </summary>
    public class IcesListStreamArg : EventArgs
    {
        public static ushort MAX_ITEM_COUNT = 150;
        public string[] room;
        public string[] contentType;
        public ushort[] isTaldevan;
        private ushort itemCount = 0;

        public IcesListStreamArg()
        {

        }

        ~IcesListStreamArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            room = null;
            contentType = null;
            isTaldevan = null;
        }

        /// <summary>
        /// Copies room and contentType unchanged and converts the item's string flag into the
        /// isTaldevan array.
        /// </summary>
        public IcesListStreamArg(List<IcesStreamItem> streams)
        {
            itemCount = (ushort)streams.Count();
            if (itemCount > MAX_ITEM_COUNT)
            {
                itemCount = MAX_ITEM_COUNT;
            }
            room = new string[itemCount];
            contentType = new string[itemCount];
            isTaldevan = new ushort[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                room[i] = streams[i].room;
                contentType[i] = streams[i].contentType;
                // Only "True" or "true" produces 1; any other value, including null, produces 0.
                if (streams[i].isMagewell == "True" || streams[i].isMagewell == "true")
                {
                    isTaldevan[i] = 1;
                }
                else
                {
                    isTaldevan[i] = 0;
                }
            }
        }

        public UInt16 GetItemCount()
        {
            return itemCount;
        }
    }

    /// <summary>
    /// Represents one transmit row of the mixing matrix: its number, mute flag, volume, and
    /// per-receiver arrays, each paired with an explicit count. It is not an EventArgs and has no
    /// Dispose; its finalizer clears the arrays directly.
    /// </summary>
    public class MatrixItemArg
    {
        public ushort txNo;
        public ushort txMute;
        public ushort txVolume;
        /// <summary>
        /// Each count field equals the length of its matching array as filled by MatrixInfoArg.
        /// </summary>
        public ushort mixStateCount;
        public ushort rxMuteCount;
        public ushort rxVolumeCount;
        public ushort[] mixState;
        public ushort[] rxMute;
        public ushort[] rxVolume;
        public MatrixItemArg()
        {

        }

        ~MatrixItemArg()
        {
            mixState = null;
            rxMute = null;
            rxVolume = null;
        }
    }
    /// <summary>
    /// Holds the matrix as an array of MatrixItemArg rows. The number of rows is bounded by the
    /// transmit channel count reported in the response rather than by a constant.
    /// </summary>
    public class MatrixInfoArg : EventArgs
    {
        public ushort maxTxChannels;
        public ushort maxRxChannels;
        public MatrixItemArg[] items;
        private ushort itemCount = 0;

        public MatrixInfoArg()
        {

        }

        ~MatrixInfoArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            items = null;
        }

        /// <summary>
        /// Caps the row count at maxTxChannels from the response. With 10 matrix rows and
        /// maxTxChannels 8, items gets 8 rows and rows 8 and 9 are skipped; maxTxChannels 0 yields
        /// an empty array. maxRxChannels is stored but does not limit the inner arrays.
        /// </summary>
        public MatrixInfoArg(RetStructMatrixInfo ret)
        {
            maxTxChannels = ret.maxTxChannels;
            maxRxChannels = ret.maxRxChannels;
            itemCount = (ushort)ret.matrix.Count();
            if (itemCount > maxTxChannels)
            {
                itemCount = maxTxChannels;
            }
            // All row objects are created first, so the fill loop can assign fields on existing
            // instances.
            items = new MatrixItemArg[itemCount];
            for (int i = 0; i < itemCount; i++)
            {
                items[i] = new MatrixItemArg();
            }

            for (int i = 0; i < itemCount; i++)
            {
                items[i].txNo = ret.matrix[i].txNo;
                if (ret.matrix[i].txMute == "True" || ret.matrix[i].txMute == "true")
                {
                    items[i].txMute = 1;
                }
                else
                {
                    items[i].txMute = 0;
                }
                items[i].txVolume = ret.matrix[i].txVolume;
                // Inner arrays are sized from each row's own lists, so rows may differ in length
                // from each other and from maxRxChannels.
                items[i].mixStateCount = (ushort)ret.matrix[i].mixState.Count();
                items[i].mixState = new ushort[items[i].mixStateCount];
                for (int j = 0; j < ret.matrix[i].mixState.Count(); j++)
                {
                    items[i].mixState[j] = ret.matrix[i].mixState[j];
                }
                items[i].rxMuteCount = (ushort)ret.matrix[i].rxMute.Count(); 
                items[i].rxMute = new ushort[items[i].rxMuteCount];
                for (int j = 0; j < ret.matrix[i].rxMute.Count(); j++)
                {
                    // Each receiver mute string becomes 1 only for "True" or "true", otherwise 0.
                    if (ret.matrix[i].rxMute[j] == "True" || ret.matrix[i].rxMute[j] == "true")
                    {
                        items[i].rxMute[j] = 1;
                    }
                    else
                    {
                        items[i].rxMute[j] = 0;
                    }
                }
                items[i].rxVolumeCount = (ushort)ret.matrix[i].rxVolume.Count();
                items[i].rxVolume = new ushort[items[i].rxVolumeCount];
                for (int j = 0; j < ret.matrix[i].rxVolume.Count(); j++)
                {
                    items[i].rxVolume[j] = ret.matrix[i].rxVolume[j];
                }
            }
        }

        public UInt16 GetItemCount()
        {
            return itemCount;
        }
    }

    /// <summary>
    /// Copies the uacTx and uacRx channel-number strings from a matrix info response.
    /// </summary>
    public class UacInfoArg : EventArgs
    {
        public string txChannelNum;
        public string rxChannelNum;
        public UacInfoArg()
        {

        }

        ~UacInfoArg()
        {
            Dispose();
        }
        /// <summary>
        /// Empty, because there are no arrays to release.
        /// </summary>
        public virtual void Dispose()
        {
        }

        /// <summary>
        /// Requires ret.uacTx and ret.uacRx to be non-null.
        /// </summary>
        public UacInfoArg(RetStructMatrixInfo ret)
        {
            txChannelNum = ret.uacTx.channelNum;
            rxChannelNum = ret.uacRx.channelNum;
        }
    }

    /// <summary>
    /// Lists live transmit outputs per protocol (the ndi, srt and ices lists) as name strings. Live
    /// receive items are held as parallel type, name and channel-number arrays, plus one overall
    /// rxType.
    /// </summary>
    public class LiveInfoArg : EventArgs
    {
        public ushort txNdiCount;
        public ushort txSrtCount;
        public ushort txIcesCount;
        public string[] txNdi;
        public string[] txSrt;
        public string[] txIces;
        public ushort rxType;
        /// <summary>
        /// Unlike the list-based Arg classes, this count is a public field with no GetItemCount
        /// accessor and no upper cap.
        /// </summary>
        public ushort itemCount;
        public ushort[] itemType;
        public string[] itemName;
        public string[] itemChannelNum;

        public LiveInfoArg()
        {

        }

        ~LiveInfoArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            txNdi = null;
            txSrt = null;
            txIces = null;
            itemType = null;
            itemName = null;
            itemChannelNum = null;
        }
        /// <summary>
        /// Each transmit array is left null when its list is empty, so a zero count means a null
        /// array. The receive arrays are always allocated, possibly with length 0.
        /// </summary>
        public LiveInfoArg(RetStructMatrixInfo ret)
        {
            txNdiCount = (ushort)ret.liveTx.ndi.Count();
            if (txNdiCount > 0)
            {
                txNdi = new string[txNdiCount];
            }
            else
            {
                txNdi = null;
            }
            // With a zero count the loop body never runs, so a null array is never indexed.
            for (ushort i = 0; i < txNdiCount; i++)
            {
                txNdi[i] = ret.liveTx.ndi[i];
            }
            txSrtCount = (ushort)ret.liveTx.srt.Count();
            if (txSrtCount > 0)
            {
                txSrt = new string[txSrtCount];
            }
            else
            {
                txSrt = null;
            }
            for (ushort i = 0; i < txSrtCount; i++)
            {
                txSrt[i] = ret.liveTx.srt[i];
            }
            txIcesCount = (ushort)ret.liveTx.ices.Count();
            if (txIcesCount > 0)
            {
                txIces = new string[txIcesCount];
            }
            else
            {
                txIces = null;
            }
            for (ushort i = 0; i < txIcesCount; i++)
            {
                txIces[i] = ret.liveTx.ices[i];
            }
            // rxType is copied from liveRx as a single value, separate from the per-item types.
            rxType = ret.liveRx.type;
            itemCount = (ushort)ret.liveRx.lives.Count();
            itemType = new ushort[itemCount];
            itemName = new string[itemCount];
            itemChannelNum = new string[itemCount];
            for (ushort i = 0; i < itemCount; i++)
            {
                itemType[i] = ret.liveRx.lives[i].type;
                itemName[i] = ret.liveRx.lives[i].name;
                itemChannelNum[i] = ret.liveRx.lives[i].channelNum;
            }
        }
    }

    /// <summary>
    /// Holds AES67 transmit streams as name and channel-number pairs, and receive streams with an
    /// added sink index, all as strings.
    /// </summary>
    public class Aes67InfoArg : EventArgs
    {
        public ushort txItemCount;
        public string[] txName;
        public string[] txChannelNum;
        public ushort rxItemCount;
        public string[] rxSinkIdx;
        public string[] rxName;
        public string[] rxChannelNum;

        public Aes67InfoArg()
        {

        }

        ~Aes67InfoArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            txName = null;
            txChannelNum = null;
            rxSinkIdx = null;
            rxName = null;
            rxChannelNum = null;
        }

        /// <summary>
        /// Each side is allocated only when non-empty and is otherwise left null, matching a count
        /// of 0; there is no upper limit.
        /// </summary>
        public Aes67InfoArg(RetStructMatrixInfo ret)
        {
            txItemCount = (ushort)ret.aes67Tx.Count();
            if(txItemCount > 0)
            {
                txName = new string[txItemCount];
                txChannelNum = new string[txItemCount];
            }
            else
            {
                txName = null;
                txChannelNum = null;
            }

            for (ushort i = 0; i < txItemCount; i++)
            {
                txName[i] = ret.aes67Tx[i].name;
                txChannelNum[i] = ret.aes67Tx[i].channelNum;
            }
            rxItemCount = (ushort)ret.aes67Rx.Count();
            if (rxItemCount > 0)
            {
                rxSinkIdx = new string[rxItemCount];
                rxName = new string[rxItemCount];
                rxChannelNum = new string[rxItemCount];
            }
            else
            {
                rxSinkIdx = null;
                rxName = null;
                rxChannelNum = null;
            }
            for (ushort i = 0; i < rxItemCount; i++)
            {
                // sinkIdx is copied as a string, not parsed.
                rxSinkIdx[i] = ret.aes67Rx[i].sinkIdx;
                rxName[i] = ret.aes67Rx[i].name;
                rxChannelNum[i] = ret.aes67Rx[i].channelNum;
            }
        }
    }

    /// <summary>
    /// Holds transmit and receive level readings as signed 16-bit values, so negative dB levels are
    /// kept.
    /// </summary>
    public class AudioMeterArg : EventArgs
    {
        public ushort txDbCount;
        public short[] txDb;
        public ushort rxDbCount;
        public short[] rxDb;

        public AudioMeterArg()
        {

        }

        ~AudioMeterArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            txDb = null;
            rxDb = null;
        }


        /// <summary>
        /// Each array is null when its list is empty; otherwise its length equals the matching
        /// count and values are copied in order.
        /// </summary>
        public AudioMeterArg(RetStructAudioMeter ret)
        {
            txDbCount = (ushort)ret.txDb.Count();
            if (txDbCount > 0)
            {
                txDb = new short[txDbCount];
            }
            else
            {
                txDb = null;
            }
            for(ushort i = 0; i < txDbCount; i++)
            {
                txDb[i] = ret.txDb[i];
            }
            rxDbCount = (ushort)ret.rxDb.Count();
            if (rxDbCount > 0)
            {
                rxDb = new short[rxDbCount];
            }
            else
            {
                rxDb = null;
            }
            for (ushort i = 0; i < rxDbCount; i++)
            {
                rxDb[i] = ret.rxDb[i];
            }
        }
    }

    /// <summary>
    /// Holds one set of transmit dBFS, minimum and maximum values, plus index-aligned
    /// per-receive-channel arrays of channel number, dBFS, minimum and maximum.
    /// </summary>
    public class AudioMeterLimitArg : EventArgs
    {
        public short txDbfs;
        public short txMinDb;
        public short txMaxDb;
        public ushort rxCount;
        public ushort[] rxNo;
        public short[] rxDbfs;
        public short[] rxMinDb;
        public short[] rxMaxDb;
        public AudioMeterLimitArg()
        {

        }

        ~AudioMeterLimitArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
            rxNo = null;
            rxDbfs = null;
            rxMinDb = null;
            rxMaxDb = null;
        }


        /// <summary>
        /// The transmit values are copied directly. The four receive arrays are null when
        /// rxChannels is empty and otherwise all share rxCount as their length.
        /// </summary>
        public AudioMeterLimitArg(RetStructAudioMeterLimit ret)
        {
            txDbfs = ret.txDbfs;
            txMinDb = ret.txMinDb;
            txMaxDb = ret.txMaxDb;
            rxCount = (ushort)ret.rxChannels.Count();
            if (rxCount > 0)
            {
                rxNo = new ushort[rxCount];
                rxDbfs = new short[rxCount];
                rxMinDb = new short[rxCount];
                rxMaxDb = new short[rxCount];
            }
            else
            {
                rxNo = null;
                rxDbfs = null;
                rxMinDb = null;
                rxMaxDb = null;
            }
            for (ushort i = 0; i < rxCount; i++)
            {
                rxNo[i] = ret.rxChannels[i].rxNo;
                rxDbfs[i] = ret.rxChannels[i].dBFS;
                rxMinDb[i] = ret.rxChannels[i].minDb;
                rxMaxDb[i] = ret.rxChannels[i].maxDb;
            }
        }
    }

    /// <summary>
    /// Holds a single meter reading with its dBFS, minimum and maximum as shorts, copied straight
    /// from the response.
    /// </summary>
    public class MatrixMeterArg : EventArgs
    {
        public short dBFS;
        public short minDb;
        public short maxDb;

        public MatrixMeterArg()
        {

        }

        ~MatrixMeterArg()
        {
            Dispose();
        }
        public virtual void Dispose()
        {
        }
        public MatrixMeterArg(RetStructMatrixMeter ret)
        {
            dBFS = ret.dBFS;
            minDb = ret.minDb;
            maxDb = ret.maxDb;
        }
    }

    /// <summary>
    /// Base for the JSON response classes here that derive from it; status holds the reply's
    /// numeric status field.
    /// </summary>
    public class RetStruct
    {
        public Int32 status;

        public RetStruct()
        {
        }
    }

    /// <summary>
    /// Request body for login. Newtonsoft.Json serializes it under the field names username and
    /// password.
    /// </summary>
    public class BodyStructLogin
    {
        public string username;
        public string password;

        public BodyStructLogin()
        {
        }
    }

    /// <summary>
    /// Adds the sid string returned on login to the base status.
    /// </summary>
    public class RetStructLogin : RetStruct
    {
        public string sid;
        public RetStructLogin()
        {
        }
    }

    /// <summary>
    /// The JsonProperty attributes map hyphenated JSON keys, which are not valid C# identifiers,
    /// onto camel-case fields; fields without an attribute use their own name as the key. micbias
    /// and st2110 are read as strings here.
    /// </summary>
    public class RetStructGeneralInfo : RetStruct
    {
        [JsonProperty(PropertyName = "tx-sample-rate")]
        public string txSampleRate;
        [JsonProperty(PropertyName = "tx-ptime")]
        public string txPtime;
        [JsonProperty(PropertyName = "unbld-in")]
        public ushort unbldIn;
        [JsonProperty(PropertyName = "unbld-out")]
        public ushort unbldOut;
        [JsonProperty(PropertyName = "bld-in")]
        public ushort bldIn;
        [JsonProperty(PropertyName = "bld-out")]
        public ushort bldOut;
        public string micbias;
        public string st2110;
        public ushort igmp;
        [JsonProperty(PropertyName = "aac-bitrate-kbps")]
        public string aacBitrateKbps;
        [JsonProperty(PropertyName = "audio-pattern")]
        public ushort audioPattern;
        [JsonProperty(PropertyName = "uac-num-channels")]
        public string uacNumChannels;
        public RetStructGeneralInfo()
        {
        }
    }

    /// <summary>
    /// Request counterpart of RetStructGeneralInfo with the same key mapping. Here micbias and
    /// st2110 are bool, so they serialize as JSON true/false, and there is no uac-num-channels
    /// field.
    /// </summary>
    public class BodyStructGeneralSetting
    {
        [JsonProperty(PropertyName = "tx-sample-rate")]
        public string txSampleRate;
        [JsonProperty(PropertyName = "tx-ptime")]
        public string txPtime;
        [JsonProperty(PropertyName = "unbld-in")]
        public ushort unbldIn;
        [JsonProperty(PropertyName = "unbld-out")]
        public ushort unbldOut;
        [JsonProperty(PropertyName = "bld-in")]
        public ushort bldIn;
        [JsonProperty(PropertyName = "bld-out")]
        public ushort bldOut;
        public bool micbias;
        public bool st2110;
        public ushort igmp;
        [JsonProperty(PropertyName = "aac-bitrate-kbps")]
        public string aacBitrateKbps;
        [JsonProperty(PropertyName = "audio-pattern")]
        public ushort audioPattern;
        public BodyStructGeneralSetting()
        {
        }
    }

    /// <summary>
    /// Both delay and estimate-sec are kept as strings, so callers must parse them to get numbers.
    /// </summary>
    public class RetStructReboot : RetStruct
    {
        public string delay;
        [JsonProperty(PropertyName = "estimate-sec")]
        public string estimateSec;
        public RetStructReboot()
        {
        }
    }

    public class RetStructFactoryResetPermission : RetStruct
    {
        /// <summary>
        /// Holds the reset-enable key as a string rather than a bool.
        /// </summary>
        [JsonProperty(PropertyName = "reset-enable")]
        public string resetEnable;

        public RetStructFactoryResetPermission()
        {
        }
    }
    
    /// <summary>
    /// Describes one direction of an IO group, with linked, depth and channel-num all as strings.
    /// </summary>
    public class IOUnit
    {
        public string linked;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;

        public IOUnit()
        {
        }
    }

    public class IOGroup
    {
        /// <summary>
        /// in and out are C# keywords, so the fields are named in1 and out1, and JsonProperty maps
        /// them back to the JSON keys "in" and "out".
        /// </summary>
        [JsonProperty(PropertyName = "in")]
        public IOUnit in1;
        [JsonProperty(PropertyName = "out")]
        public IOUnit out1;

        public IOGroup()
        {
        }
    }
    
    /// <summary>
    /// Same as IOUnit plus a sample-rate string.
    /// </summary>
    public class UacIOUnit
    {
        public string linked;
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;

        public UacIOUnit()
        {
        }
    }

    /// <summary>
    /// Adds usb-connected alongside an in/out pair, using the same keyword mapping as IOGroup.
    /// </summary>
    public class UacIOGroup
    {
        [JsonProperty(PropertyName = "usb-connected")]
        public string usbConnected;
        [JsonProperty(PropertyName = "in")]
        public UacIOUnit in1;
        [JsonProperty(PropertyName = "out")]
        public UacIOUnit out1;

        public UacIOGroup()
        {
        }
    }

    /// <summary>
    /// Describes one source; all its fields are strings.
    /// </summary>
    public class SourceItem
    {
        public string name;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        public string ptime;

        public SourceItem()
        {
        }
    }

    /// <summary>
    /// Has the same fields as SourceItem plus a numeric qos.
    /// </summary>
    public class SinkItem
    {
        public string name;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        public string ptime;
        public UInt16 qos;

        public SinkItem()
        {
        }
    }

    /// <summary>
    /// Nests the groups and lists of a summary reply: unbalance and balance use IOGroup, uac uses
    /// UacIOGroup, and sources and sinks deserialize JSON arrays into lists. Newtonsoft.Json leaves
    /// a field null when its key is absent from the JSON.
    /// </summary>
    public class RetStructSummaryInfo : RetStruct
    {
        public string temperature;
        [JsonProperty(PropertyName = "card-address")]
        public string cardAddress;
        public IOGroup unbalance;
        public IOGroup balance;
        public UacIOGroup uac;
        public List<SourceItem> sources;
        public List<SinkItem> sinks;
        public RetStructSummaryInfo()
        {
        }
    }
}
