/*
 * Reads the province table through the injected IDbGenericCommands helper. Only GetRecords does
 * any work, returning all rows. IdExist, GetRecordsBySearch, GetRecordByID, Insert, Update and
 * Delete all throw NotImplementedException.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Data;

namespace RPMS.Data
{
    public class ProvinceRepository : IProvince, IRepository<ProvinceModel>
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// No method in this class reads this constant, so renaming the table means editing the SQL
        /// in GetRecords itself.
        /// </summary>
        private const string tableName = "province";

        public ProvinceRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        /// <summary>
        /// Returns all provinces; the query names the table directly instead of using the tableName
        /// constant, so both must match.
        /// </summary>
        public DataTable GetRecords()
        {
            try
            {
                string sql = "SELECT * FROM province";

                var dt = new DataTable();

                // A new empty DataTable is handed to Fill on each call, and the table Fill returns
                // goes back to the caller.
                return _dbGenericCommands.Fill(sql, dt);
            }
            catch (Exception)
            {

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

        public bool Insert(ProvinceModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(ProvinceModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<ProvinceModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
}
