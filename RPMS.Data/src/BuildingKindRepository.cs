/*
 * Manages the kinds_of_buildings lookup table, whose rows carry an id and a bldg_name, through the
 * injected IDbGenericCommands helper. Reads return DataTables or a string dictionary, and writes
 * return the helper's bool. Insert and Update do not check names themselves. The two NameExist
 * overloads check for an existing bldg_name: one looks across all rows, and the other excludes a
 * given id.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    public class BuildingKindRepository : IBuildingKind
    {
        private readonly IDbGenericCommands _dbGenericCommands;

        private const string tableName = "kinds_of_buildings";

        public BuildingKindRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deletes every listed kind by id inside one TransactionScope. An exception from any
        /// delete skips Complete, and disposal aborts the batch. An empty list returns true with
        /// nothing deleted.
        /// </summary>
        public bool Delete(List<BuildingKindModel> entityList)
        {
            try
            {
                using (TransactionScope trans = new TransactionScope())
                {
                    foreach (var entity in entityList)
                    {
                        var parameters = new[]
                        {
                            new object[] { "@id", DbType.Int16, entity.Id}
                        };

                        var commandString = "DELETE FROM kinds_of_buildings WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
                    }

                    trans.Complete();

                    return true;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Reads columns by position, so index 0 is id and index 1 is bldg_name only because of the
        /// SELECT order. An empty dictionary is returned when the id is missing.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> record = new Dictionary<string, string>();

            try
            {
                var parameters = new[]
                {
                    new object[] { "@id", DbType.Int32, Id}
                };

                var commandString = "SELECT id, bldg_name FROM kinds_of_buildings WHERE id = @id";

                using (DataTable dataTable = _dbGenericCommands.ExecuteReader(commandString, parameters))
                {
                    if (dataTable.Rows.Count < 1) return record;

                    record.Add("id", dataTable.Rows[0][0].ToString());
                    record.Add("bldg_name", dataTable.Rows[0][1].ToString());
                }
            }
            catch (Exception)
            {

                throw;
            }

            return record;
        }

        /// <summary>
        /// Returns every column of every kind, sorted by bldg_name, in a new DataTable.
        /// </summary>
        public DataTable GetRecords()
        {
            try
            {
                var commandString = "SELECT * FROM kinds_of_buildings ORDER BY bldg_name";

                return _dbGenericCommands.Fill(commandString, new DataTable());
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Wraps the text in % wildcards, so "res" becomes "%res%" and matches anywhere in
        /// bldg_name. A % or _ typed by the user also acts as a wildcard. An empty or null string
        /// becomes "%%" and matches every row.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@searchText", DbType.String, "%" + searchText + "%" }
                };

                var commandString = "SELECT * FROM kinds_of_buildings WHERE bldg_name LIKE @searchText";
                var dataTable = new DataTable();

                return _dbGenericCommands.FillWithParameters(commandString, dataTable, parameters);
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

        /// <summary>
        /// Writes only bldg_name, leaving id to the table. Returns the helper's bool.
        /// </summary>
        public bool Insert(BuildingKindModel entity)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@BuildName", DbType.String, entity.BuildingName }
                };

                var commandString = "INSERT INTO kinds_of_buildings (bldg_name) VALUES (@BuildName)";

                return _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Treats any non-empty scalar from the exact-name query as a match, and a null or empty
        /// one as no match.
        /// </summary>
        public bool NameExist(string name)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@BldgName", DbType.String, name }
                };

                var commandString = "SELECT * FROM kinds_of_buildings WHERE bldg_name = @BldgName ";

                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(commandString, parameters)))
                    return true;
            }
            catch (Exception)
            {

                throw;
            }

            return false;
        }

        /// <summary>
        /// Same check, but ignores the row with the given id. Renaming id 5 to the name it already
        /// holds is therefore not a conflict, while a name already held by id 8 is.
        /// </summary>
        public bool NameExist(string name, int id)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@id", DbType.String, id},
                    new object[] { "@BuildingName", DbType.String, name }
                };

                var commandString = "SELECT * FROM kinds_of_buildings WHERE id <> @id AND bldg_name=@BuildingName";

                if (!string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(commandString, parameters)))
                    return true;
            }
            catch (Exception)
            {

                throw;
            }

            return false;
        }

        /// <summary>
        /// Changes bldg_name of the kind whose id matches entity.Id and returns the helper's bool.
        /// </summary>
        public bool Update(BuildingKindModel entity)
        {
            try
            {
                var parameters = new[]
                {
                    new object[] { "@id", DbType.Int32, entity.Id},
                    new object[] { "@BldgName", DbType.String, entity.BuildingName }
                };

                var commandString = "UPDATE kinds_of_buildings SET bldg_name = @BldgName WHERE id = @id";

                return _dbGenericCommands.ExecuteNonQuery(commandString, parameters);
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
