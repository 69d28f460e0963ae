namespace EventStore.Client
{
    /// <summary>
    /// A user name and password, sent with every call as HTTP Basic authorization.
    /// </summary>
    public class UserCredentials
    {
        internal string Username { get; }

        internal string Password { get; }

        public UserCredentials(string username, string password)
        {
            Username = username;
            Password = password;
        }
    }
}
