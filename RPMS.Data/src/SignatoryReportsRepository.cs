/*
 * Returns all rows of the signatory_reports table through the injected IDbGenericCommands rather
 * than the concrete MySqlGenericCommands.
 */
using System;
using System.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    public class SignatoryReportsRepository : ISignatoryReports
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        const string tableName = "signatory_reports";

        public SignatoryReportsRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public DataTable GetRecords()
        {
            try
            {
                string txtQuery = $"SELECT * FROM {tableName}";
                return _dbGenericCommands.Fill(txtQuery, new DataTable());
            }
            catch (Exception)
            {
                // The bare throw rethrows with the stack trace intact, so callers see the same
                // exception as they would without the try block.
                throw;
            }

            

        }
    }
}
