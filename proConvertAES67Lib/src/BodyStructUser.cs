using Newtonsoft.Json;

namespace proConvertAES67Lib
{
    /// <summary>
    /// Names a user and its password, for adding a user and for setting a user's password; the
    /// password goes out in the hashed form that login sends.
    /// </summary>
    public class BodyStructUser
    {
        public string username;
        public string password;
    }

    /// <summary>
    /// Only the username is sent to name the user to delete.
    /// </summary>
    public class BodyStructUserDel
    {
        public string username;
    }

    /// <summary>
    /// Changes the logged-in user's password; both passwords go out hashed.
    /// </summary>
    public class BodyStructUserChangePassword
    {
        public string password;
        [JsonProperty(PropertyName = "new-password")]
        public string newPassword;
    }
}
