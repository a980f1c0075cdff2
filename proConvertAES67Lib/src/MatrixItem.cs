/*
 * One row of a mixing matrix as JSON: a transmit channel's number, mute and volume, plus lists of
 * mix selection, receive mute and receive volume. Mute states are strings, not booleans.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class MatrixItem
    {
        //每通道的发送通道编号
        [JsonProperty(PropertyName = "tx-no")]
        public UInt16 txNo;
        //每通道的发送静音状态
        [JsonProperty(PropertyName = "tx-mute")]
        public string txMute;
        //每通道的发送音量信息
        [JsonProperty(PropertyName = "tx-volume")]
        public UInt16 txVolume;
        //0未选中，1选中
        [JsonProperty(PropertyName = "mix-state")]
        public List<UInt16> mixState;
        //true：开启静音，false：关闭静音
        [JsonProperty(PropertyName = "rx-mute")]
        public List<string> rxMute;
        /// <summary>
        /// rx-volume, rx-mute and mix-state are separate lists; nothing here keeps their lengths
        /// equal.
        /// </summary>
        [JsonProperty(PropertyName = "rx-volume")]
        public List<UInt16> rxVolume;
    }
}
