/*
 * Flattens two lists, the configured sinks and the discovered sink sources, into two separate sets
 * of parallel arrays. The constructor handles sinks first, clamped to MAX_SINK_COUNT, then
 * sources, clamped to MAX_SINK_SOURCE_COUNT. Each set therefore has its own length, reported by
 * GetSinkCount and GetSourceCount. Index i within a set always describes the same list entry
 * across all arrays of that set, but the two sets are not aligned with each other. Dispose, also
 * called from the finalizer, nulls every array but keeps both counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{

public class SinkInfoArg : System.EventArgs
{
	/// <summary>
	/// Both caps are shared and read at construction; they start at four sinks and 150 sources.
	/// </summary>
	public static ushort MAX_SINK_COUNT = 4;
	public static ushort MAX_SINK_SOURCE_COUNT = 150;
	/// <summary>
	/// These two counts are independent: three sinks and 40 sources give sink arrays of 3 and
	/// source arrays of 40.
	/// </summary>
	ushort sinkCount = 0;
	ushort sinkSourceCount = 0;
	/// <summary>
	/// Per-sink arrays, each sized to sinkCount; the source-prefixed fields here come from the sink
	/// itself, not from the sources list.
	/// </summary>
	public string[] sinkIdx;
	public ushort[] state;
	public string[] name;
	public ushort[] isManual;
	public string[] sourceName;
	public string[] sourceSrcIp;
	public string[] sourceSrcMac;
	public string[] sourceDstIp;
	public string[] sourceDstPort;
	public string[] ssrc;
	public string[] depth;
	public string[] channelNum;
	public string[] sampleRate;
	public string[] ptime;
	public string[] mediaClkOffset;
	public ushort[] maxDelay;
	public ushort[] maxBuffer;
	public ushort[] ttl;
	public string[] sdp;
	/// <summary>
	/// Per-source arrays, each sized to sinkSourceCount and filled from the sources list.
	/// </summary>
	public string[] sinkSourceName;
	public string[] sinkSourceSrcIp;
	public string[] sinkSourceSrcMac;
	public string[] sinkSourceDstIp;
	public string[] sinkSourceDstPort;
	public string[] sinkSourceSsrc;
	public string[] sinkSourceDepth;
	public string[] sinkSourceChannelNum;
	public string[] sinkSourceSampleRate;
	public string[] sinkSourcePtime;
	public string[] sinkSourceMediaClkOffset;
	public ushort[] sinkSourceTtl;
	public string[] sinkSourceSdp;
	public SinkInfoArg()
	{
	}
	~SinkInfoArg()
	{
		this.Dispose();
	}
	/// <summary>
	/// Arrays become null while GetSinkCount and GetSourceCount keep returning the old lengths, so
	/// indexing after this call throws.
	/// </summary>
	public virtual void Dispose()
	{
		sinkIdx = null;
		state = null;
		name = null;
		isManual = null;
		sourceName = null;
		sourceSrcIp = null;
		sourceSrcMac = null;
		sourceDstIp = null;
		sourceDstPort = null;
		ssrc = null;
		depth = null;
		channelNum = null;
		sampleRate = null;
		ptime = null;
		mediaClkOffset = null;
		maxDelay = null;
		maxBuffer = null;
		ttl = null;
		sdp = null;
		sinkSourceName = null;
		sinkSourceSrcIp = null;
		sinkSourceSrcMac = null;
		sinkSourceDstIp = null;
		sinkSourceDstPort = null;
		sinkSourceSsrc = null;
		sinkSourceDepth = null;
		sinkSourceChannelNum = null;
		sinkSourceSampleRate = null;
		sinkSourcePtime = null;
		sinkSourceMediaClkOffset = null;
		sinkSourceTtl = null;
		sinkSourceSdp = null;
	}
	public SinkInfoArg(List<Sink> sinks, List<SinkSource> sources)
	{
		// Example: five sinks are clamped to four and the fifth sink is ignored; a null sinks list
		// throws before any array exists.
		sinkCount = (ushort)sinks.Count();
		if(sinkCount > MAX_SINK_COUNT)
			sinkCount = MAX_SINK_COUNT;
		sinkIdx = new string[sinkCount];
		state = new ushort[sinkCount];
		name = new string[sinkCount];
		isManual = new ushort[sinkCount];
		sourceName = new string[sinkCount];
		sourceSrcIp = new string[sinkCount];
		sourceSrcMac = new string[sinkCount];
		sourceDstIp = new string[sinkCount];
		sourceDstPort = new string[sinkCount];
		ssrc = new string[sinkCount];
		depth = new string[sinkCount];
		channelNum = new string[sinkCount];
		sampleRate = new string[sinkCount];
		ptime = new string[sinkCount];
		mediaClkOffset = new string[sinkCount];
		maxDelay = new ushort[sinkCount];
		maxBuffer = new ushort[sinkCount];
		ttl = new ushort[sinkCount];
		sdp = new string[sinkCount];
		for(int i = 0; i < sinkCount; ++i)
		{
			sinkIdx[i] = sinks[i].sinkIdx;
			state[i] = sinks[i].state;
			name[i] = sinks[i].name;
			// isManual is 1 only for the exact text "True" or "true"; it is the only text flag
			// converted in this class.
			if(sinks[i].isManual == "True" || sinks[i].isManual == "true")
				isManual[i] = 0x0001;
			else
				isManual[i] = 0x0000;
			sourceName[i] = sinks[i].sourceName;
			sourceSrcIp[i] = sinks[i].sourceSrcIp;
			sourceSrcMac[i] = sinks[i].sourceSrcMac;
			sourceDstIp[i] = sinks[i].sourceDstIp;
			sourceDstPort[i] = sinks[i].sourceDstPort;
			ssrc[i] = sinks[i].ssrc;
			depth[i] = sinks[i].depth;
			channelNum[i] = sinks[i].channelNum;
			sampleRate[i] = sinks[i].sampleRate;
			ptime[i] = sinks[i].ptime;
			mediaClkOffset[i] = sinks[i].mediaClkOffset;
			maxDelay[i] = sinks[i].maxDelay;
			maxBuffer[i] = sinks[i].maxBuffer;
			ttl[i] = sinks[i].ttl;
			sdp[i] = sinks[i].sdp;
		}
		// source
		sinkSourceCount = (ushort)sources.Count();
		// Sources are clamped separately from sinks; 200 sources keep the first 150 regardless of
		// how many sinks there were.
		if(sinkSourceCount > MAX_SINK_SOURCE_COUNT)
			sinkSourceCount = MAX_SINK_SOURCE_COUNT;
		sinkSourceName = new string[sinkSourceCount];
		sinkSourceSrcIp = new string[sinkSourceCount];
		sinkSourceSrcMac = new string[sinkSourceCount];
		sinkSourceDstIp = new string[sinkSourceCount];
		sinkSourceDstPort = new string[sinkSourceCount];
		sinkSourceSsrc = new string[sinkSourceCount];
		sinkSourceDepth = new string[sinkSourceCount];
		sinkSourceChannelNum = new string[sinkSourceCount];
		sinkSourceSampleRate = new string[sinkSourceCount];
		sinkSourcePtime = new string[sinkSourceCount];
		sinkSourceMediaClkOffset = new string[sinkSourceCount];
		sinkSourceTtl = new ushort[sinkSourceCount];
		sinkSourceSdp = new string[sinkSourceCount];
		for(int i = 0; i < sinkSourceCount; ++i)
		{
			sinkSourceName[i] = sources[i].sourceName;
			sinkSourceSrcIp[i] = sources[i].sourceSrcIp;
			sinkSourceSrcMac[i] = sources[i].sourceSrcMac;
			sinkSourceDstIp[i] = sources[i].sourceDstIp;
			sinkSourceDstPort[i] = sources[i].sourceDstPort;
			sinkSourceSsrc[i] = sources[i].ssrc;
			sinkSourceDepth[i] = sources[i].depth;
			sinkSourceChannelNum[i] = sources[i].channelNum;
			sinkSourceSampleRate[i] = sources[i].sampleRate;
			sinkSourcePtime[i] = sources[i].ptime;
			sinkSourceMediaClkOffset[i] = sources[i].mediaClkOffset;
			// Source ttl stays a ushort while the other source fields stay text, matching the
			// types of the sink arrays.
			sinkSourceTtl[i] = sources[i].ttl;
			sinkSourceSdp[i] = sources[i].sdp;
		}
	}

	/// <summary>
	/// Each getter returns its clamped count, which is also the length of its set of arrays until
	/// Dispose runs.
	/// </summary>
	public ushort GetSinkCount() { return sinkCount; }
	public ushort GetSourceCount() { return sinkSourceCount; }
}
}
