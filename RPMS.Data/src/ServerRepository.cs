using RPMS.Domain.Interfaces;
using System.Transactions;

namespace RPMS.Data
{
    public class ServerRepository : IServer
    {
        private MySqlGenericCommands mySqlGenericCommands;

        public ServerRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        /// <summary>
        /// Runs the test first, then replaces the shared Factory instance. A failed test, or an
        /// exception from it, leaves the current connection in place.
        /// </summary>
        public bool ApplyConnection(string connectionName)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                if (!TestConnection(connectionName))
                    return false;
                Factory.mySqlGenericCommands = new MySqlGenericCommands(connectionName);

                scope.Complete();
                return true;
            }
        }

        /// <summary>
        /// Replaces this repository's own commands object, so later calls through it use the new
        /// connection name.
        /// </summary>
        public bool TestConnection(string connectionName)
        {
            // Refresh/Renew MySql Connection

            mySqlGenericCommands = new MySqlGenericCommands(connectionName);
            return mySqlGenericCommands.TestConnection(connectionName);
        }


    }
}
