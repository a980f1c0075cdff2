/*
 * JSON body carrying only the Ndi sender discovery-server string.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructNdiSenderOptions
    {
        [JsonProperty(PropertyName = "discovery-server")]
        public string discoveryServer;
    }
}
