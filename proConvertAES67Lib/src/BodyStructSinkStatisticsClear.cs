/*
 * JSON body holding only a sink-idx string that picks one sink.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSinkStatisticsClear
    {
        [JsonProperty(PropertyName = "sink-idx")]
        public string sinkIdx;
    }
}
