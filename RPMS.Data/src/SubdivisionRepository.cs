/*
 * Records subdivision requests for real properties, approves them, and searches the ones still
 * pending. Insert adds a pending_subdivision row keyed by a real-property id, and Update clears
 * that row's is_pending flag. GetViewRecordsBySearch reads view_real_properties but keeps only
 * rows whose is_pending is 1, so an approved property no longer appears in that search. Every
 * statement runs through the injected IDbGenericCommands with named parameters.
 */
using System;
using System.Data;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    public partial class SubdivisionRepository : ISubdivision
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tableName = "pending_subdivision";
        private const string viewTableName = "view_real_properties";

        public SubdivisionRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public bool Insert(SubdivisionModel entity)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@real_properties_id", DbType.Int32, entity.RealPropertiesID}
                };

                string query = "INSERT INTO pending_subdivision (real_properties_id)" +
                " VALUES (@real_properties_id)";

                // Returns whatever ExecuteNonQuery reports. Only real_properties_id is written, so
                // every other column is left to the database's default or NULL.
                return _dbGenericCommands.ExecuteNonQuery(query, param);

            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace intact, so
                // callers see the database error unchanged.
                throw;
            }

        }

        public bool Update(SubdivisionModel entity)
        {
            //Approved the subdivision
            try
            {
                object[][] param = new object[][] {
                    new object[] { "@real_properties_id", DbType.Int32,  entity.RealPropertiesID},
                };

                // The row is matched by real_properties_id rather than by a row id, so every
                // pending_subdivision row for that property is cleared at once.
                string query = "UPDATE pending_subdivision SET is_pending = 0 WHERE real_properties_id = @real_properties_id";
                return _dbGenericCommands.ExecuteNonQuery(query, param);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetViewRecordsBySearch(string txtSearch)
        {
            try
            {
                // The search text is wrapped in % on both sides for a contains-match. A null or
                // empty search gives "%%", which matches every non-null value, and any % or _ the
                // user types acts as a wildcard.
                object[][] param = new object[][]
                {
                        new object[] {"@searchText", DbType.String, "%" + txtSearch + "%"}
                };
                // The one @searchText parameter is reused in every LIKE. LIMIT 30 caps the result,
                // and because there is no ORDER BY, the database decides which 30 rows come back.
                string query = "SELECT * FROM " + viewTableName + " WHERE is_pending = 1 AND (complete_arp_no LIKE @searchText OR pin LIKE @searchText OR owner_name LIKE @searchText OR owner_address LIKE @searchText OR owner_contact LIKE @searchText OR owner_tin LIKE @searchText OR admin_name LIKE @searchText OR admin_name LIKE @searchText OR admin_contact LIKE @searchText OR admin_tin LIKE @searchText OR memoranda LIKE @searchText OR owner_type LIKE @searchText OR title_cert LIKE @searchText OR survey_no LIKE @searchText OR lot_no LIKE @searchText OR block_no LIKE @searchText) LIMIT 30";

                DataTable dtb = new();

                return _dbGenericCommands.FillWithParameters(query, dtb, param);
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

        public DataTable GetRecords()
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

        public bool Delete(List<SubdivisionModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
}
