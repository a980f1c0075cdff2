/*
 * Reply with PTP sync, master and lock-to states as strings, plus PTPStatistics holding a
 * datetime, an interval and a list of delay strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class PTPStatistics
    {
        public string datetime;
        public string interval;
        public List<string> delay;
    }

    public class RetStructPTPState : RetStruct
    {
        [JsonProperty(PropertyName = "is-sync")]
        public string isSync;
        [JsonProperty(PropertyName = "is-master")]
        public string isMaster;
        [JsonProperty(PropertyName = "lock-to")]
        public string lockTo;
        public PTPStatistics statistics;
    }
}
