/*
 * JSON body carrying only the sink-idx of one sink, as a string.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSinkDel
    {
        [JsonProperty(PropertyName = "sink-idx")]
        public string sinkIdx;
    }
}
