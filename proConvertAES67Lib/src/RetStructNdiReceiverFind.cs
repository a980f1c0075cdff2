/*
 * Reply whose sources list reuses NdiFindItem, with ndi-name and url.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class RetStructNdiReceiverFind : RetStruct
    {
        public List<NdiFindItem> sources;
    }
}
