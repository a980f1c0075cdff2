/*
 * Exposes the fields parsed from an SDP description as event data, copying each value from the
 * reply unchanged.
 */
using System;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class SdpParseArg : System.EventArgs
{
	public string sourceSrcIp;
	public string sourceSrcMac;
	public string sourceDstIp;
	public string sourceDstPort;
	public string ssrc;
	public string sampleRate;
	public string ptime;
	public string depth;
	public string channelNum;
	public string mediaClkOffset;
	/// <summary>
	/// ttl is the only numeric field; everything else, port and sample rate included, stays text.
	/// </summary>
	public ushort ttl;
	public SdpParseArg()
	{

	}
	public SdpParseArg(RetStructSdpParse stru)
	{
		sourceSrcIp = stru.sourceSrcIp;
		sourceSrcMac = stru.sourceSrcMac;
		sourceDstIp = stru.sourceDstIp;
		sourceDstPort = stru.sourceDstPort;
		ssrc = stru.ssrc;
		sampleRate = stru.sampleRate;
		ptime = stru.ptime;
		depth = stru.depth;
		channelNum = stru.channelNum;
		mediaClkOffset = stru.mediaClkOffset;
		ttl = stru.ttl;
	}
}
}
