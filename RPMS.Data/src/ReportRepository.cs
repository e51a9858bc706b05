/*
 * Computes monthly assessment figures by running SQL against three assessment views through an
 * injected command object, and turns the first result row into a dictionary. The four summary
 * methods take the same five arguments, bind them the same way and convert the row the same way.
 * They differ only in the view they read and the date bound they use: before the date, within the
 * date's calendar month, within that month in the cancelled view, and up to the month's last day.
 * The three record methods return whole view rows filtered only by gryear. Apart from the injected
 * commands object and the view names, no state is kept, so the methods can be called in any order.
 */
using RPMS.Domain.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    /// <summary>
    /// Monthly report totals. Each summary method returns the count of real property units under
    /// "rpu" and the summed assessed value under "assessed_value". The totals cover one barangay,
    /// property kind, taxability and gryear.
    /// </summary>
    internal class ReportRepository : IReportRepository
    {
        /// <summary>
        /// Held as the interface, so any IDbGenericCommands implementation can run these queries;
        /// every method goes through it and none keeps results between calls.
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;

        /// <summary>
        /// Ungrouped view, read only by GetPropertyAssessmentRecords.
        /// </summary>
        private readonly string viewPropertyAssessment = "view_property_assessment";
        /// <summary>
        /// Source for PrecedingMonth, DuringPresentMonth, EndOfPresentMonth and the grouped record
        /// list.
        /// </summary>
        private readonly string viewPropertyAssessmentGrouped = "view_property_assessment_grouped";
        /// <summary>
        /// Source for CancelledDuringPresentMonth and the cancelled record list, which keeps
        /// cancellation figures apart from the grouped totals.
        /// </summary>
        private readonly string viewPropertyAssessmentGroupedCancelled = "view_property_assessment_grouped_cancelled";
   
        public ReportRepository(IDbGenericCommands dbGenericCommand)
        {
            _dbGenericCommands = dbGenericCommand;
        }

        /// <summary>
        /// The bound is the given date itself, not the start of its month. Passed the first of
        /// April, it sums entries through March 31; passed April 15, it also takes in April 1 to
        /// 14.
        /// </summary>
        public Dictionary<string, decimal> PrecedingMonth(short brgyId, string propertyKind, bool is_taxable, short grYear, DateTime date)
        {
            Dictionary<string, decimal> record = new Dictionary<string, decimal>();

            object[][] queryParameters = new object[][]
            {
                new object[] { "@barangays_id", DbType.Int16, brgyId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@is_taxable", DbType.Boolean, is_taxable },
                new object[] { "@property_kind", DbType.String, propertyKind },
                new object[] { "@date_of_entry", DbType.Date, date },
            };

            // The bound is strictly before the given date, so entries dated on that day are
            // counted only by the present-month queries.
            string txtQuery = $"SELECT COALESCE(COUNT(real_properties_id), 0) rpu, COALESCE(SUM(assessed_value), 0) assessed_value FROM {viewPropertyAssessmentGrouped} WHERE barangays_id = @barangays_id AND gryear = @gryear AND property_kind = @property_kind AND is_taxable = @is_taxable AND date_of_entry < @date_of_entry";
            DataTable dataTable = _dbGenericCommands.ExecuteReader(txtQuery, queryParameters);

            // An aggregate without GROUP BY returns exactly one row, so both keys are normally
            // filled. COUNT never yields NULL, and COALESCE turns an empty SUM into 0, so no
            // matches gives zeros rather than no row.
            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];

                foreach (DataColumn column in dataTable.Columns)
                {
                    // The SQL aliases rpu and assessed_value become the keys. Convert.ToDecimal
                    // brings both the integer count and the summed value to decimal, so a count of
                    // 12 becomes 12m. A DBNull here would throw, and COALESCE is what prevents
                    // that.
                    record[column.ColumnName] = Convert.ToDecimal(dataRow[column]);
                }

                return record;
            }

            // Reached only when the reader yields no row. Callers that index rpu or assessed_value
            // on this empty dictionary would get KeyNotFoundException.
            return record;
        }

        /// <summary>
        /// Unlike PrecedingMonth, the day within date is ignored, so any day in April selects the
        /// whole of April.
        /// </summary>
        public Dictionary<string, decimal> DuringPresentMonth(short brgyId, string propertyKind, bool is_taxable, short grYear, DateTime date)
        {
            Dictionary<string, decimal> record = new Dictionary<string, decimal>();

            object[][] queryParameters = new object[][]
            {
                new object[] { "@barangays_id", DbType.Int16, brgyId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@is_taxable", DbType.Boolean, is_taxable },
                new object[] { "@property_kind", DbType.String, propertyKind },
                new object[] { "@date_of_entry", DbType.Date, date },
            };

            // MONTH and YEAR together select the entries of the date's calendar month that pass
            // the other filters.
            string txtQuery = $"SELECT COALESCE(COUNT(real_properties_id), 0) rpu, COALESCE(SUM(assessed_value), 0) assessed_value FROM {viewPropertyAssessmentGrouped} WHERE barangays_id = @barangays_id AND gryear = @gryear AND property_kind = @property_kind AND is_taxable = @is_taxable AND MONTH(date_of_entry) = MONTH(@date_of_entry) AND YEAR(date_of_entry) = YEAR(@date_of_entry)";
            DataTable dataTable = _dbGenericCommands.ExecuteReader(txtQuery, queryParameters);

            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];

                foreach (DataColumn column in dataTable.Columns)
                {
                    record[column.ColumnName] = Convert.ToDecimal(dataRow[column]);
                }

                return record;
            }

            return record;
        }

        /// <summary>
        /// Gives the same totals as DuringPresentMonth, but read from the cancelled view, so
        /// cancellations are counted apart from additions.
        /// </summary>
        public Dictionary<string, decimal> CancelledDuringPresentMonth(short brgyId, string propertyKind, bool is_taxable, short grYear, DateTime date)
        {
            Dictionary<string, decimal> record = new Dictionary<string, decimal>();

            object[][] queryParameters = new object[][]
            {
                new object[] { "@barangays_id", DbType.Int16, brgyId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@is_taxable", DbType.Boolean, is_taxable },
                new object[] { "@property_kind", DbType.String, propertyKind },
                new object[] { "@date_of_entry", DbType.Date, date },
            };

            // Comparing YEAR as well as MONTH keeps April of one year from matching April of
            // another.
            string txtQuery = $"SELECT COALESCE(COUNT(real_properties_id), 0) rpu, COALESCE(SUM(assessed_value), 0) assessed_value FROM {viewPropertyAssessmentGroupedCancelled} WHERE barangays_id = @barangays_id AND gryear = @gryear AND property_kind = @property_kind AND is_taxable = @is_taxable AND MONTH(date_of_entry) = MONTH(@date_of_entry) AND YEAR(date_of_entry) = YEAR(@date_of_entry)";
            DataTable dataTable = _dbGenericCommands.ExecuteReader(txtQuery, queryParameters);

            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];

                foreach (DataColumn column in dataTable.Columns)
                {
                    record[column.ColumnName] = Convert.ToDecimal(dataRow[column]);
                }

                return record;
            }

            return record;

        }

        /// <summary>
        /// There is no lower date bound, so this is a running total over all earlier entries. With
        /// the first of a month as date, and date_of_entry holding plain dates, the three grouped
        /// ranges split without overlap. For example, a PrecedingMonth count of 10 plus a
        /// DuringPresentMonth count of 3 gives 13 here.
        /// </summary>
        public Dictionary<string, decimal> EndOfPresentMonth(short brgyId, string propertyKind, bool is_taxable, short grYear, DateTime date)
        {
            Dictionary<string, decimal> record = new Dictionary<string, decimal>();

            object[][] queryParameters = new object[][]
            {
                new object[] { "@barangays_id", DbType.Int16, brgyId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@is_taxable", DbType.Boolean, is_taxable },
                new object[] { "@property_kind", DbType.String, propertyKind },
                new object[] { "@date_of_entry", DbType.Date, date },
            };

            // LAST_DAY pushes the bound to the end of the date's month, so any day in April
            // includes entries through April 30.
            string txtQuery = $"SELECT COALESCE(COUNT(real_properties_id), 0) rpu, COALESCE(SUM(assessed_value), 0) assessed_value FROM {viewPropertyAssessmentGrouped} WHERE barangays_id = @barangays_id AND gryear = @gryear AND property_kind = @property_kind AND is_taxable = @is_taxable AND date_of_entry <= LAST_DAY(@date_of_entry)";
            DataTable dataTable = _dbGenericCommands.ExecuteReader(txtQuery, queryParameters);

            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];

                foreach (DataColumn column in dataTable.Columns)
                {
                    record[column.ColumnName] = Convert.ToDecimal(dataRow[column]);
                }

                return record;
            }

            return record;
        }

        /// <summary>
        /// Returns the raw grouped rows for one gryear. The cancelled counterpart below reads the
        /// cancelled view the same way.
        /// </summary>
        public DataTable GetGroupedPropertyAssessmentRecords(short gryear)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@gryear", DbType.Int16, gryear },
            };

            // Only gryear filters these rows, so every barangay, property kind and taxability
            // comes back. The columns are whatever the view defines.
            string txtQuery = $"SELECT * FROM {viewPropertyAssessmentGrouped} WHERE gryear = @gryear";
            
            DataTable dataTable = new DataTable();
            // FillWithParameters is handed a new empty table on each call, so repeated calls do
            // not add rows to a table from an earlier call.
            return _dbGenericCommands.FillWithParameters(txtQuery, dataTable, queryParameters);
        }

        public DataTable GetGroupedPropertyAssessmentCancelledRecords(short gryear)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@gryear", DbType.Int16, gryear },
            };

            string txtQuery = $"SELECT * FROM {viewPropertyAssessmentGroupedCancelled} WHERE gryear = @gryear";

            DataTable dataTable = new DataTable();
            return _dbGenericCommands.FillWithParameters(txtQuery, dataTable, queryParameters);
        }

        public DataTable GetPropertyAssessmentRecords(short gryear)
        {
            object[][] queryParameters = new object[][]
            {
                new object[] { "@gryear", DbType.Int32, gryear },
            };

            // Uses the same gryear-only filter as the grouped readers, but reads the ungrouped
            // assessment view.
            string txtQuery = $"SELECT * FROM {viewPropertyAssessment} WHERE gryear = @gryear";
            
            DataTable dataTable = new DataTable();
            return _dbGenericCommands.FillWithParameters(txtQuery, dataTable, queryParameters);
        }
    }
}
