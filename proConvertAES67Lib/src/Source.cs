/*
 * Holds one source record as public fields that Newtonsoft.Json reads and writes by name.
 */
namespace proConvertAES67Lib
{
    public class Source
    {
        public string uid;
        public string name;
        public string enable;
        public ushort state;
        /// <summary>
        /// Hyphenated JSON keys cannot be C# identifiers, so these attributes bind them to
        /// camel-case fields.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "dst-ip")]
        public string dstIp;
        [Newtonsoft.Json.JsonProperty(PropertyName = "dst-port")]
        public ushort dstPort;
        public string payload;
        public string depth;
        [Newtonsoft.Json.JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
        public ushort ttl;
        public string dscp;
        public string sdp;
    }
}
