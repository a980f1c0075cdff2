/*
 * JSON reply shapes listing channel counts for Uac transmit and receive, the stream names per kind
 * for live transmit, and typed live receive entries. Channel counts are strings throughout.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace proConvertAES67Lib
{
    public class UacTx
    {
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
    }

    public class UacRx
    {
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
    }

    public class LiveTx
    {
        //存储子码流发送源的名称
        public List<string> ndi;
        public List<string> srt;
        public List<string> ices;
    }
    
    public class LiveRxItem
    {
        //子码流类型，0代表NDI，1代表SRT，2代表Icecast以及其他流
        public UInt16 type;
        //子码流类型的名称
        public string name;
        //每个子码流所输出的声道数
        [JsonProperty(PropertyName = "channel-num")]
        public string channelNum;
    }

    /// <summary>
    /// LiveRx groups LiveRxItem entries under one type code, and each item repeats its own type.
    /// </summary>
    public class LiveRx
    {
        //子码流类型，0代表NDI，1代表SRT，2代表Icecast以及其他流
        public UInt16 type;
        //子码流类型的名称，以及该屏幕设置的输出声道数
        public List<LiveRxItem> lives;
    }
}
