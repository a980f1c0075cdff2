/*
 * Carries the PTP default-settings reply as event data. The constructor copies every field
 * straight across, text staying text and numbers staying ushort, with no conversion or checks.
 */
using System;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class PTPDefaultArg : System.EventArgs
{
	public string version;
	public ushort priority1;
	public ushort priority2;
	public ushort domain;
	public string role;
	public string delayMech;
	public string announce;
	public string sync;
	public PTPDefaultArg()
	{

	}
	public PTPDefaultArg(RetStructPTPDefault stru)
	{
		version = stru.version;
		priority1 = stru.priority1;
		priority2 = stru.priority2;
		domain = stru.domain;
		role = stru.role;
		delayMech = stru.delayMech;
		announce = stru.announce;
		sync = stru.sync;
	}
}
}
