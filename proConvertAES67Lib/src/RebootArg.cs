/*
 * Passes a reboot reply's delay and estimateSec text through unchanged as event data.
 */
using System;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class RebootArg : System.EventArgs
{
	public string delay;
	public string estimateSec;
	public RebootArg()
	{

	}
	public RebootArg(RetStructReboot stru)
	{
		delay = stru.delay;
		estimateSec = stru.estimateSec;
	}
}
}
