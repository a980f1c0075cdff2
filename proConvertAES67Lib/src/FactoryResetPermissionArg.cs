/*
 * Turns a device reply's reset-permission text into a ushort flag carried as event data: exactly
 * "True" or "true" gives 1, and anything else gives 0.
 */
using System;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class FactoryResetPermissionArg : System.EventArgs
{
	public ushort resetEnable;
	public FactoryResetPermissionArg()
	{

	}
	public FactoryResetPermissionArg(RetStructFactoryResetPermission stru)
	{
		if(stru.resetEnable == "True" || stru.resetEnable == "true")
			resetEnable = 0x0001;
		else
			resetEnable = 0x0000;
	}
}
}
