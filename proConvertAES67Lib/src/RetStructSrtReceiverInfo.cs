/*
 * Reply shapes for Srt receivers: RetStructSrtReceiverInfo lists SrtReceiverItem entries that echo
 * BodyStructSrtReceiverApply under the same keys and add a nested SrtReceiverFormat with sample
 * rate, channel count and bit depth.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class SrtReceiverFormat
    {
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        [JsonProperty(PropertyName = "bit-depth")]
        public string bitDepth;
    }

    public class SrtReceiverItem
    {
        public string uid;
        /// <summary>
        /// enable and is-encrypted are strings here but bools in the apply body; mode, mtu and
        /// buffer-duration stay UInt16.
        /// </summary>
        public string enable;
        public string name;
        public UInt16 mode;
        [JsonProperty(PropertyName = "remote-ip")]
        public string remoteIp;
        [JsonProperty(PropertyName = "remote-port")]
        public string remotePort;
        [JsonProperty(PropertyName = "bind-port")]
        public string bindPort;
        [JsonProperty(PropertyName = "stream-id")]
        public string streamId;
        public string latency;
        public UInt16 mtu;
        [JsonProperty(PropertyName = "is-encrypted")]
        public string isEncrypted;
        /// <summary>
        /// The passphrase comes back in the reply as a plain string.
        /// </summary>
        public string passphrase;
        [JsonProperty(PropertyName = "buffer-duration")]
        public UInt16 bufferDuration;
        [JsonProperty(PropertyName = "headroom-db")]
        public string headroomDb;
        //Format
        public SrtReceiverFormat format;
    }

    public class RetStructSrtReceiverInfo : RetStruct
    {
        public List<SrtReceiverItem> srt;
    }
}
