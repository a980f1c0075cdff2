/*
 * JSON body with one Ndi receiver's settings; renamed fields map to hyphenated keys such as
 * ndi-name and headroom-db.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructNdiReceiverApply
    {
        public string uid;
        public bool enable;
        [JsonProperty(PropertyName = "is-find")]
        public bool isFind;
        public string alias;
        [JsonProperty(PropertyName = "ndi-name")]
        public string ndiName;
        public string url;
        [JsonProperty(PropertyName = "audio-standard")]
        public UInt16 audioStandard;  // 0-TV,1-FILM
        [JsonProperty(PropertyName = "buffer-duration")]
        public UInt16 bufferDuration;
        /// <summary>
        /// Headroom is sent as a string, so any numeric formatting is left to the caller.
        /// </summary>
        [JsonProperty(PropertyName = "headroom-db")]
        public string headroomDb;
    }
}
