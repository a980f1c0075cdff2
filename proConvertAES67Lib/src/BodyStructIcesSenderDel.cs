/*
 * JSON body that carries only the uid of one Ices sender entry.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructIcesSenderDel
    {
        public string uid;
    }
}
