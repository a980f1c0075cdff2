/*
 * Reply listing found Ndi sources; NdiFindItem pairs an ndi-name with a url and is also used by
 * RetStructNdiReceiverFind.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class NdiFindItem
    {
        [JsonProperty(PropertyName = "ndi-name")]
        public string ndiName;
        [JsonProperty(PropertyName = "url")]
        public string url;
    }

    public class RetStructNdiSenderFind : RetStruct
    {
        public List<NdiFindItem> sources;
    }
}
