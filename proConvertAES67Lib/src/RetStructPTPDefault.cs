/*
 * Reply with PTP values under the same keys and types as BodyStructPTPSetting, so its fields can
 * fill that body directly.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class RetStructPTPDefault : RetStruct
    {
        public string version;
        public UInt16 priority1;
        public UInt16 priority2;
        public UInt16 domain;
        public string role;
        [JsonProperty(PropertyName = "delay-mech")]
        public string delayMech;
        public string announce;
        public string sync;
    }
}
