namespace RemotingUtility
{
    /// <summary>
    /// Hands out the data access that every form uses (User.RemotingFactory).
    /// </summary>
    public interface IRemotingFactory
    {
        IRDataAccess CreatePDataAccess();
    }
}
