/*
 * Reads the property_class table. GetRecords returns every row, and IdExist reports whether an id
 * is present. Both run through the injected IDbGenericCommands helper and rethrow its exceptions
 * unchanged. The remaining IRepository members throw NotImplementedException, so this class offers
 * no insert, update, delete, search or single-record read.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Data;

namespace RPMS.Data
{
    public class PropertyClassRepository : IPropertyClass, IRepository<PropertyClassModel>
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Concatenated into the SQL text rather than passed as a parameter, so it must match the
        /// table name exactly.
        /// </summary>
        private readonly string tableName = "property_class";

        public PropertyClassRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public DataTable GetRecords()
        {
            try
            {
                string sql = "SELECT * FROM " + tableName;

                var dt = new DataTable();

                return _dbGenericCommands.Fill(sql, dt);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// True when a property class with this id exists; an id that is not present gives an empty
        /// scalar and false.
        /// </summary>
        public bool IdExist(int id)
        {
            try
            {
                // The id is sent as Int32, so any int value can be passed without narrowing.
                object[][] paramList =
                {
                    new object[] { "@id", DbType.Int32, id }
                };

                // Selecting the id itself means a found row always yields a non-empty string.
                string sql = "SELECT id FROM " + tableName + " WHERE id = @id";

                // For example, with id 3 present the scalar is "3", which is non-empty, so the
                // method returns true.
                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(sql, paramList)))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }

            return false;
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(PropertyClassModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(PropertyClassModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<PropertyClassModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
}
