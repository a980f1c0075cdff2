/*
 * Flattens a device summary reply into event data. The fixed unbalance, balance and uac groups
 * each become a linked flag plus format text for their input and output. Each flag is set to 1
 * only for the exact text "True" or "true". The variable-length source and sink lists are then
 * copied into two sets of parallel arrays, with lengths stored in sourcesCount and sinksCount and
 * no cap applied.
 */
using System;
using System.Linq;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class SummaryInfoArg : System.EventArgs
{
	public string temperature;
	public string cardAddress;
	public ushort unbalanceInLinked;
	public string unbalanceInDepth;
	public string unbalanceInChannelNum;
	public ushort unbalanceOutLinked;
	public string unbalanceOutDepth;
	public string unbalanceOutChannelNum;
	public ushort balanceInLinked;
	public string balanceInDepth;
	public string balanceInChannelNum;
	public ushort balanceOutLinked;
	public string balanceOutDepth;
	public string balanceOutChannelNum;
	public ushort usbConnected;
	public ushort uacInLinked;
	public string uacInSampleRate;
	public string uacInDepth;
	public string uacInChannelNum;
	public ushort uacOutLinked;
	public string uacOutSampleRate;
	public string uacOutDepth;
	public string uacOutChannelNum;
	public ushort sourcesCount;
	public string[] sourceName;
	public string[] sourceDepth;
	public string[] sourceChannelNum;
	public string[] sourceSampleRate;
	public string[] sourcePtime;
	public ushort sinksCount;
	public string[] sinkName;
	public string[] sinkDepth;
	public string[] sinkChannelNum;
	public string[] sinkSampleRate;
	public string[] sinkPtime;
	public ushort[] sinkQos;
	public SummaryInfoArg()
	{

	}
	public SummaryInfoArg(RetStructSummaryInfo stru)
	{
		// The reply's nested groups and both lists must be non-null, since each is dereferenced
		// without a check.
		temperature = stru.temperature;
		cardAddress = stru.cardAddress;
		// Only in1 and out1 of each group are read, so each side maps to a single set of fields
		// here.
		if(stru.unbalance.in1.linked == "True" || stru.unbalance.in1.linked == "true")
			unbalanceInLinked = 0x0001;
		else
			unbalanceInLinked = 0x0000;
		unbalanceInDepth = stru.unbalance.in1.depth;
		unbalanceInChannelNum = stru.unbalance.in1.channelNum;
		if(stru.unbalance.out1.linked == "True" || stru.unbalance.out1.linked == "true")
			unbalanceOutLinked = 0x0001;
		else
			unbalanceOutLinked = 0x0000;
		unbalanceOutDepth = stru.unbalance.out1.depth;
		unbalanceOutChannelNum = stru.unbalance.out1.channelNum;
		if(stru.balance.in1.linked == "True" || stru.balance.in1.linked == "true")
			balanceInLinked = 0x0001;
		else
			balanceInLinked = 0x0000;
		balanceInDepth = stru.balance.in1.depth;
		balanceInChannelNum = stru.balance.in1.channelNum;
		if(stru.balance.out1.linked == "True" || stru.balance.out1.linked == "true")
			balanceOutLinked = 0x0001;
		else
			balanceOutLinked = 0x0000;
		balanceOutDepth = stru.balance.out1.depth;
		balanceOutChannelNum = stru.balance.out1.channelNum;
		// usbConnected is a group-level flag, converted before the per-direction uac fields.
		if(stru.uac.usbConnected == "True" || stru.uac.usbConnected == "true")
			usbConnected = 0x0001;
		else
			usbConnected = 0x0000;
		if(stru.uac.in1.linked == "True" || stru.uac.in1.linked == "true")
			uacInLinked = 0x0001;
		else
			uacInLinked = 0x0000;
		// uac ports add a sample rate, which the unbalance and balance ports do not carry.
		uacInSampleRate = stru.uac.in1.sampleRate;
		uacInDepth = stru.uac.in1.depth;
		uacInChannelNum = stru.uac.in1.channelNum;
		if(stru.uac.out1.linked == "True" || stru.uac.out1.linked == "true")
			uacOutLinked = 0x0001;
		else
			uacOutLinked = 0x0000;
		uacOutSampleRate = stru.uac.out1.sampleRate;
		uacOutDepth = stru.uac.out1.depth;
		uacOutChannelNum = stru.uac.out1.channelNum;
		// sourcesCount always matches the length of every source array; a reply with 12 sources
		// fills indexes 0 to 11 with no truncation.
		sourcesCount = (ushort)stru.sources.Count();
		sourceName = new string[sourcesCount];
		sourceDepth = new string[sourcesCount];
		sourceChannelNum = new string[sourcesCount];
		sourceSampleRate = new string[sourcesCount];
		sourcePtime = new string[sourcesCount];
		for(ushort i = 0; i < sourcesCount; ++i)
		{
			sourceName[i] = stru.sources[i].name;
			sourceDepth[i] = stru.sources[i].depth;
			sourceChannelNum[i] = stru.sources[i].channelNum;
			sourceSampleRate[i] = stru.sources[i].sampleRate;
			sourcePtime[i] = stru.sources[i].ptime;
		}
		// Sinks get their own count and arrays, so source index i and sink index i describe
		// unrelated entries.
		sinksCount = (ushort)stru.sinks.Count();
		sinkName = new string[sinksCount];
		sinkDepth = new string[sinksCount];
		sinkChannelNum = new string[sinksCount];
		sinkSampleRate = new string[sinksCount];
		sinkPtime = new string[sinksCount];
		sinkQos = new ushort[sinksCount];
		for(ushort i = 0; i < sinksCount; ++i)
		{
			sinkName[i] = stru.sinks[i].name;
			sinkDepth[i] = stru.sinks[i].depth;
			sinkChannelNum[i] = stru.sinks[i].channelNum;
			sinkSampleRate[i] = stru.sinks[i].sampleRate;
			sinkPtime[i] = stru.sinks[i].ptime;
			// qos is the one numeric per-sink value and is copied as a ushort.
			sinkQos[i] = stru.sinks[i].qos;
		}
	}
}
}
