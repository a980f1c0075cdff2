/*
 * Holds the current PTP settings reply as event data. Unlike the default-settings arg it also
 * carries gmid, and the constructor copies every field across unchanged, with no parsing or range
 * checks.
 */
using System;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class PTPInfoArg : System.EventArgs
{
	public string version;
	public ushort priority1;
	public ushort priority2;
	public ushort domain;
	public string gmid;
	public string role;
	public string delayMech;
	public string announce;
	public string sync;
	public PTPInfoArg()
	{

	}
	public PTPInfoArg(RetStructPTPInfo stru)
	{
		version = stru.version;
		priority1 = stru.priority1;
		priority2 = stru.priority2;
		domain = stru.domain;
		gmid = stru.gmid;
		role = stru.role;
		delayMech = stru.delayMech;
		announce = stru.announce;
		sync = stru.sync;
	}
}
}
