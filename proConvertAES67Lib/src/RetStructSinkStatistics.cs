/*
 * BodyStructSinkStatistics names one sink by sink-idx, and RetStructSinkStatistics holds its
 * figures: a UInt16 qos, duration, peak, average, late and lost values, buffer counters, and a
 * list of SinkStatistics points.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSinkStatistics
    {
        [JsonProperty(PropertyName = "sink-idx")]
        public string sinkIdx;
    }

    public class SinkStatistics
    {
        /// <summary>
        /// x-us and y-count are strings, so plotting needs parsing each pair.
        /// </summary>
        [JsonProperty(PropertyName = "x-us")]
        public string xUs;
        [JsonProperty(PropertyName = "y-count")]
        public string yCount;
    }

    public class RetStructSinkStatistics : RetStruct
    {
        public UInt16 qos;
        public string duration;
        public string peak;
        public string average;
        public string late;
        public string lost;
        [JsonProperty(PropertyName = "buff-count")]
        public string buffCount;
        [JsonProperty(PropertyName = "buff-underflow")]
        public string buffUnderflow;
        [JsonProperty(PropertyName = "buff-overflow")]
        public string buffOverflow;
        public List<SinkStatistics> statistics;
    }
}
