/*
 * Stores a percentage for each type of road in type_of_road_adjustment_factor and looks one up by
 * road type id. Listing and search join type_of_roads to show each road's name, and they display
 * the fraction as a whole-number percent. GetTypeOfRoadsID lists the road types themselves, and
 * GetRecordByID returns raw values for one row. Insert also writes GrYear to gr_year, which Update
 * leaves as stored. Delete removes several rows within one TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data
{
    public partial class TypesOfRoadAdjustmentRepository : ITypesOfRoadAdjustment
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tableName = "type_of_road_adjustment_factor";
        private const string viewTableName = "view_type_of_road_adjustment_factor";

        public TypesOfRoadAdjustmentRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public bool Delete(List<TypesOfRoadAdjustmentModel> entityList)
        {
            try
            {
                // If any delete throws, Complete is skipped, and the scope's disposal rolls back
                // earlier deletes on enlisted connections; an empty list still returns true.
                using (TransactionScope transactionScope = new())
                {
                    foreach (TypesOfRoadAdjustmentModel entity in entityList)
                    {
                        object[][] param = new object[][] {
                            new object[] {"@id", DbType.Int16, entity.Id}
                        };

                        string query = "DELETE FROM type_of_road_adjustment_factor WHERE id = @id";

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

        public decimal GetPercentageByTypeOfRoadID(sbyte typeOfRoadID)
        {
            try
            {
                object[][] param = new object[][] {
                        new object[] {"@type_of_roads_id", DbType.SByte, typeOfRoadID}
                    };

                // A road type with no row falls through to decimal.Zero below, which looks the
                // same as a stored zero percentage.
                string query = "SELECT percentage FROM type_of_road_adjustment_factor WHERE type_of_roads_id = @type_of_roads_id";

                string result = _dbGenericCommands.ExecuteScalar(query, param);

                if (!string.IsNullOrEmpty(result))
                {
                    // Parsed with the current culture; for example, "0.05" becomes 0.05m.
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

                // Read by position below: the second column must be type_of_roads_id and the third
                // percentage. The id and gr_year are not returned.
                string query = "SELECT * FROM type_of_road_adjustment_factor WHERE id = @id";

                using DataTable dtb = _dbGenericCommands.ExecuteReader(query, param);
                if (dtb.Rows.Count < 1)
                {
                    return dataRecord;
                }

                dataRecord.Add("types_of_road_id", dtb.Rows[0][1].ToString());
                dataRecord.Add("percentage", dtb.Rows[0][2].ToString());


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
                // FLOOR truncates after scaling: 0.05 gives "5%" and 0.075 gives "7%". The inner
                // join hides any factor whose type_of_roads_id has no matching road type.
                string query = "SELECT raf.id, r.type_of_road, CONCAT(FLOOR((raf.percentage*100)),'%') FROM type_of_road_adjustment_factor AS raf"
                    +" INNER JOIN type_of_roads AS r ON r.id = raf.type_of_roads_id ORDER BY r.type_of_road";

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
                    new object[] {"@searchText", DbType.String, "%" + searchText + "%"}
                };

                // Only the road type name is searched. An empty search becomes "%%" and lists
                // every joined row.
                string query = "SELECT raf.id, r.type_of_road, CONCAT(FLOOR((raf.percentage*100)),'%') FROM type_of_road_adjustment_factor AS raf"
                    + " INNER JOIN type_of_roads AS r ON r.id = raf.type_of_roads_id WHERE r.type_of_road LIKE @searchText ORDER BY r.type_of_road";

                DataTable dtb = new();

                return _dbGenericCommands.FillWithParameters(query, dtb, param);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetTypeOfRoadsID()
        {
            try
            {
                // Returns the id and type_of_road pairs ordered by name, the same rows the
                // listings join to, so a caller can map names to the ids that Insert and Update
                // write.
                string query = "SELECT id, type_of_road FROM type_of_roads ORDER BY type_of_road";

                DataTable dtb = new();

                return _dbGenericCommands.Fill(query, dtb);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool Insert(TypesOfRoadAdjustmentModel entity)
        {
            try
            {
                object[][] param = new object[][] {
                    new object[] {"@TypesOfRoad", DbType.String, entity.TypesOfRoad},
                    new object[] {"@Percentage", DbType.String, entity.Percentage},
                    new object[] {"@Year", DbType.Int16, entity.GrYear}
                };

                // gr_year comes from GrYear. Update never touches this column, so a row keeps the
                // year it was inserted with.
                string query = "INSERT INTO type_of_road_adjustment_factor (type_of_roads_id, percentage, gr_year)" +
                " VALUES (@TypesOfRoad, @Percentage, @Year)";

                return _dbGenericCommands.ExecuteNonQuery(query, param);

            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool Update(TypesOfRoadAdjustmentModel entity)
        {
           try
            {
                object[][] param = new object[][] {
                    new object[] { "@id", DbType.Int32,  entity.Id},
                    new object[] {"@type_of_road_id", DbType.Int32, entity.TypesOfRoad},
                    new object[] {"@percentage", DbType.Decimal, entity.Percentage}
                };

                // The row is chosen by id, and both the road type and the percentage are
                // overwritten.
                string query = "UPDATE type_of_road_adjustment_factor SET type_of_roads_id=@type_of_road_id, percentage=@percentage WHERE id = @id";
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
