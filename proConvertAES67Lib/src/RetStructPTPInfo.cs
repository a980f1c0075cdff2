/*
 * Reply with the current PTP settings in the BodyStructPTPSetting layout plus a gmid string.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class RetStructPTPInfo : RetStruct
    {
        public string version;
        public UInt16 priority1;
        public UInt16 priority2;
        public UInt16 domain;
        public string gmid;
        public string role;
        [JsonProperty(PropertyName = "delay-mech")]
        public string delayMech;
        public string announce;
        public string sync;
    }
}
