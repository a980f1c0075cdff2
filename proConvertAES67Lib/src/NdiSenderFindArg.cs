/*
 * Copies up to MAX_ITEM_COUNT discovered NDI sources into two parallel arrays, with name and url
 * at matching indexes. GetItemCount returns the clamped length, and Dispose drops both arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{

public class NdiSenderFindArg : System.EventArgs
{
	public static ushort MAX_ITEM_COUNT = 150;
	ushort itemCount = 0;
	ushort i;
	public string[] ndiName;
	public string[] url;
	public NdiSenderFindArg()
	{
	}
	~NdiSenderFindArg()
	{
		this.Dispose();
	}
	public virtual void Dispose()
	{
		ndiName = null;
		url = null;
	}
	public NdiSenderFindArg(List<NdiFindItem> sources)
	{
		// A list of 151 sources keeps the first 150; a null list throws here.
		itemCount = (ushort)sources.Count();
		if(itemCount > MAX_ITEM_COUNT)
			itemCount = MAX_ITEM_COUNT;
		ndiName = new string[itemCount];
		url = new string[itemCount];
		for(i = 0; i < itemCount; i++)
		{
			ndiName[i] = sources[i].ndiName;
			url[i] = sources[i].url;
		}
	}

	public ushort GetItemCount() { return itemCount; }
}
}
