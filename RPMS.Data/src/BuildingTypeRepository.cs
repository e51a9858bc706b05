/*
 * Reads the building structural type table. GetRecords returns all its rows and columns through
 * the shared IDbGenericCommands helper as one DataTable, and the catch rethrows any failure
 * unchanged.
 */
using RPMS.Domain.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    public class BuildingTypeRepository : IBuildingType
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// GetRecords reads this table.
        /// </summary>
        private const string tableName = "building_structural_type";
        public BuildingTypeRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<IBuildingType> entityList)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecords()
        {
            try
            {
                // With SELECT * and no ORDER BY, the rows come back in whatever order the database
                // returns them, and the columns follow the table definition.
                string sql = $"SELECT * FROM {tableName}";
                return _dbGenericCommands.Fill(sql, new DataTable());
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(IBuildingType entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(IBuildingType entity)
        {
            throw new NotImplementedException();
        }
    }
}
