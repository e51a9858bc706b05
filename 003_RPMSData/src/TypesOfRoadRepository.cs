using System;
using System.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    public partial class TypesOfRoadRepository : ITypesOfRoad
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private readonly string tableName = "type_of_roads";

        public TypesOfRoadRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public DataTable GetRecords()
        {
            try
            {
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
