/*
 * JSON body with one Ndi sender's settings: identity and group, discovery and multicast options, a
 * failover target, and toggles for web-control and logo. Each field keeps its own name as the JSON
 * key unless JsonProperty renames it.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructNdiSenderApply
    {
        public string uid;
        public bool enable;
        [JsonProperty(PropertyName = "ndi-name")]
        public string ndiName;
        public string group;
        [JsonProperty(PropertyName = "enable-full")]
        public bool enableFull;
        [JsonProperty(PropertyName = "discovery-server-enable")]
        public bool discoveryServerEnable;
        /// <summary>
        /// UInt16 holds 0 to 65535, so the class itself doesn't limit mode to the three listed
        /// values.
        /// </summary>
        public UInt16 mode;  // 0表示adv，1表示mcast，2表示discovery
        [JsonProperty(PropertyName = "audio-standard")]
        public UInt16 audioStandard;  // 0-TV,1-FILM
        [JsonProperty(PropertyName = "multicast-ttl")]
        public UInt16 multicastTtl;
        [JsonProperty(PropertyName = "multicast-net-prefix")]
        public string multicastNetPrefix;
        [JsonProperty(PropertyName = "multicast-netmask")]
        public string multicastNetmask;
        /// <summary>
        /// failover-ndi-name and failover-url below are plain strings that stay set even while this
        /// flag is false.
        /// </summary>
        [JsonProperty(PropertyName = "failover-enable")]
        public bool failoverEnable;
        [JsonProperty(PropertyName = "failover-ndi-name")]
        public string failoverNdiName;
        [JsonProperty(PropertyName = "failover-url")]
        public string failoverUrl;
        [JsonProperty(PropertyName = "web-control")]
        public bool webControl;
        [JsonProperty(PropertyName = "enable-logo")]
        public bool enableLogo;
    }
}
