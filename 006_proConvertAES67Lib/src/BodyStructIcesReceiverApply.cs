using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    /// <summary>
    /// The headroom key here differs from the headroom-db key in the reply, so the value cannot be
    /// round-tripped by name.
    /// </summary>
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
        public string headroom;
    }
}
