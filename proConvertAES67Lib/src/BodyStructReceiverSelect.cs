/*
 * JSON body with a single UInt16 type value and no other fields.
 */
using System;
using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    public class BodyStructReceiverSelect
    {
        public UInt16 type;
    }
}
