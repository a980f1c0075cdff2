using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    /// <summary>
    /// The device's name, load, clock and NTP settings; ntp-enable comes back as a string flag.
    /// </summary>
    public class RetStructInfo : RetStruct
    {
        [JsonProperty(PropertyName = "device-name")]
        public string deviceName;
        public string uptime;
        [JsonProperty(PropertyName = "cpu-total")]
        public string cpuTotal;
        [JsonProperty(PropertyName = "cpu-idle")]
        public string cpuIdle;
        [JsonProperty(PropertyName = "cpu-usage")]
        public string cpuUsage;
        [JsonProperty(PropertyName = "mem-total")]
        public string memTotal;
        [JsonProperty(PropertyName = "mem-avail")]
        public string memAvail;
        [JsonProperty(PropertyName = "cur-time")]
        public string curTime;
        public string zonename;
        [JsonProperty(PropertyName = "ntp-enable")]
        public string ntpEnable;
        [JsonProperty(PropertyName = "ntp-server1")]
        public string ntpServer1;
        [JsonProperty(PropertyName = "ntp-server2")]
        public string ntpServer2;
    }

    /// <summary>
    /// Sets NTP on or off with its two servers, and the time to use; ntp-enable is a real bool here.
    /// </summary>
    public class BodyStructSetDateTime
    {
        [JsonProperty(PropertyName = "ntp-enable")]
        public bool ntpEnable;
        [JsonProperty(PropertyName = "ntp-server1")]
        public string ntpServer1;
        [JsonProperty(PropertyName = "ntp-server2")]
        public string ntpServer2;
        [JsonProperty(PropertyName = "cur-time")]
        public string curTime;
    }

    public class BodyStructSetDeviceName
    {
        [JsonProperty(PropertyName = "device-name")]
        public string deviceName;
    }
}
