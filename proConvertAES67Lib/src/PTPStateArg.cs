/*
 * Turns a PTP state reply into event data. Two text flags become ushort 1/0, the lock target and
 * statistics times are copied, and the statistics delay list becomes an array.
 */
using System;
using System.Linq;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class PTPStateArg : System.EventArgs
{
	public ushort isSync;
	public ushort isMaster;
	public string lockTo;
	public string datetime;
	public string interval;
	public ushort delayCount;
	public string[] delay;
	public PTPStateArg()
	{

	}
	public PTPStateArg(RetStructPTPState stru)
	{
		if(stru.isSync == "True" || stru.isSync == "true")
			isSync = 0x0001;
		else
			isSync = 0x0000;
		if(stru.isMaster == "True" || stru.isMaster == "true")
			isMaster = 0x0001;
		else
			isMaster = 0x0000;
		lockTo = stru.lockTo;
		datetime = stru.statistics.datetime;
		interval = stru.statistics.interval;
		// delayCount always equals the array length; every delay entry is kept, with no cap
		// applied.
		delayCount = (ushort)stru.statistics.delay.Count();
		delay = new string[delayCount];
		for(ushort i = 0; i < delayCount; ++i)
			delay[i] = stru.statistics.delay[i];
	}
}
}
