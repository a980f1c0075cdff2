/*
 * JSON body with one Ices sender's settings, including service-url and the username and password
 * sent as ordinary string fields.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructIcesSenderApply
    {
        public string uid;
        public bool enable;
        public string name;
        [JsonProperty(PropertyName = "service-url")]
        public string serviceUrl;
        public string username;
        public string password;
    }
}
