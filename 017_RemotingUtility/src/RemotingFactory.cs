using HX.PDataAccess;

namespace RemotingUtility
{
    /// <summary>
    /// Creates the data access in this process (User.RemotingFactory).
    /// </summary>
    public class RemotingFactory : IRemotingFactory
    {
        public IRDataAccess CreatePDataAccess()
        {
            return new PDataAccess();
        }
    }
}
