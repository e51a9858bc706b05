/*
 * Reads municipality rows through the IDbGenericCommands interface, unlike the other repositories,
 * which take the concrete MySQL class. Only GetRecords, which returns the whole table, and
 * GetMunicipalityID are implemented. GetMunicipalityID turns the first id the table returns into a
 * one-entry dictionary.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Data
{
    public class MunicipalityRepository : IMunicipality, IRepository<MunicipalityModel>
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tableName = "municipalities";
        public MunicipalityRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecords()
        {
            try
            {
                // Selects all columns of every municipality row without a filter.
                string mysquery = "SELECT * FROM municipalities";
                DataTable dt = new DataTable();
                return _dbGenericCommands.Fill(mysquery, dt);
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

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            throw new NotImplementedException();
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        public bool Insert(MunicipalityModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Update(MunicipalityModel entity)
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<MunicipalityModel> entityList)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns {"id": value} from the first row the server returns, since there is no WHERE or
        /// ORDER BY, or an empty dictionary when the table has no rows.
        /// </summary>
        public Dictionary<string, string> GetMunicipalityID()
        {

            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            object[][] parameters = new object[][]
                    {
                        new object[] { "@id", DbType.Int32, 1 }
                    };

            string mysquery = $"SELECT id FROM {tableName}";
            using (DataTable data = _dbGenericCommands.ExecuteReader(mysquery, parameters))
            {
                if (data.Rows.Count < 1)
                {
                    return dictionary;
                }

                // Column index 0 is used, which is id because the query selects only that column.
                dictionary.Add("id", data.Rows[0][0].ToString());
            }
            return dictionary;
        }

    }
}
