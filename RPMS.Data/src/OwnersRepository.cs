/*
 * Manages owner records in the owners table, each linked to an owner type through owner_types_id
 * and stamped with the id of the user who created or last edited it. Writes and list queries use
 * the owners table, while GetRecordByID reads view_owners so it can return the owner type's code
 * and name along with the owner's own fields. Calls go through the injected IDbGenericCommands
 * with parameter triples of name, DbType and value, and lookups return either an empty-or-filled
 * dictionary or a DataTable. NameExist, with an id overload for edits, lets callers reject
 * duplicate owner names, and Delete runs its deletes inside one transaction.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    /// <summary>
    /// Internal, so only code in this assembly can construct it.
    /// </summary>
    internal class OwnersRepository : IOwners, IRepository<OwnersModel>
    {
        /// <summary>
        /// Runs each statement; the repository keeps no other mutable state.
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tableName = "owners";
        private const string viewTableName = "view_owners";

        public OwnersRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        /// <summary>
        /// Deletes each owner by Id within one TransactionScope and calls Complete only after the
        /// loop finishes, so a failure partway rolls back the deletes that enlisted in it. An empty
        /// list returns true with nothing deleted.
        /// </summary>
        public bool Delete(List<OwnersModel> entityList)
        {
            try
            {
                using(TransactionScope transactionScope = new TransactionScope())
                {
                    foreach (OwnersModel owners in entityList)
                    {
                        object[][] paramList = {
                        new object[]{ "@id", DbType.Int32, owners.Id }
                    };

                        string sql = "DELETE FROM owners WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(sql, paramList);
                    }
                    transactionScope.Complete();

                    return true;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Reads one owner from view_owners into a dictionary keyed by column name, fourteen keys
        /// in all, without the owner's own id. Columns are read by name, so their order in the view
        /// does not matter, but renaming one means changing both the SELECT and the key here. NULL
        /// values such as an unset updated_at come back as empty strings because DBNull.ToString
        /// returns "". No row gives an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string,string> data = new Dictionary<string,string>();
            try
            {
                 object[][] paramList = {
                    new object[]{ "@id", DbType.Int32, Id }
                };

                string sql = "SELECT owner_types_id, code, owner_type, owner_name, tin, contact_no, street, barangay, city_or_municipality, province, created_at, created_by, updated_at, updated_by FROM view_owners WHERE id = @id";

                using (DataTable dataTable = _dbGenericCommands.ExecuteReader(sql, paramList))
                {
                    if(dataTable.Rows.Count < 1)
                    {
                        return data;
                    }

                    data.Add("owner_types_id", dataTable.Rows[0]["owner_types_id"].ToString());
                    data.Add("code", dataTable.Rows[0]["code"].ToString());
                    data.Add("owner_type", dataTable.Rows[0]["owner_type"].ToString());
                    data.Add("owner_name", dataTable.Rows[0]["owner_name"].ToString());
                    data.Add("tin", dataTable.Rows[0]["tin"].ToString());
                    data.Add("contact_no", dataTable.Rows[0]["contact_no"].ToString());
                    data.Add("street", dataTable.Rows[0]["street"].ToString());
                    data.Add("barangay", dataTable.Rows[0]["barangay"].ToString());
                    data.Add("city_or_municipality", dataTable.Rows[0]["city_or_municipality"].ToString());
                    data.Add("province", dataTable.Rows[0]["province"].ToString());
                    data.Add("created_at", dataTable.Rows[0]["created_at"].ToString());
                    data.Add("created_by", dataTable.Rows[0]["created_by"].ToString());
                    data.Add("updated_at", dataTable.Rows[0]["updated_at"].ToString());
                    data.Add("updated_by", dataTable.Rows[0]["updated_by"].ToString());
                }
            }
            catch (Exception)
            {

                throw;
            }
            return data;
        }

        /// <summary>
        /// Returns all rows of the owners table, across every owner type.
        /// </summary>
        public DataTable GetRecords()
        {
            try
            {
                string sql = "SELECT * FROM owners";

                var dt = new DataTable();

                return _dbGenericCommands.Fill(sql, dt);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Lists the owners that belong to one owner type; the sbyte id limits the values to -128
        /// through 127.
        /// </summary>
        public DataTable GetRecordsPerOwnerTypesID(sbyte ownerTypeID)
        {
            try
            {
                object[][] paramList =
                {
                    new object[]{ "@owner_types_id", DbType.SByte, ownerTypeID }
                };

                string sql = "SELECT * FROM owners WHERE owner_types_id = @owner_types_id";

                var dt = new DataTable();

                return _dbGenericCommands.FillWithParameters(sql, dt, paramList);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Limits a substring search to one owner type by matching the text, wrapped as "%text%",
        /// against seven text columns joined with OR. The parentheses matter: AND binds tighter
        /// than OR, so without them only the owner_name test would be tied to the owner type and
        /// matches in other columns would come from any type. Null or empty text becomes "%%",
        /// which returns the type's owners that have at least one non-null searched column.
        /// </summary>
        public DataTable GetRecordsBySearch(sbyte ownerTypeID, string searchText)
        {
            try
            {
                object[][] paramList =
                {
                    new object[]{ "@owner_types_id", DbType.SByte, ownerTypeID },
                    new object[]{ "@search_text", DbType.String, "%" + searchText + "%" }
                };

                string sql = "SELECT * FROM owners WHERE owner_types_id = @owner_types_id AND (owner_name LIKE @search_text OR tin LIKE @search_text OR contact_no LIKE @search_text OR street LIKE @search_text OR barangay LIKE @search_text OR city_or_municipality LIKE @search_text OR province LIKE @search_text)";

                var dt = new DataTable();

                return _dbGenericCommands.FillWithParameters(sql, dt, paramList);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// The parameters are built before any database call, so a null OwnerTypes or Users on the
        /// entity throws NullReferenceException and nothing is written. The owner type id and the
        /// creating user's id come from those nested models. id and created_at are not supplied by
        /// this statement.
        /// </summary>
        public bool Insert(OwnersModel entity)
        {
            try
            {
                object[][] paramList = 
                {
                    new object[] { "@owner_types_id", DbType.Byte, entity.OwnerTypes.Id },
                    new object[] { "@owner_name", DbType.String, entity.OwnerName},
                    new object[] { "@tin", DbType.String, entity.TIN },
                    new object[] { "@contact_no", DbType.String, entity.ContactNo },
                    new object[] { "@street", DbType.String, entity.Street},
                    new object[] { "@barangay", DbType.String, entity.Barangay },
                    new object[] { "@city_or_municipality", DbType.String, entity.CityOrMunicipality },
                    new object[] { "@province", DbType.String, entity.Province },
                    new object[] { "@created_by", DbType.Byte, entity.Users.Id },
                };

                string sql = "INSERT INTO owners (owner_types_id, owner_name, tin, contact_no, street, barangay, city_or_municipality, province, created_by) VALUES (@owner_types_id, @owner_name, @tin, @contact_no, @street, @barangay, @city_or_municipality, @province, @created_by)";

                return _dbGenericCommands.ExecuteNonQuery(sql, paramList);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Rewrites each editable column of the row matching entity.Id and records the editing user
        /// in updated_by. created_by is left unchanged and updated_at is not set here. As with
        /// Insert, OwnerTypes and Users must be non-null.
        /// </summary>
        public bool Update(OwnersModel entity)
        {
            try
            {
                object[][] paramList =
                {
                    new object[] { "@id", DbType.Int32, entity.Id},
                    new object[] { "@owner_types_id", DbType.Byte, entity.OwnerTypes.Id },
                    new object[] { "@owner_name", DbType.String, entity.OwnerName},
                    new object[] { "@tin", DbType.String, entity.TIN },
                    new object[] { "@contact_no", DbType.String, entity.ContactNo },
                    new object[] { "@street", DbType.String, entity.Street},
                    new object[] { "@barangay", DbType.String, entity.Barangay },
                    new object[] { "@city_or_municipality", DbType.String, entity.CityOrMunicipality },
                    new object[] { "@province", DbType.String, entity.Province },
                    new object[] { "@updated_by", DbType.Byte, entity.Users.Id }
                };

                string sql = "UPDATE owners SET owner_types_id = @owner_types_id, owner_name = @owner_name, tin = @tin, contact_no = @contact_no, street = @street, barangay = @barangay, city_or_municipality = @city_or_municipality, province = @province, updated_by = @updated_by WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(sql, paramList);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Runs the same seven-column substring search as the overload above, but across all owner
        /// types.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                object[][] paramList =
                {
                    new object[]{ "@search_text", DbType.String, "%" + searchText + "%" }
                };

                string sql = "SELECT * FROM owners WHERE (owner_name LIKE @search_text OR tin LIKE @search_text OR contact_no LIKE @search_text OR street LIKE @search_text OR barangay LIKE @search_text OR city_or_municipality LIKE @search_text OR province LIKE @search_text)";

                var dt = new DataTable();

                return _dbGenericCommands.FillWithParameters(sql, dt, paramList);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// True when some owner already has exactly this name; matching follows the database's
        /// comparison rules.
        /// </summary>
        public bool NameExist(string name)
        {
            try
            {
                object[][] paramList =
                {
                    new object[]{ "@name", DbType.String, name }
                };

                string sql = "SELECT owner_name FROM owners WHERE owner_name = @name";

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

        /// <summary>
        /// Looks for the name among other owners and skips the row with this id, so saving an owner
        /// under its current name is not flagged. Example: if owner 7 is named "X", NameExist("X",
        /// 7) is false unless another owner is also named "X".
        /// </summary>
        public bool NameExist(string name, int id)
        {
            try
            {
                object[][] paramList =
                {
                    new object[] { "@id", DbType.String, id },
                    new object[]{ "@name", DbType.String, name }
                };

                string sql = "SELECT owner_name FROM owners WHERE id <> @id AND owner_name = @name";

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

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }
    }
}
