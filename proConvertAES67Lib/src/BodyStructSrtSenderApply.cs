/*
 * JSON body with one Srt sender's settings: mode and endpoints, stream id, timeout and retry
 * values, latency, bandwidth, mtu, key length code, passphrase and logo toggle.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSrtSenderApply
    {
        public string uid;
        public bool enable;
        public string name;
        public UInt16 mode;  // 0-Listener,1-Caller,2-Rendezvous
        [JsonProperty(PropertyName = "remote-ip")]
        public string remoteIp;
        [JsonProperty(PropertyName = "remote-port")]
        public string remotePort;
        [JsonProperty(PropertyName = "bind-port")]
        public string bindPort;
        [JsonProperty(PropertyName = "stream-id")]
        public string streamId;
        /// <summary>
        /// connect-timeout, retry-duration, latency and bandwidth are strings with no unit fixed by
        /// this class.
        /// </summary>
        [JsonProperty(PropertyName = "connect-timeout")]
        public string connectTimeout;
        [JsonProperty(PropertyName = "retry-duration")]
        public string retryDuration;
        public string latency;
        public string bandwidth;
        public UInt16 mtu;
        /// <summary>
        /// Unlike the receiver's is-encrypted flag, the sender selects a key length code here.
        /// </summary>
        public UInt16 enc;  // 0-pbkeylen_none，1-pbkeylen_16，2-pbkeylen_24，3-pbkeylen_32
        public string passphrase;
        [JsonProperty(PropertyName = "enable-logo")]
        public bool enableLogo;
    }
}
