/*
 * JSON body that carries only the uid of one Ices receiver entry.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructIcesReceiverDel
    {
        public string uid;
    }
}
