/*
 * Carries a sink statistics reply as event data. Summary counters are copied as text with qos as a
 * ushort, and the list of x/y pairs is split into two parallel arrays, xUs and yCount.
 */
using System;
using System.Linq;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class SinkStatisticsArg : System.EventArgs
{
	public ushort qos;
	public string duration;
	public string peak;
	public string average;
	public string late;
	public string lost;
	public string buffCount;
	public string buffUnderflow;
	public string buffOverflow;
	public ushort statisticsCount;
	public string[] xUs;
	public string[] yCount;
	public SinkStatisticsArg()
	{

	}
	public SinkStatisticsArg(RetStructSinkStatistics stru)
	{
		qos = stru.qos;
		duration = stru.duration;
		peak = stru.peak;
		average = stru.average;
		late = stru.late;
		lost = stru.lost;
		buffCount = stru.buffCount;
		buffUnderflow = stru.buffUnderflow;
		buffOverflow = stru.buffOverflow;
		// statisticsCount equals both array lengths and no cap applies, so every pair xUs[i],
		// yCount[i] from the list is kept.
		statisticsCount = (ushort)stru.statistics.Count();
		xUs = new string[statisticsCount];
		yCount = new string[statisticsCount];
		for(ushort i = 0; i < statisticsCount; ++i)
		{
			xUs[i] = stru.statistics[i].xUs;
			yCount[i] = stru.statistics[i].yCount;
		}
	}
}
}
