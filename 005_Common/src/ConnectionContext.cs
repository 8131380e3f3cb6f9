namespace Common
{
    /// <summary>The context of the current connection: who is signed in.</summary>
    public class ConnectionContext
    {
        public static ConnectionContext Current { get; set; }

        public IUserBase User { get; protected set; }
    }
}
