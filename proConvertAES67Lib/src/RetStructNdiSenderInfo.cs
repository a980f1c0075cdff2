/*
 * Reply shapes for Ndi senders: RetStructNdiSenderInfo holds a discovery-server string and a list
 * of NdiSenderItem. Each item echoes the fields of BodyStructNdiSenderApply under the same keys
 * and adds an NdiSenderReport with module name and type, ndi-name and client count.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class NdiSenderReport
    {
        [JsonProperty(PropertyName = "module-name")]
        public string moduleName;
        [JsonProperty(PropertyName = "module-type")]
        public string moduleType;
        [JsonProperty(PropertyName = "ndi-name")]
        public string ndiName;
        /// <summary>
        /// num-clients is a string, so counting or comparing clients needs parsing.
        /// </summary>
        [JsonProperty(PropertyName = "num-clients")]
        public string numClients;
    }

    public class NdiSenderItem
    {
        //Apply
        public string uid;
        /// <summary>
        /// Every flag that is a bool in BodyStructNdiSenderApply arrives here as a string, while
        /// mode, audio-standard and multicast-ttl stay UInt16.
        /// </summary>
        public string enable;
        [JsonProperty(PropertyName = "ndi-name")]
        public string ndiName;
        public string group;
        [JsonProperty(PropertyName = "enable-full")]
        public string enableFull;
        [JsonProperty(PropertyName = "discovery-server-enable")]
        public string discoveryServerEnable;
        [JsonProperty(PropertyName = "audio-standard")]
        public UInt16 audioStandard;
        public UInt16 mode;
        [JsonProperty(PropertyName = "multicast-ttl")]
        public UInt16 multicastTtl;
        [JsonProperty(PropertyName = "multicast-net-prefix")]
        public string multicastNetPrefix;
        [JsonProperty(PropertyName = "multicast-netmask")]
        public string multicastNetmask;
        [JsonProperty(PropertyName = "failover-enable")]
        public string failoverEnable;
        [JsonProperty(PropertyName = "failover-ndi-name")]
        public string failoverNdiName;
        [JsonProperty(PropertyName = "failover-url")]
        public string failoverUrl;
        [JsonProperty(PropertyName = "web-control")]
        public string webControl;
        [JsonProperty(PropertyName = "enable-logo")]
        public string enableLogo;
        //Report
        public NdiSenderReport report;
    }

    public class RetStructNdiSenderInfo : RetStruct
    {
        /// <summary>
        /// Same key as BodyStructNdiSenderOptions.
        /// </summary>
        [JsonProperty(PropertyName = "discovery-server")]
        public string discoveryServer;
        public List<NdiSenderItem> ndi;
    }
}
