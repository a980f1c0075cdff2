using Newtonsoft.Json;
using Crestron.SimplSharp; 					// For Basic SIMPL# Classes

namespace proConvertAES67Lib
{
    /// <summary>
    /// Represents one stream entry in a list of ICES streams.
    /// </summary>
    public class BodyStructIcesListStream
    {
        /// <summary>
        /// The URL of the stream.
        /// </summary>
        [JsonProperty(PropertyName = "service-url")]
        public string serviceUrl;
    }
}
