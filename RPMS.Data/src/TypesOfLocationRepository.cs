/*
 * Returns every row of type_of_location as a DataTable, read through the injected
 * IDbGenericCommands.
 */
using System;
using System.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    public partial class TypesOfLocationRepository : ITypesOfLocation
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private readonly string tableName = "type_of_location";

        public TypesOfLocationRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public DataTable GetRecords()
        {
            try
            {
                // There is no filter or ORDER BY, so the database decides the row order.
                string query = "SELECT * FROM " + tableName;

                DataTable dtb = new();

                return _dbGenericCommands.Fill(query, dtb);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
