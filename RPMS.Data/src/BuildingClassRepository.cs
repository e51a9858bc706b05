/*
 * Reads building classes through the injected IDbGenericCommands helper, which runs the SQL text
 * and fills the DataTable passed to it.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    public class BuildingClassRepository : IBuildingClass
    {
        private readonly IDbGenericCommands _dbGenericCommands;

        private const string tableName = "building_class";

        public BuildingClassRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<BuildingClassModel> entityList)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns every column of every building_class row in a new DataTable that Fill populates
        /// and returns. There is no ORDER BY, so row order is whatever the database yields.
        /// </summary>
        public DataTable GetRecords()
        {
            try
            {
                var commandString = "SELECT * FROM building_class";
                var dataTable = new DataTable();

                return _dbGenericCommands.Fill(commandString, dataTable);
            }
            catch (Exception)
            {

                // Rethrows the same exception with its original stack trace, adding no handling of
                // its own.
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

        public bool Insert(BuildingClassModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(BuildingClassModel entity)
        {
            throw new NotImplementedException();
        }
    }
}
