/*
 * Flattens an NDI sender reply into parallel per-sender arrays, with entry i of the reply landing
 * at index i of each. The constructor copies the shared discovery server string, clamps the sender
 * count to MAX_ITEM_COUNT and allocates every array at that length. One loop then fills them,
 * turning six text flags into ushort 1/0 and lifting report fields off each entry's nested report
 * object. GetItemCount gives the clamped length; Dispose, also called by the finalizer, releases
 * only the arrays.
 */
using System;
using System.Linq;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class NdiSenderInfoArg : System.EventArgs
{
	/// <summary>
	/// Cap of four senders, read at construction time; a reply with six senders keeps the first
	/// four.
	/// </summary>
	public static ushort MAX_ITEM_COUNT = 4;
	ushort itemCount = 0;
	public string discoveryServer;
	public string[] uid;
	public ushort[] enable;
	public string[] ndiName;
	public string[] group;
	public ushort[] enableFull;
	public ushort[] discoveryServerEnable;
	public ushort[] audioStandard;
	public ushort[] mode;
	public ushort[] multicastTtl;
	public string[] multicastNetPrefix;
	public string[] multicastNetmask;
	public ushort[] failoverEnable;
	public string[] failoverNdiName;
	public string[] failoverUrl;
	public ushort[] webControl;
	public ushort[] enableLogo;
	public string[] reportModuleName;
	public string[] reportModuleType;
	public string[] reportNdiName;
	public string[] reportNumClients;
	public NdiSenderInfoArg()
	{
	}
	~NdiSenderInfoArg()
	{
		this.Dispose();
	}
	/// <summary>
	/// Leaves itemCount and discoveryServer untouched, so after this call GetItemCount may report
	/// entries whose arrays are now null.
	/// </summary>
	public virtual void Dispose()
	{
		uid = null;
		enable = null;
		ndiName = null;
		group = null;
		enableFull = null;
		discoveryServerEnable = null;
		audioStandard = null;
		mode = null;
		multicastTtl = null;
		multicastNetPrefix = null;
		multicastNetmask = null;
		failoverEnable = null;
		failoverNdiName = null;
		failoverUrl = null;
		webControl = null;
		enableLogo = null;
		reportModuleName = null;
		reportModuleType = null;
		reportNdiName = null;
		reportNumClients = null;
	}
	public NdiSenderInfoArg(RetStructNdiSenderInfo stru)
	{
		discoveryServer = stru.discoveryServer;
		// Clamping before allocation keeps every array the same length, which the loop below
		// relies on when it indexes all of them with one counter.
		itemCount = (ushort)stru.ndi.Count();
		if(itemCount > MAX_ITEM_COUNT)
			itemCount = MAX_ITEM_COUNT;
		uid = new string[itemCount];
		enable = new ushort[itemCount];
		ndiName = new string[itemCount];
		group = new string[itemCount];
		enableFull = new ushort[itemCount];
		discoveryServerEnable = new ushort[itemCount];
		audioStandard = new ushort[itemCount];
		mode = new ushort[itemCount];
		multicastTtl = new ushort[itemCount];
		multicastNetPrefix = new string[itemCount];
		multicastNetmask = new string[itemCount];
		failoverEnable = new ushort[itemCount];
		failoverNdiName = new string[itemCount];
		failoverUrl = new string[itemCount];
		webControl = new ushort[itemCount];
		enableLogo = new ushort[itemCount];
		reportModuleName = new string[itemCount];
		reportModuleType = new string[itemCount];
		reportNdiName = new string[itemCount];
		reportNumClients = new string[itemCount];
		for(int i = 0; i < itemCount; ++i)
		{
			uid[i] = stru.ndi[i].uid;
			// Exact "True" or "true" maps to 1; other spellings, empty text and null map to 0. The
			// same rule applies to enableFull, discoveryServerEnable, failoverEnable, webControl
			// and enableLogo.
			if(stru.ndi[i].enable == "True" || stru.ndi[i].enable == "true") 
				enable[i] = 0x0001;
			else 
				enable[i] = 0x0000;
			ndiName[i] = stru.ndi[i].ndiName;
			group[i] = stru.ndi[i].group;
			if(stru.ndi[i].enableFull == "True" || stru.ndi[i].enableFull == "true")
				enableFull[i] = 0x0001;
			else 
				enableFull[i] = 0x0000;
			if(stru.ndi[i].discoveryServerEnable == "True" || stru.ndi[i].discoveryServerEnable == "true")
				discoveryServerEnable[i] = 0x0001;
			else 
				discoveryServerEnable[i] = 0x0000;
			// Numeric settings are copied as the reply holds them, with no range check.
			audioStandard[i] = stru.ndi[i].audioStandard;
			mode[i] = stru.ndi[i].mode;
			multicastTtl[i] = stru.ndi[i].multicastTtl;
			multicastNetPrefix[i] = stru.ndi[i].multicastNetPrefix;
			multicastNetmask[i] = stru.ndi[i].multicastNetmask;
			if(stru.ndi[i].failoverEnable == "True" || stru.ndi[i].failoverEnable == "true")
				failoverEnable[i] = 0x0001;
			else 
				failoverEnable[i] = 0x0000;
			failoverNdiName[i] = stru.ndi[i].failoverNdiName;
			failoverUrl[i] = stru.ndi[i].failoverUrl;
			if(stru.ndi[i].webControl == "True" || stru.ndi[i].webControl == "true")
				webControl[i] = 0x0001;
			else 
				webControl[i] = 0x0000;
			if(stru.ndi[i].enableLogo == "True" || stru.ndi[i].enableLogo == "true")
				enableLogo[i] = 0x0001;
			else 
				enableLogo[i] = 0x0000;
			// Report values stay text and require a non-null report object on each entry.
			reportModuleName[i] = stru.ndi[i].report.moduleName;
			reportModuleType[i] = stru.ndi[i].report.moduleType;
			reportNdiName[i] = stru.ndi[i].report.ndiName;
			reportNumClients[i] = stru.ndi[i].report.numClients;
		}
	}

	public ushort GetItemCount() { return itemCount; }
}
}
