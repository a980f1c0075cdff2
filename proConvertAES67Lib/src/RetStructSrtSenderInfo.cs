/*
 * Reply shapes for Srt senders: RetStructSrtSenderInfo lists SrtSenderItem entries that echo
 * BodyStructSrtSenderApply under the same keys, plus an SrtSenderReport with running time, mode,
 * module name and type, and client count.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class SrtSenderReport
    {
        [JsonProperty(PropertyName = "living-time-ms")]
        public string livingTimeMs;
        /// <summary>
        /// The report's mode is a string, while SrtSenderItem.mode is UInt16, so the two can't be
        /// compared without conversion.
        /// </summary>
        public string mode;
        [JsonProperty(PropertyName = "module-name")]
        public string moduleName;
        [JsonProperty(PropertyName = "module-type")]
        public string moduleType;
        [JsonProperty(PropertyName = "num-clients")]
        public string numClients;
    }

    public class SrtSenderItem
    {
        //Apply
        public string uid;
        /// <summary>
        /// enable and enable-logo arrive as strings, not the bools of the apply body.
        /// </summary>
        public string enable;
        public string name;
        public UInt16 mode;
        [JsonProperty(PropertyName = "remote-ip")]
        public string remoteIp;
        [JsonProperty(PropertyName = "remote-port")]
        public string remotePort;
        [JsonProperty(PropertyName = "bind-port")]
        public string bindPort;
        [JsonProperty(PropertyName = "stream-id")]
        public string streamId;
        [JsonProperty(PropertyName = "connect-timeout")]
        public string connectTimeout;
        [JsonProperty(PropertyName = "retry-duration")]
        public string retryDuration;
        public string latency;
        public string bandwidth;
        public UInt16 mtu;
        /// <summary>
        /// enc and mtu stay UInt16 as in the apply body.
        /// </summary>
        public UInt16 enc;
        public string passphrase;
        [JsonProperty(PropertyName = "enable-logo")]
        public string enableLogo;
        //Report
        public SrtSenderReport report;
    }

    public class RetStructSrtSenderInfo : RetStruct
    {
        public List<SrtSenderItem> srt;
    }
}
