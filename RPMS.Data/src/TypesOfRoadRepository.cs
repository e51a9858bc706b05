/*
 * Lists the road types held in type_of_roads, running the query through the IDbGenericCommands
 * instance given to the constructor.
 */
using System;
using System.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    public partial class TypesOfRoadRepository : ITypesOfRoad
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Only GetRecords uses this table name in its query.
        /// </summary>
        private readonly string tableName = "type_of_roads";

        public TypesOfRoadRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        /// <summary>
        /// Returns every column and every row of type_of_roads, with no ORDER BY, unlike
        /// GetTypeOfRoadsID in the adjustment repository, which selects only id and type_of_road
        /// and sorts them by name.
        /// </summary>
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
                // Any database error reaches the caller unchanged, with its original stack trace.
                throw;
            }
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(TypesOfRoad entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(TypesOfRoad entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<TypesOfRoad> entityList)
        {
            throw new NotImplementedException();
        }

        public bool NameExist(string name)
        {
            throw new NotImplementedException();
        }

        public bool NameExist(string name, int id)
        {
            throw new NotImplementedException();
        }
    }
}
