/*
 * JSON body with PTP settings; priority1, priority2 and domain are UInt16, while version, role,
 * delay mechanism, announce and sync travel as strings.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructPTPSetting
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
