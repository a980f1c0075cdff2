/*
 * JSON body that carries only the uid of one source entry.
 */
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructSourceDel
    {
        public string uid;
    }
}
