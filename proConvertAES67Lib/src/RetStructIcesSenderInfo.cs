/*
 * Reply listing Ices senders; each IcesSenderItem returns its settings, including username and
 * password, with enable and state as strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class IcesSenderItem
    {
        public string uid;
        public string enable;
        public string name;
        [JsonProperty(PropertyName = "service-url")]
        public string serviceUrl;
        public string username;
        public string password;
        public string state;
    }

    public class RetStructIcesSenderInfo : RetStruct
    {
        public List<IcesSenderItem> ices;
    }
}
