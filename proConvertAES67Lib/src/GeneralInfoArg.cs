/*
 * Copies a general-info reply into event data. Numeric and text fields pass through unchanged, and
 * two text flags become ushort 1/0 values.
 */
using System;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class GeneralInfoArg : System.EventArgs
{
	public string txSampleRate;
	public string txPtime;
	public ushort unbldIn;
	public ushort unbldOut;
	public ushort bldIn;
	public ushort bldOut;
	public ushort micbias;
	public ushort st2110;
	public ushort igmp;
	public string aacBitrateKbps;
	public ushort audioPattern;
	public string uacNumChannels;
	public GeneralInfoArg()
	{

	}
	public GeneralInfoArg(RetStructGeneralInfo stru)
	{
		txSampleRate = stru.txSampleRate;
		txPtime = stru.txPtime;
		unbldIn = stru.unbldIn;
		unbldOut = stru.unbldOut;
		bldIn = stru.bldIn;
		bldOut = stru.bldOut;
		// Only the exact spellings "True" and "true" set the flag; "TRUE", "1", an empty string or
		// null all give 0, and st2110 below follows the same rule.
		if(stru.micbias == "True" || stru.micbias == "true")
			micbias = 0x0001;
		else
			micbias = 0x0000;
		if(stru.st2110 == "True" || stru.st2110 == "true")
			st2110 = 0x0001;
		else
			st2110 = 0x0000;
		igmp = stru.igmp;
		aacBitrateKbps = stru.aacBitrateKbps;
		audioPattern = stru.audioPattern;
		uacNumChannels = stru.uacNumChannels;
	}
}
}
