/*
 * Stores a percentage for each pairing of a location type and a location distance in
 * type_of_location_adjustment_factor, and returns the percentage for a given pair. The listing and
 * search queries join type_of_location and location_distance to show their names, and they render
 * the stored fraction as a whole-number percent string. GetRecordByID returns the raw column
 * values instead. Insert and Update take both foreign ids from the nested TypeOfLocation and
 * LocationDistance models. Delete removes several rows within one TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    public partial class TypesOfLocationAdjustmentFactorRepository : ITypesOfLocationAdjustmentFactor
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private readonly string tableName = "type_of_location_adjustment_factor";

        public TypesOfLocationAdjustmentFactorRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        public bool Delete(List<TypesOfLocationAdjustmentFactorModel> entityList)
        {
            try
            {
                // If any delete throws, Complete is never called, and disposing the scope rolls
                // back the deletes already made on enlisted connections.
                using (TransactionScope transactionScope = new())
                {
                    foreach (TypesOfLocationAdjustmentFactorModel entity in entityList)
                    {
                        object[][] param = new object[][] {
                            new object[] {"@id", DbType.Int16, entity.Id}
                        };

                        string query = "DELETE FROM " + tableName + " WHERE id = @id";

                        _dbGenericCommands.ExecuteNonQuery(query, param);
                    }

                    //complete the transaction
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
        /// Both ids must match together. A pair with no row returns decimal.Zero rather than
        /// throwing, so a caller cannot tell a missing row from a stored zero.
        /// </summary>
        public decimal GetPercentageByLocationAndDistance(sbyte typeOfLocationID, sbyte distanceID)
        {
            try
            {
                object[][] param = new object[][] {
                        new object[] {"@type_of_location_id", DbType.SByte, typeOfLocationID},
                        new object[] {"@location_distance_id", DbType.SByte, distanceID},
                    };

                string query = "SELECT percentage FROM " + tableName + " WHERE type_of_location_id = @type_of_location_id AND location_distance_id = @location_distance_id";

                string result = _dbGenericCommands.ExecuteScalar(query, param);

                if (!string.IsNullOrEmpty(result))
                {
                    // Convert.ToDecimal parses the scalar string using the current culture; for
                    // example, "0.10" becomes 0.10m.
                    return Convert.ToDecimal(result);
                }

            }
            catch (Exception)
            {
                throw;
            }

            return decimal.Zero;
        }

        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> dataRecord = new();

            try
            {
                object[][] param = new object[][] {
                        new object[] {"@id", DbType.Int32, Id}
                    };

                // The positional reads below assume the columns come in the order id,
                // type_of_location_id, location_distance_id, percentage.
                string query = "SELECT * FROM " + tableName + " WHERE id = @id";

                using DataTable dtb = _dbGenericCommands.ExecuteReader(query, param);
                if (dtb.Rows.Count < 1)
                {
                    return dataRecord;
                }

                dataRecord.Add("id", dtb.Rows[0][0].ToString());
                dataRecord.Add("type_of_location_id", dtb.Rows[0][1].ToString());
                dataRecord.Add("location_distance_id", dtb.Rows[0][2].ToString());
                // percentage is the raw stored value as text, such as "0.10", not the "10%" form
                // shown in the listings.
                dataRecord.Add("percentage", dtb.Rows[0][3].ToString());


            }
            catch (Exception)
            {
                throw;
            }

            return dataRecord;
        }

        public DataTable GetRecords()
        {
            try
            {
                // FLOOR truncates after scaling: 0.15 gives "15%" and 0.125 gives "12%". The inner
                // joins drop any factor whose location type or distance row is missing, and the
                // computed column has no alias.
                string query = "SELECT laf.id, tol.type_of_location, ld.distance, CONCAT(FLOOR((laf.percentage*100)), '%') FROM "
                               + "type_of_location_adjustment_factor AS laf INNER JOIN type_of_location AS tol ON tol.id = laf.type_of_location_id "
                               + "INNER JOIN location_distance AS ld ON ld.id = laf.location_distance_id  ORDER BY tol.type_of_location";

                DataTable dtb = new();

                return _dbGenericCommands.Fill(query, dtb);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@searchText", DbType.String, "%"+ searchText +"%"},
                };

                // Only the location type name is searched, not the distance. Ordering by that name
                // keeps all distances of one type together.
                string query = "SELECT laf.id, tol.type_of_location, ld.distance, CONCAT(FLOOR((laf.percentage*100)), '%') FROM "
                               + "type_of_location_adjustment_factor AS laf INNER JOIN type_of_location AS tol ON tol.id = laf.type_of_location_id "
                               + "INNER JOIN location_distance AS ld ON ld.id = laf.location_distance_id "
                               + " WHERE tol.type_of_location LIKE @searchText ORDER BY tol.type_of_location";
                DataTable dtb = new();

                return _dbGenericCommands.FillWithParameters(query, dtb, param);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool Insert(TypesOfLocationAdjustmentFactorModel entity)
        {
            try
            {
                // Reading TypeOfLocation.Id or LocationDistance.Id throws a NullReferenceException
                // if either nested model is null, before any query runs.
                object[][] param = new object[][] {
                    new object[] {"@LocID", DbType.Int32, entity.TypeOfLocation.Id},
                    new object[] {"@DisID", DbType.Int32, entity.LocationDistance.Id},
                    new object[] {"@Percentage", DbType.Decimal, entity.Percentage},
                };

                string query = "INSERT INTO " + tableName + " (type_of_location_id, location_distance_id, percentage)" +
                " VALUES (@LocID, @DisID, @Percentage)";

                return _dbGenericCommands.ExecuteNonQuery(query, param);

            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool Update(TypesOfLocationAdjustmentFactorModel entity)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] { "@Id", DbType.String, entity.Id},
                    new object[] {"@LocID", DbType.String, entity.TypeOfLocation.Id},
                    new object[] {"@DisID", DbType.String, entity.LocationDistance.Id},
                    new object[] {"@Percentage", DbType.String, entity.Percentage}
                };

                // All three data columns are overwritten, and the row is chosen by @Id.
                string query = "UPDATE " + tableName + " SET type_of_location_id=@LocID, location_distance_id=@DisID, percentage=@Percentage WHERE id = @Id";
                return _dbGenericCommands.ExecuteNonQuery(query, param);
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
    }
}
