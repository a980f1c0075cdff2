/*
 * Flattens the list of transmit sources into parallel arrays, one index per source, after clamping
 * the count to MAX_SOURCE_COUNT. The enable text becomes a ushort 1/0 flag, and the remaining
 * fields are copied with their types unchanged. GetSourceCount reports the clamped length, and
 * Dispose, also run by the finalizer, nulls the arrays while leaving the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{

public class SourceInfoArg : System.EventArgs
{
	/// <summary>
	/// Starts at eight; a list of ten sources keeps only the first eight.
	/// </summary>
	public static ushort MAX_SOURCE_COUNT = 8;
	ushort sourceCount = 0;
	public string[] uid;
	public string[] name;
	public ushort[] enable;
	public ushort[] state;
	public string[] dstIp;
	public ushort[] dstPort;
	public string[] payload;
	public string[] depth;
	public string[] channelNum;
	public ushort[] ttl;
	public string[] dscp;
	public string[] sdp;
	public SourceInfoArg()
	{
	}
	~SourceInfoArg()
	{
		this.Dispose();
	}
	public virtual void Dispose()
	{
		uid = null;
		name = null;
		enable = null;
		state = null;
		dstIp = null;
		dstPort = null;
		payload = null;
		depth = null;
		channelNum = null;
		ttl = null;
		dscp = null;
		sdp = null;
	}

	public SourceInfoArg(List<SourceTx> sources)
	{
		sourceCount = (ushort)sources.Count();
		if(sourceCount > MAX_SOURCE_COUNT)
			sourceCount = MAX_SOURCE_COUNT;
		uid = new string[sourceCount];
		name = new string[sourceCount];
		enable = new ushort[sourceCount];
		state = new ushort[sourceCount];
		dstIp = new string[sourceCount];
		dstPort = new ushort[sourceCount];
		payload = new string[sourceCount];
		depth = new string[sourceCount];
		channelNum = new string[sourceCount];
		ttl = new ushort[sourceCount];
		dscp = new string[sourceCount];
		sdp = new string[sourceCount];
		for(int i = 0; i < sourceCount; ++i)
		{
			uid[i] = sources[i].uid;
			name[i] = sources[i].name;
			// Exact "True" or "true" gives 1; "TRUE", empty text and null give 0.
			if(sources[i].enable == "True" || sources[i].enable == "true")
				enable[i] = 0x0001;
			else
				enable[i] = 0x0000;
			state[i] = sources[i].state;
			dstIp[i] = sources[i].dstIp;
			dstPort[i] = sources[i].dstPort;
			payload[i] = sources[i].payload;
			depth[i] = sources[i].depth;
			channelNum[i] = sources[i].channelNum;
			ttl[i] = sources[i].ttl;
			dscp[i] = sources[i].dscp;
			sdp[i] = sources[i].sdp;
		}
	}

	public ushort GetSourceCount() { return sourceCount; }
}
}
