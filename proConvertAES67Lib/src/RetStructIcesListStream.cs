/*
 * Reply listing Ices streams, each with room, content-type and an is-magewell value held as a
 * string; RetStructIcesListStream adds the list to RetStruct's members.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class IcesStreamItem
    {
        public string room;
        [JsonProperty(PropertyName = "content-type")]
        public string contentType;
        [JsonProperty(PropertyName = "is-magewell")]
        public string isMagewell;
    }
    public class RetStructIcesListStream : RetStruct
    {
        public List<IcesStreamItem> streams;
    }
}
