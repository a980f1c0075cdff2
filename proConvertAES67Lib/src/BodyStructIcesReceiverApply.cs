/*
 * Carries one Ices receiver's settings as a JSON body; fields without JsonProperty keep their own
 * names as keys.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructIcesReceiverApply
    {
        public string uid;
        public bool enable;
        public string name;
        [JsonProperty(PropertyName = "service-url")]
        public string serviceUrl;
        public string room;
        [JsonProperty(PropertyName = "buffer-duration")]
        public UInt16 bufferDuration;
        /// <summary>
        /// Serialized under headroom-db despite the field name.
        /// </summary>
        [JsonProperty(PropertyName = "headroom-db")]
        public string headroom;
    }
}
