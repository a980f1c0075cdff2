/*
 * Flattens an NDI receiver reply into parallel arrays, one slot per receiver entry, so entry i's
 * values sit at index i of every array. The constructor takes the reply's top-level strings and
 * clamps the entry count to MAX_ITEM_COUNT. It then sizes all arrays to that count and fills them
 * in one pass, converting four text flags to ushort 1/0. GetItemCount reports the clamped length,
 * and Dispose, also run from the finalizer, drops the array references.
 */
using System;
using System.Linq;
using Crestron.SimplSharp;

namespace proConvertAES67Lib
{
public class NdiReceiverInfoArg : System.EventArgs
{
	/// <summary>
	/// Read when an instance is constructed, so changing this shared value affects only args built
	/// afterwards.
	/// </summary>
	public static ushort MAX_ITEM_COUNT = 150;
	/// <summary>
	/// Stays 0 for the parameterless constructor, whose arrays are left null.
	/// </summary>
	ushort itemCount = 0;
	public string discoveryServer;
	public string group;
	public string extraIps;
	public string[] uid;
	public ushort[] enable;
	public ushort[] isFind;
	public string[] alias;
	public string[] ndiName;
	public string[] url;
	public ushort[] audioStandard;
	public ushort[] bufferDuration;
	public string[] headroomDb;
	public string[] formatSampleRate;
	public string[] formatChannelNum;
	public string[] formatBitDepth;
	public string[] reportAudioJitter;
	public string[] reportAudioKbps;
	public ushort[] reportIsConnected;
	public string[] reportLivingTimeMs;
	public string[] reportModuleName;
	public string[] reportModuleType;
	public string[] reportVideoJitter;
	public string[] reportVideoKbps;
	public NdiReceiverInfoArg()
	{
	}
	~NdiReceiverInfoArg()
	{
		this.Dispose();
	}
	/// <summary>
	/// Only the per-entry arrays are cleared; itemCount and the three top-level strings keep their
	/// values, so GetItemCount still reports a length after the arrays are gone.
	/// </summary>
	public virtual void Dispose()
	{
		uid = null;
		enable = null;
		isFind = null;
		alias = null;
		ndiName = null;
		url = null;
		audioStandard = null;
		bufferDuration = null;
		headroomDb = null;
		formatSampleRate = null;
		formatChannelNum = null;
		formatBitDepth = null;
		reportAudioJitter = null;
		reportAudioKbps = null;
		reportIsConnected = null;
		reportLivingTimeMs = null;
		reportModuleName = null;
		reportModuleType = null;
		reportVideoJitter = null;
		reportVideoKbps = null;
	}
	public NdiReceiverInfoArg(RetStructNdiReceiverInfo stru)
	{
		discoveryServer = stru.discoveryServer;
		group = stru.group;
		extraIps = stru.extraIps;
		// Example: a reply listing 200 receivers yields arrays of 150, and entries 150 to 199 are
		// dropped; an empty list gives zero-length arrays and the loop never runs.
		itemCount = (ushort)stru.ndi.Count();
		if(itemCount > MAX_ITEM_COUNT)
			itemCount = MAX_ITEM_COUNT;
		uid = new string[itemCount];
		enable = new ushort[itemCount];
		isFind = new ushort[itemCount];
		alias = new string[itemCount];
		ndiName = new string[itemCount];
		url = new string[itemCount];
		audioStandard = new ushort[itemCount];
		bufferDuration = new ushort[itemCount];
		headroomDb = new string[itemCount];
		formatSampleRate = new string[itemCount];
		formatChannelNum = new string[itemCount];
		formatBitDepth = new string[itemCount];
		reportAudioJitter = new string[itemCount];
		reportAudioKbps = new string[itemCount];
		reportIsConnected = new ushort[itemCount];
		reportLivingTimeMs = new string[itemCount];
		reportModuleName = new string[itemCount];
		reportModuleType = new string[itemCount];
		reportVideoJitter = new string[itemCount];
		reportVideoKbps = new string[itemCount];
		for(int i = 0; i < itemCount; ++i)
		{
			uid[i] = stru.ndi[i].uid;
			// A flag counts as set only for the exact text "True" or "true"; any other value, null
			// included, gives 0.
			if(stru.ndi[i].enable == "True" || stru.ndi[i].enable == "true")
				enable[i] = 0x0001;
			else
				enable[i] = 0x0000;
			if(stru.ndi[i].isFind == "True" || stru.ndi[i].isFind == "true")
				isFind[i] = 0x0001;
			else
				isFind[i] = 0x0000;
			alias[i] = stru.ndi[i].alias;
			ndiName[i] = stru.ndi[i].ndiName;
			url[i] = stru.ndi[i].url;
			audioStandard[i] = stru.ndi[i].audioStandard;
			bufferDuration[i] = stru.ndi[i].bufferDuration;
			headroomDb[i] = stru.ndi[i].headroomDb;
			// Format and report fields are read from nested objects on each entry, which must be
			// non-null for this access to succeed.
			formatSampleRate[i] = stru.ndi[i].format.sampleRate;
			formatChannelNum[i] = stru.ndi[i].format.channelNum;
			formatBitDepth[i] = stru.ndi[i].format.bitDepth;
			reportAudioJitter[i] = stru.ndi[i].report.audioJitter;
			reportAudioKbps[i] = stru.ndi[i].report.audioKbps;
			if(stru.ndi[i].report.isConnected == "True" || stru.ndi[i].report.isConnected == "true")
				reportIsConnected[i] = 0x0001;
			else
				reportIsConnected[i] = 0x0000;
			reportLivingTimeMs[i] = stru.ndi[i].report.livingTimeMs;
			reportModuleName[i] = stru.ndi[i].report.moduleName;
			reportModuleType[i] = stru.ndi[i].report.moduleType;
			reportVideoJitter[i] = stru.ndi[i].report.videoJitter;
			reportVideoKbps[i] = stru.ndi[i].report.videoKbps;
		}
	}

	public ushort GetItemCount() { return itemCount; }
}
}
