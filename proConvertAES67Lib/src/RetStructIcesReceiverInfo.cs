/*
 * Reply shapes for Ices receivers: RetStructIcesReceiverInfo holds a list of IcesReceiverItem,
 * each with its settings, a state string and a nested IcesReceiverFormat giving sample rate,
 * channels, bit depth and coding format.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class IcesReceiverFormat
    {
        [JsonProperty(PropertyName = "sample-rate")]
        public string sampleRate;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        [JsonProperty(PropertyName = "bit-depth")]
        public string bitDepth;
        [JsonProperty(PropertyName = "coding-format")]
        public string codingFormat;
    }

    /// <summary>
    /// The reply key is headroom-db, the same key the apply body sends.
    /// </summary>
    public class IcesReceiverItem
    {
        public string uid;
        /// <summary>
        /// enable comes back as a string, unlike the bool in BodyStructIcesReceiverApply, so
        /// copying it into an apply body needs a conversion.
        /// </summary>
        public string enable;
        public string name;
        [JsonProperty(PropertyName = "service-url")]
        public string serviceUrl;
        public string room;
        /// <summary>
        /// buffer-duration is UInt16; a negative or too large value in the reply makes
        /// Newtonsoft.Json fail while deserializing.
        /// </summary>
        [JsonProperty(PropertyName = "buffer-duration")]
        public UInt16 bufferDuration;
        [JsonProperty(PropertyName = "headroom-db")]
        public string headroomDb;
        public string state;
        //Format
        public IcesReceiverFormat format;
    }

    public class RetStructIcesReceiverInfo : RetStruct
    {
        public List<IcesReceiverItem> ices;
    }
}
