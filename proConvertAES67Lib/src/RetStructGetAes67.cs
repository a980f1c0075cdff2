/*
 * JSON shapes for AES67 transmit and receive entries, each with a name and a string channel count;
 * receive entries also carry sink-idx.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class Aes67Tx
    {
        public string name;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
    }

    public class Aes67Rx
    {
        [JsonProperty(PropertyName = "sink-idx")]
        public string sinkIdx;
        public string name;
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
    }
}
