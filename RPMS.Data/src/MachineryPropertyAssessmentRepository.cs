/*
 * Stores per-classification machinery assessment rows in a MySQL table and reads them back through
 * views, as raw rows, as one row per property, or as summed market and assessed values. Each
 * method builds an SQL string with @-named placeholders and passes it, with name/type/value
 * triples, to the shared MySqlGenericCommands instance, which runs it. No other state is held.
 * Rows are written by Insert and removed either by id or by property. The yearly totals join the
 * base table to a properties view so that only active machinery of one revision year is counted.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    /// <summary>
    /// Stores per-classification market and assessed values for machinery properties, and totals
    /// them per property or per revision year.
    /// </summary>
    public class MachineryPropertyAssessmentRepository : IMachineryPropertyAssessment, IRepository<MachineryPropertyAssessmentModel>
    {
        /// <summary>
        /// The base table holds the raw values written by Insert. The assessment view adds columns
        /// the insert never sets, such as actual_use_code, pin and owner_name. The properties view
        /// supplies is_cancelled and gryear for the yearly totals.
        /// </summary>
        private const string tableName = "machinery_property_assessment";
        private const string viewTableName = "view_machinery_property_assessment";
        private const string viewMachineryProperties = "view_machinery_properties";
        /// <summary>
        /// The only dependency. It is set once by the constructor and every query method passes its
        /// SQL and parameter triples to it.
        /// </summary>
        private MySqlGenericCommands mySqlGenericCommands;

        public MachineryPropertyAssessmentRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }

        public int CountRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// All ids are deleted in one transaction, and the method returns true whenever no
        /// exception occurs.
        /// </summary>
        public bool Delete(List<MachineryPropertyAssessmentModel> entityList)
        {
            // The scope is opened before the loop so that all per-id deletes belong to one ambient
            // transaction.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                foreach (var machineryPropertyAssessment in entityList)
                {
                    // Each entity gets its own single-parameter array, with Id tagged as a 32-bit
                    // integer.
                    object[][] parameters =
                 {
                    new object[] { "@id", DbType.Int32, machineryPropertyAssessment.Id }
                 };
                    string mysquery = "DELETE FROM machinery_property_assessment WHERE id = @id";
                    // The flag this call returns is not checked, so an id that matches no row
                    // still lets the method return true.
                    mySqlGenericCommands.ExecuteNonQuery(mysquery, parameters);
                }

                // Complete is reached only after every delete has run. If any call throws, the
                // scope is disposed without it and the ambient transaction is rolled back. An
                // empty list commits nothing and still returns true.
                transactionScope.Complete();
                return true;
            }
        }

        public Dictionary<string, string> GetRecordByID(int Id)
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

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(MachineryPropertyAssessmentModel entity)
        {
            // ClassificationId is written to the classification_codes_id column. No id value is
            // supplied, so the row id is not set here.
            object[][] parameters =
           {
                    new object[] { "@machinery_assessment_level_id", DbType.Int32, entity.MachineryAssessmentLevelId },
                    new object[] { "@classification_codes_id", DbType.Int32, entity.ClassificationId },
                    new object[] { "@machinery_properties_id", DbType.Int32, entity.MachineryPropertiesId },
                    new object[] { "@market_value", DbType.Decimal, entity.MarketValue },
                    new object[] { "@assessed_value", DbType.Decimal, entity.AssessedValue }

                 };
            string mysql = $"INSERT INTO machinery_property_assessment (machinery_assessment_level_id, classification_codes_id, machinery_properties_id, market_value, assessed_value) VALUES " +
                $"(@machinery_assessment_level_id, @classification_codes_id, @machinery_properties_id, @market_value, @assessed_value)";
            // Insert's result is exactly the success flag that ExecuteNonQuery reports.
            return mySqlGenericCommands.ExecuteNonQuery(mysql, parameters);
        }

        public bool Update(MachineryPropertyAssessmentModel entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes every assessment of a machinery property. Returns false when there was none to
        /// delete.
        /// </summary>
        public bool DeleteByMachineryPropertiesId(int machineryPropertiesId)
        {
            object[][] parameters =
                {
                    new object[] { "@machinery_properties_id", DbType.Int32, machineryPropertiesId }

                 };
            string mysql = "DELETE FROM machinery_property_assessment WHERE machinery_properties_id = @machinery_properties_id";

            return mySqlGenericCommands.ExecuteNonQuery(mysql, parameters);
        }

        public DataTable GetViewRecordsByMachineryPropertiesId(int machineryPropertiesId)
        {
            object[][] parameters =
                {
                    new object[] { "@machinery_properties_id", DbType.Int32, machineryPropertiesId }

                 };

            // The query reads the view rather than the base table so that derived columns come
            // back. It returns one row for each classification row of the property.
            string mysql = $"SELECT * FROM {viewTableName} WHERE machinery_properties_id = @machinery_properties_id";
            return mySqlGenericCommands.FillWithParameters(mysql, new DataTable(), parameters);
        }

        /// <summary>
        /// An empty string when the property has no assessment.
        /// </summary>
        public string GetActualUseCodes(int machineryPropertiesId)
        {
            object[][] parameters =
                {
                    new object[] { "@machinery_properties_id", DbType.Int32, machineryPropertiesId }
                };

            // Because of the filter, GROUP BY yields at most one row. For example, two
            // classification rows with codes X and Y produce the single string "X, Y".
            string mysql = $"SELECT GROUP_CONCAT(actual_use_code SEPARATOR ', ') FROM {viewTableName} " +
                $"WHERE machinery_properties_id = @machinery_properties_id GROUP BY machinery_properties_id";
            return mySqlGenericCommands.ExecuteScalar(mysql, parameters);
        }

        /// <summary>
        /// SUM gives NULL when there are no rows, and that arrives as an empty string, so the
        /// result is 0.
        /// </summary>
        public decimal SumMarketValue(int buildingPropertiesId)
        {
            object[][] parameters =
                {
                        new object[] { "@machinery_properties_id", DbType.Int32, buildingPropertiesId }

                    };
            string mysql = $"SELECT SUM(market_value) FROM {tableName} WHERE machinery_properties_id = @machinery_properties_id";
            // For example, rows of 1000.50 and 250 give "1250.50", which parses to 1250.50m. A
            // property with no rows gives an empty response and falls through to zero.
            var response = mySqlGenericCommands.ExecuteScalar(mysql, parameters);
            if (!string.IsNullOrEmpty(response))
            {
                return decimal.Parse(response);
            }
            return decimal.Zero;
        }

        public decimal SumAssessedValue(int buildingPropertiesId)
        {

            object[][] parameters =
                {
                        new object[] { "@machinery_properties_id", DbType.Int32, buildingPropertiesId }

                    };

            // This uses the same pattern as SumMarketValue, over assessed_value. For example, rows
            // of 300 and 450 give "750", so the result is 750m.
            string mysql = $"SELECT SUM(assessed_value) FROM machinery_property_assessment WHERE machinery_properties_id = @machinery_properties_id";

            var response = mySqlGenericCommands.ExecuteScalar(mysql, parameters);

            if (!string.IsNullOrEmpty(response))
            {
                return decimal.Parse(response);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Only machinery that is not cancelled and belongs to the given revision year is counted.
        /// The join through the view supplies both flags.
        /// </summary>
        public decimal SumTotalMarketValue(short grYear)
        {
            object[][] parameters =
                {
                        new object[] { "@gryear", DbType.Int16, grYear }

                    };

            // INNER JOIN drops assessment rows whose property has no matching row in the
            // properties view, so those rows never reach the total.
            string mysql = $"SELECT SUM(a.market_value) FROM {tableName} a " +
                $"INNER JOIN {viewMachineryProperties} b ON a.machinery_properties_id = b.machinery_properties_id " +
                $"WHERE b.is_cancelled = 0 AND b.gryear = @gryear";

            var response = mySqlGenericCommands.ExecuteScalar(mysql, parameters);

            if (!string.IsNullOrEmpty(response))
            {
                return decimal.Parse(response);
            }
            return decimal.Zero;
        }

        public decimal SumTotalAssessedValue(short grYear)
        {
            object[][] parameters =
                {
                        new object[] { "@gryear", DbType.Int16, grYear }

                    };
            // This mirrors SumTotalMarketValue with assessed_value. A year with no active
            // machinery yields NULL, an empty response and therefore 0.
            string mysql = $"SELECT SUM(a.assessed_value) FROM {tableName} a " +
                $"INNER JOIN {viewMachineryProperties} b ON a.machinery_properties_id = b.machinery_properties_id " +
                $"WHERE b.is_cancelled = 0 AND b.gryear = @gryear";

            var response = mySqlGenericCommands.ExecuteScalar(mysql, parameters);

            if (!string.IsNullOrEmpty(response))
            {
                return decimal.Parse(response);
            }
            return decimal.Zero;
        }

        public DataTable GetViewGroupedRecords()
        {
            // One row per ARP number. The non-grouped columns come from an arbitrary row of each
            // group.
            string mysql = "SELECT * FROM view_machinery_property_assessment GROUP BY complete_arp_no";
            // No filter is applied, so no parameter array is built and the plain Fill overload is
            // used.
            return mySqlGenericCommands.Fill(mysql, new DataTable());
        }

        /// <summary>
        /// Returns the property's header fields plus the assessed value summed over all of its
        /// classification rows. The dictionary is empty when no row matches.
        /// </summary>
        public Dictionary<string, string> GetViewGroupedRecordByRpId(int realPropertyId)
        {
            // The dictionary is created up front so that both exits return the same instance, left
            // empty when the query yields no row.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            object[][] parameters =
                {
                        new object[] { "@real_properties_id", DbType.Int32, realPropertyId }

                 };

            // Filtering on one id and grouping by it gives at most one row. For example, three
            // classification rows assessed at 100, 200 and 300 produce a single row whose
            // total_assessed_value is 600. The other header columns are taken from within that
            // group.
            string mysql = "SELECT real_properties_id, pin, complete_arp_no, owner_name, date_of_entry, SUM(assessed_value) AS total_assessed_value, effectivity_quarter, effectivity_year FROM view_machinery_property_assessment " +
                 "WHERE real_properties_id = @real_properties_id GROUP BY real_properties_id";
            var dataTable = mySqlGenericCommands.ExecuteReader(mysql, parameters);
            if (dataTable.Rows.Count > 0)
            {
                var data = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    // Keys are the SELECT aliases, so the sum appears under total_assessed_value.
                    // A DBNull cell becomes an empty string through ToString.
                    dictionary[column.ColumnName] = data[column].ToString();
                }
                return dictionary;
            }
            return dictionary;
        }
    }
}
