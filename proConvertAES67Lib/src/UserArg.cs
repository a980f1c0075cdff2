using System;
using System.Collections.Generic;

namespace proConvertAES67Lib
{
/// <summary>
/// Event data for the user list, capped at MAX_USER_COUNT entries, the module's row count.
/// </summary>
public class UserArg : System.EventArgs
{
	public static ushort MAX_USER_COUNT = 150;
	ushort userCount = 0;
	public string[] username;
	public string[] group;
	public UserArg()
	{
	}
	public UserArg(List<UserItem> users)
	{
		userCount = (ushort)Math.Min(users.Count, MAX_USER_COUNT);
		username = new string[userCount];
		group = new string[userCount];
		for(int i = 0; i < userCount; ++i)
		{
			username[i] = users[i].username;
			group[i] = users[i].group;
		}
	}

	public ushort GetUserCount()
	{
		return userCount;
	}

	public string GetUsername(int index)
	{
		return username[index];
	}

	public string GetGroup(int index)
	{
		return group[index];
	}
}
}
