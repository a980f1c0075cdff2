using System.Collections.Generic;

namespace proConvertAES67Lib
{
    public class UserItem
    {
        public string username;
        public string group;
    }

    /// <summary>
    /// One entry per account on the device.
    /// </summary>
    public class RetStructGetUsers : RetStruct
    {
        public List<UserItem> users;
    }
}
