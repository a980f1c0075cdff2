/*
 * BodyStructSdpParse sends one sdp string, and RetStructSdpParse holds stream fields under the
 * keys BodyStructSinkApply uses, so they can be copied into a sink body.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSdpParse
    {
        public string sdp;
    }

    public class RetStructSdpParse : RetStruct
    {
        [JsonProperty(PropertyName = "source-src-ip")]
        public string sourceSrcIp;
        [JsonProperty(PropertyName = "source-src-mac")]
        public string sourceSrcMac;
        [JsonProperty(PropertyName = "source-dst-ip")]
        public string sourceDstIp;
        [JsonProperty(PropertyName = "source-dst-port")]
        public string sourceDstPort;
        public string ssrc;
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        public string ptime;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        [JsonProperty(PropertyName = "mediaclk-offset")]
        public string mediaClkOffset;
        /// <summary>
        /// ttl is UInt16 and has no counterpart in BodyStructSinkApply.
        /// </summary>
        public UInt16 ttl;
    }
}
