/*
 * Reply shapes for Ndi receivers: RetStructNdiReceiverInfo carries the shared discovery-server,
 * group and extra-ips strings plus a list of NdiReceiverItem. Each item returns the receiver's
 * settings with a nested NdiReceiverFormat and an NdiReceiverReport of jitter, bitrate, connection
 * and running-time figures, all as strings.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class NdiReceiverFormat
    {
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        [JsonProperty(PropertyName = "bit-depth")]
        public string bitDepth;
    }

    public class NdiReceiverReport
    {
        [JsonProperty(PropertyName = "audio-jitter")]
        public string audioJitter;
        [JsonProperty(PropertyName = "audio-kbps")]
        public string audioKbps;
        [JsonProperty(PropertyName = "is-connected")]
        public string isConnected;
        /// <summary>
        /// living-time-ms is a string; any arithmetic on it needs parsing first.
        /// </summary>
        [JsonProperty(PropertyName = "living-time-ms")]
        public string livingTimeMs;
        [JsonProperty(PropertyName = "module-name")]
        public string moduleName;
        [JsonProperty(PropertyName = "module-type")]
        public string moduleType;
        [JsonProperty(PropertyName = "video-jitter")]
        public string videoJitter;
        [JsonProperty(PropertyName = "video-kbps")]
        public string videoKbps;
    }

    public class NdiReceiverItem
    {
        public string uid;
        /// <summary>
        /// enable and is-find come back as strings, not the bools in BodyStructNdiReceiverApply.
        /// </summary>
        public string enable;
        [JsonProperty(PropertyName = "is-find")]
        public string isFind;
        public string alias;
        [JsonProperty(PropertyName = "ndi-name")]
        public string ndiName;
        public string url;
        /// <summary>
        /// audio-standard and buffer-duration are UInt16 here as in the apply body, so these two
        /// copy across without conversion.
        /// </summary>
        [JsonProperty(PropertyName = "audio-standard")]
        public UInt16 audioStandard;
        [JsonProperty(PropertyName = "buffer-duration")]
        public UInt16 bufferDuration;
        [JsonProperty(PropertyName = "headroom-db")]
        public string headroomDb;
        //Format
        public NdiReceiverFormat format;
        //Report
        public NdiReceiverReport report;
    }

    public class RetStructNdiReceiverInfo : RetStruct
    {
        /// <summary>
        /// These three root fields use the same keys as BodyStructNdiReceiverOptions.
        /// </summary>
        [JsonProperty(PropertyName = "discovery-server")]
        public string discoveryServer;
        public string group;
        [JsonProperty(PropertyName = "extra-ips")]
        public string extraIps;
        public List<NdiReceiverItem> ndi;
    }
}
