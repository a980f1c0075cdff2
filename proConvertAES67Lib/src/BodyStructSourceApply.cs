/*
 * JSON body with one source's transmit settings: destination address and port, payload, audio
 * depth, channel count, ttl and dscp.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSourceApply
    {
        public string uid;
        public string name;
        public bool enable;
        [JsonProperty(PropertyName = "dst-ip")]
        public string dstIp;
        /// <summary>
        /// dst-port is UInt16 here, matching SourceTx, unlike the string ports used by sinks.
        /// </summary>
        [JsonProperty(PropertyName = "dst-port")]
        public UInt16 dstPort;
        public string payload;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        public UInt16 ttl;
        public string dscp;
    }
}
