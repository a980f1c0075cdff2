/*
 * Reply shapes for sinks: RetStructSinkInfo returns the configured Sink entries and a separate
 * list of SinkSource entries. Sink repeats the fields of BodyStructSinkApply under the same keys
 * and adds a numeric state, ttl and sdp text; SinkSource carries only the stream description
 * fields, with ttl and sdp.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class Sink
    {
        [JsonProperty(PropertyName = "sink-idx")]
        public string sinkIdx;
        public UInt16 state;
        public string name;
        /// <summary>
        /// is-manual is a string here but a bool in BodyStructSinkApply, so it needs converting
        /// before reuse.
        /// </summary>
        [JsonProperty(PropertyName = "is-manual")]
        public string isManual;
        [JsonProperty(PropertyName = "source-name")]
        public string sourceName;
        [JsonProperty(PropertyName = "source-src-ip")]
        public string sourceSrcIp;
        [JsonProperty(PropertyName = "source-src-mac")]
        public string sourceSrcMac;
        [JsonProperty(PropertyName = "source-dst-ip")]
        public string sourceDstIp;
        [JsonProperty(PropertyName = "source-dst-port")]
        public string sourceDstPort;
        public string ssrc;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        public string ptime;
        [JsonProperty(PropertyName = "mediaclk-offset")]
        public string mediaClkOffset;
        /// <summary>
        /// max-delay and max-buffer keep UInt16 as in the apply body; values outside 0 to 65535
        /// fail deserialization.
        /// </summary>
        [JsonProperty(PropertyName = "max-delay")]
        public UInt16 maxDelay;
        [JsonProperty(PropertyName = "max-buffer")]
        public UInt16 maxBuffer;
        public UInt16 ttl;
        public string sdp;
    }

    /// <summary>
    /// SinkSource has the source-* keys of Sink without sink-idx, name, is-manual, state or the
    /// delay and buffer limits, so its values can fill the source part of BodyStructSinkApply.
    /// </summary>
    public class SinkSource
    {
        [JsonProperty(PropertyName = "source-name")]
        public string sourceName;
        [JsonProperty(PropertyName = "source-src-ip")]
        public string sourceSrcIp;
        [JsonProperty(PropertyName = "source-src-mac")]
        public string sourceSrcMac;
        [JsonProperty(PropertyName = "source-dst-ip")]
        public string sourceDstIp;
        [JsonProperty(PropertyName = "source-dst-port")]
        public string sourceDstPort;
        public string ssrc;
        public string depth;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        public string ptime;
        [JsonProperty(PropertyName = "mediaclk-offset")]
        public string mediaClkOffset;
        public UInt16 ttl;
        public string sdp;
    }

    public class RetStructSinkInfo : RetStruct
    {
        public List<Sink> sinks;
        public List<SinkSource> sources;
    }
}
