/*
 * JSON body with one Srt receiver's settings: connection mode and endpoints, stream id, latency,
 * mtu, encryption, and the buffer and headroom values.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSrtReceiverApply
    {
        public string uid;
        public bool enable;
        public string name;
        public UInt16 mode;  // 0-Listener,1-Caller,2-Rendezvous
        [JsonProperty(PropertyName = "remote-ip")]
        public string remoteIp;
        /// <summary>
        /// remote-port and bind-port are strings, while mtu below is UInt16.
        /// </summary>
        [JsonProperty(PropertyName = "remote-port")]
        public string remotePort;
        [JsonProperty(PropertyName = "bind-port")]
        public string bindPort;
        [JsonProperty(PropertyName = "stream-id")]
        public string streamId;
        public string latency;
        public UInt16 mtu;
        /// <summary>
        /// passphrase below is sent even when is-encrypted is false; this class does not clear it.
        /// </summary>
        [JsonProperty(PropertyName = "is-encrypted")]
        public bool isEncrypted;
        public string passphrase;
        [JsonProperty(PropertyName = "buffer-duration")]
        public UInt16 bufferDuration;
        [JsonProperty(PropertyName = "headroom-db")]
        public string headroomDb;
    }
}
