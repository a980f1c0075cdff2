/*
 * JSON body with the Ndi receiver-side discovery-server, group and extra-ips values, each passed
 * as a single string.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructNdiReceiverOptions
    {
        [JsonProperty(PropertyName = "discovery-server")]
        public string discoveryServer;
        public string group;
        [JsonProperty(PropertyName = "extra-ips")]
        public string extraIps;
    }
}
