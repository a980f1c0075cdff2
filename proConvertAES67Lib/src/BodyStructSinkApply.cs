/*
 * JSON body describing one sink and the stream it takes: source addresses, ssrc, audio format,
 * ptime and media clock offset, plus delay and buffer limits. Apart from the two UInt16 limits and
 * the is-manual flag, every value is sent as a string.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSinkApply
    {
        /// <summary>
        /// sink-idx is a string here and in BodyStructSinkDel, BodyStructSinkStatisticsClear and
        /// Sink, so the same value passes between them unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "sink-idx")]
        public string sinkIdx;
        public string name;
        [JsonProperty(PropertyName = "is-manual")]
        public bool isManual;
        [JsonProperty(PropertyName = "source-name")]
        public string sourceName;
        /// <summary>
        /// RetStructSdpParse returns these source-* fields, ssrc and the format fields under the
        /// same keys, so a parsed reply can fill them.
        /// </summary>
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
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        public string ptime;
        [JsonProperty(PropertyName = "mediaclk-offset")]
        public string mediaClkOffset;
        /// <summary>
        /// max-delay and max-buffer are UInt16, so 0 to 65535 is the range this body can carry.
        /// </summary>
        [JsonProperty(PropertyName = "max-delay")]
        public UInt16 maxDelay;
        [JsonProperty(PropertyName = "max-buffer")]
        public UInt16 maxBuffer;
    }
}
