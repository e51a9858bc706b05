/*
 * Declares connection test and apply operations by connection name, each returning bool.
 */
namespace RPMS.Domain.Interfaces
{
   public interface IServer
    {
        #region Queries
        bool TestConnection(string connectionName);
        bool ApplyConnection(string connectionName);
        #endregion
    }
}
