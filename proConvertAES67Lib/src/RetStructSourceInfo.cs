/*
 * Reply listing sources; each SourceTx echoes BodyStructSourceApply's keys, with enable as a
 * string, and adds a UInt16 state and sdp text.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class SourceTx
    {
        public string uid;
        public string name;
        /// <summary>
        /// enable is a bool in the apply body, so it must be converted when copied back.
        /// </summary>
        public string enable;
        public UInt16 state;
        [JsonProperty(PropertyName = "dst-ip")]
        public string dstIp;
        [JsonProperty(PropertyName = "dst-port")]
        public UInt16 dstPort;
        public string payload;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        public UInt16 ttl;
        public string dscp;
        public string sdp;
    }

    public class RetStructSourceInfo : RetStruct
    {
        public List<SourceTx> sources;
    }
}
