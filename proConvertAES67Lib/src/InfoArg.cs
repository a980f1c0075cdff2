using System;

namespace proConvertAES67Lib
{
/// <summary>
/// Event data for the device info reply; every value passes through as text but the NTP flag.
/// </summary>
public class InfoArg : System.EventArgs
{
	public string deviceName;
	public string uptime;
	public string cpuTotal;
	public string cpuIdle;
	public string cpuUsage;
	public string memTotal;
	public string memAvail;
	public string curTime;
	public string zonename;
	public ushort ntpEnable;
	public string ntpServer1;
	public string ntpServer2;
	public InfoArg()
	{
	}
	public InfoArg(RetStructInfo stru)
	{
		deviceName = stru.deviceName;
		uptime = stru.uptime;
		cpuTotal = stru.cpuTotal;
		cpuIdle = stru.cpuIdle;
		cpuUsage = stru.cpuUsage;
		memTotal = stru.memTotal;
		memAvail = stru.memAvail;
		curTime = stru.curTime;
		zonename = stru.zonename;
		// Only "True" or "true" gives 1, anything else gives 0.
		if(stru.ntpEnable == "True" || stru.ntpEnable == "true")
			ntpEnable = 0x0001;
		else
			ntpEnable = 0x0000;
		ntpServer1 = stru.ntpServer1;
		ntpServer2 = stru.ntpServer2;
	}
}
}
