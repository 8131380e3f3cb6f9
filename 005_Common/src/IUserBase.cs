namespace Common
{
    /// <summary>The signed-in user a connection context carries.</summary>
    public interface IUserBase
    {
    }
}
