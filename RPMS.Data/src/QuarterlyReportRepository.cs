/*
 * Runs parameterised MySQL queries that total areas, counts, market values and assessed values, or
 * return assessment rows, for land and property records. Each query is limited to one gryear and
 * to entries made on or before a quarter's last day. Every method packs its filters into rows of
 * placeholder name, DbType and value, and sends a fixed SQL string through the
 * MySqlGenericCommands helper injected in the constructor. It then either parses the single scalar
 * result into a decimal or int, or returns a filled DataTable. Overloads that take a land
 * restriction id add one more condition or join to the base query, and the ForExempt variants fix
 * is_taxable at 0 instead of binding it.
 */
using RPMS.Domain.Interfaces;
using System;
using System.Data;


namespace RPMS.Data
{
    /// <summary>
    /// Internal to the data assembly, so callers elsewhere work against IQuarterlyReport.
    /// </summary>
    internal class QuarterlyReportRepository : IQuarterlyReport
    {
        private const string tblLandAppraisal = "land_appraisal";

        private const string tblLandProperties = "land_properties";

        private const string viewLandProperties = "view_land_properties";

        private const string viewPropertyAssessmentGrouped = "view_property_assessment_grouped";

        /// <summary>
        /// The only route to the database for every method here; it is set once by the constructor
        /// and shared by all calls.
        /// </summary>
        private MySqlGenericCommands mySqlGenericCommands;

        /// <summary>
        /// These view names are spliced into the SQL text of the record methods rather than bound,
        /// so each must stay a plain identifier.
        /// </summary>
        private readonly string viewLandPropertyAssessment = "view_land_property_assessment";

        private readonly string viewBuildingPropertyAssessment = "view_building_property_assessment";

        private readonly string viewMachineryPropertyAssessment = "view_machinery_property_assessment";

        private readonly string viewLandAppraisal = "view_land_appraisal";



        /// <summary>
        /// No null check is made, so a null helper shows up only as a NullReferenceException on the
        /// first query.
        /// </summary>
        public QuarterlyReportRepository(MySqlGenericCommands mySqlGenericCommands)
        {
            this.mySqlGenericCommands = mySqlGenericCommands;
        }


        /// <summary>
        /// Totals land_appraisal area for one actual use code and taxability. Only appraisals whose
        /// property in view_land_properties is in the given gryear, neither cancelled nor pending,
        /// and entered on or before lastDayOfQuarter are counted. COALESCE turns the NULL that SUM
        /// gives for no matching rows into 0, so no matches yield 0m, while two rows of 1.5 and
        /// 2.25 yield 3.75m.
        /// </summary>
        public decimal SumLandArea(int actualUseCodesId, bool isTaxable, DateTime lastDayOfQuarter, short grYear)
        {
            object[][] param =
            {
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@date_quarter", DbType.Date, lastDayOfQuarter }
            };

            // is_taxable and date_of_entry are written without a table alias, so MySQL resolves
            // each to whichever joined source carries that column.
            string query = "SELECT COALESCE(SUM(a.area), 0) " +
                "FROM land_appraisal a " +
                "INNER JOIN view_land_properties b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE a.actual_use_codes_id = @actual_use_codes_id " +
                "AND is_taxable = @is_taxable AND b.gryear = @gryear " +
                "AND b.is_cancelled = 0 AND b.is_pending = 0 " +
                "AND date_of_entry <= @date_quarter";
            // decimal.Parse reads the scalar's text with the current culture, so its decimal
            // separator must match that culture; text that is not a number throws FormatException.
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }


        /// <summary>
        /// Same total as the four-argument overload, narrowed further to properties whose
        /// land_restrictions_id in view_land_properties equals landRestrictionId.
        /// </summary>
        public decimal SumLandArea(int actualUseCodesId, bool isTaxable, 
            DateTime lastDayOfQuarter, short grYear, int landRestrictionId)
        {
            object[][] param =
            {
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@date_quarter", DbType.Date, lastDayOfQuarter },
                new object[] { "@land_restrictions_id", DbType.Int32, landRestrictionId }
            };

            string query = "SELECT COALESCE(SUM(a.area), 0) " +
                "FROM land_appraisal a " +
                "INNER JOIN view_land_properties b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE a.actual_use_codes_id = @actual_use_codes_id " +
                "AND is_taxable = @is_taxable AND b.gryear = @gryear " +
                "AND b.is_cancelled = 0 AND b.is_pending = 0 " +
                "AND date_of_entry <= @date_quarter " +
                "AND b.land_restrictions_id = @land_restrictions_id";
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Exempt counterpart with taxability fixed at 0 in the SQL. It filters on the property's
        /// owner_types_id rather than an actual use code, so areas of every actual use under that
        /// owner type are summed together.
        /// </summary>
        public decimal SumLandAreaForExempt(int ownerTypesId, DateTime lastDayOfQuarter, short grYear)
        {
            object[][] param =
            {
                new object[] { "@owner_types_id", DbType.Int32, ownerTypesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_quarter", DbType.Date, lastDayOfQuarter }
            };

            string query = "SELECT COALESCE(SUM(a.area), 0) " +
                "FROM land_appraisal a INNER JOIN view_land_properties b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE b.owner_types_id = @owner_types_id " +
                "AND is_taxable = 0 AND b.gryear = @gryear " +
                "AND b.is_cancelled = 0 AND b.is_pending = 0 " +
                "AND date_of_entry <= @date_quarter";
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Counts joined rows, not distinct properties: a property with two land_appraisal rows
        /// under the same actual use code adds 2 to the result. Taxability here is read from the
        /// view as a.is_taxable.
        /// </summary>
        public int CountByPropertyKind(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear)
        {
            // propKind is a single char bound as DbType.String, so it is compared as a
            // one-character string against property_kind.
            object[][] param =
            {
                new object[] { "@prop_kind", DbType.String, propKind },
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable }
            };
            // COUNT yields 0 when no row matches, so int.Parse receives a number even for an empty
            // quarter.
            string query = "SELECT COALESCE(COUNT(a.real_properties_id), 0) " +
                "FROM view_land_properties a INNER JOIN land_appraisal b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE a.property_kind = @prop_kind " +
                "AND a.is_taxable = @is_taxable " +
                "AND a.is_cancelled = 0 " +
                "AND a.is_pending = 0 " +
                "AND a.gryear = @gryear " +
                "AND b.actual_use_codes_id = @actual_use_codes_id " +
                "AND date_of_entry <= @date_of_entry";
            return int.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Exempt count with is_taxable fixed at 0. It filters on the view's owner_types_id instead
        /// of an actual use code, and like the taxable count it adds one per joined appraisal row.
        /// </summary>
        public int CountByPropertyKindForExempt(char propKind, int ownerTypesId, DateTime lastDayOfQuarter, short grYear)
        {
            object[][] param =
            {
                new object[] { "@prop_kind", DbType.String, propKind },
                new object[] { "@owner_types_id", DbType.Int32, ownerTypesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter }
            };
            string query = "SELECT COALESCE(COUNT(a.real_properties_id), 0) " +
                "FROM view_land_properties a INNER JOIN land_appraisal b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE a.property_kind = @prop_kind " +
                "AND a.is_taxable = 0 " +
                "AND a.is_cancelled = 0 " +
                "AND a.is_pending = 0 " +
                "AND a.gryear = @gryear " +
                "AND a.owner_types_id = @owner_types_id " +
                "AND date_of_entry <= @date_of_entry";
            return int.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Adds a.land_restrictions_id to the taxable count, read from view_land_properties like
        /// the other property filters.
        /// </summary>
        public int CountByPropertyKind(char propKind, bool isTaxable, int actualUseCodesId, 
            DateTime lastDayOfQuarter, short grYear, int landRestrictionId)
        {
            object[][] param =
            {
                new object[] { "@prop_kind", DbType.String, propKind },
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@land_restrictions_id", DbType.Int32, landRestrictionId }
            };
            string query = "SELECT COALESCE(COUNT(a.real_properties_id), 0) " +
                "FROM view_land_properties a INNER JOIN land_appraisal b " +
                "ON a.land_properties_id = b.land_properties_id " +
                "WHERE a.property_kind = @prop_kind " +
                "AND a.is_taxable = @is_taxable " +
                "AND a.is_cancelled = 0 " +
                "AND a.is_pending = 0 " +
                "AND a.gryear = @gryear " +
                "AND b.actual_use_codes_id = @actual_use_codes_id " +
                "AND date_of_entry <= @date_of_entry " +
                "AND a.land_restrictions_id = @land_restrictions_id";
            return int.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Sums market_value from view_property_assessment_grouped alone, with no join. The SQL
        /// adds no cancelled or pending test, so which rows qualify beyond kind, taxability, actual
        /// use, gryear and entry cut-off is decided by the view itself.
        /// </summary>
        public decimal SumMarketValue(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear)
        {
            object[][] param =
            {
                new object[] { "@property_kind", DbType.String, propKind },
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable }
            };
            string query = "SELECT COALESCE(SUM(market_value), 0) " +
                "FROM view_property_assessment_grouped " +
                "WHERE property_kind = @property_kind " +
                "AND is_taxable = @is_taxable " +
                "AND actual_use_codes_id = @actual_use_codes_id " +
                "AND date_of_entry <= @date_of_entry " +
                "AND gryear = @gryear ";
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Joins land_properties on land_bldg_mach_properties_id = b.id, so only grouped rows whose
        /// id matches a land_properties row can contribute. Rows with no match drop out of the
        /// inner join before land_restrictions_id is compared.
        /// </summary>
        public decimal SumMarketValue(char propKind, bool isTaxable, int actualUseCodesId, 
            DateTime lastDayOfQuarter, short grYear, int landRestrictionId)
        {
            object[][] param =
            {
                new object[] { "@property_kind", DbType.String, propKind },
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@land_restrictions_id", DbType.Int32, landRestrictionId }
            };
            string query = "SELECT COALESCE(SUM(a.market_value), 0) " +
                "FROM view_property_assessment_grouped a INNER JOIN land_properties b " +
                "ON a.land_bldg_mach_properties_id = b.id " +
                " WHERE a.property_kind = @property_kind " +
                "AND a.is_taxable = @is_taxable " +
                "AND a.actual_use_codes_id = @actual_use_codes_id " +
                "AND a.date_of_entry <= @date_of_entry " +
                "AND a.gryear = @gryear " +
                "AND b.land_restrictions_id = @land_restrictions_id";
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Exempt market value with is_taxable fixed at 0. Unlike the exempt land-area and count
        /// methods, it keys on actual_use_codes_id, not on an owner type.
        /// </summary>
        public decimal SumMarketValueForExempt(char propKind, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear)
        {
            object[][] param =
            {
                new object[] { "@property_kind", DbType.String, propKind },
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter }
            };
            string query = "SELECT COALESCE(SUM(market_value), 0) " +
                "FROM view_property_assessment_grouped " +
                "WHERE property_kind = @property_kind " +
                "AND is_taxable = 0 " +
                "AND actual_use_codes_id = @actual_use_codes_id " +
                "AND date_of_entry <= @date_of_entry " +
                "AND gryear = @gryear ";
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Mirrors SumMarketValue but totals assessed_value, so for one set of arguments both
        /// totals are taken over the same rows of the view.
        /// </summary>
        public decimal SumAssessedValue(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear)
        {
            object[][] param =
            {
                new object[] { "@property_kind", DbType.String, propKind },
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable }
            };
            string query = "SELECT COALESCE(SUM(assessed_value), 0) " +
                "FROM view_property_assessment_grouped " +
                "WHERE property_kind = @property_kind " +
                "AND is_taxable = @is_taxable " +
                "AND actual_use_codes_id = @actual_use_codes_id " +
                "AND date_of_entry <= @date_of_entry " +
                "AND gryear = @gryear ";
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Applies the same inner join on land_properties as the restricted SumMarketValue, summing
        /// assessed_value instead.
        /// </summary>
        public decimal SumAssessedValue(char propKind, bool isTaxable, int actualUseCodesId, 
            DateTime lastDayOfQuarter, short grYear, int landRestrictionId)
        {
            object[][] param =
            {
                new object[] { "@property_kind", DbType.String, propKind },
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@land_restrictions_id", DbType.Int32, landRestrictionId }
            };
            string query = "SELECT COALESCE(SUM(a.assessed_value), 0) " +
                "FROM view_property_assessment_grouped a INNER JOIN land_properties b " +
                "ON a.land_bldg_mach_properties_id = b.id " +
                " WHERE a.property_kind = @property_kind " +
                "AND a.is_taxable = @is_taxable " +
                "AND a.actual_use_codes_id = @actual_use_codes_id " +
                "AND a.date_of_entry <= @date_of_entry " +
                "AND a.gryear = @gryear " +
                "AND b.land_restrictions_id = @land_restrictions_id";
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Exempt assessed value: is_taxable is fixed at 0 and the filter is on
        /// actual_use_codes_id, matching SumMarketValueForExempt row for row.
        /// </summary>
        public decimal SumAssessedValueForExempt(char propKind, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear)
        {
            object[][] param =
            {
                new object[] { "@property_kind", DbType.String, propKind },
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseCodesId },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@date_of_entry", DbType.Date, lastDayOfQuarter }
            };
            string query = "SELECT COALESCE(SUM(assessed_value), 0) " +
                "FROM view_property_assessment_grouped " +
                "WHERE property_kind = @property_kind " +
                "AND is_taxable = 0 " +
                "AND actual_use_codes_id = @actual_use_codes_id " +
                "AND date_of_entry <= @date_of_entry " +
                "AND gryear = @gryear ";
            return decimal.Parse(mySqlGenericCommands.ExecuteScalar(query, param));
        }

        /// <summary>
        /// Returns land_properties_id and area for every row of view_land_appraisal, with no filter
        /// or parameters, so the result grows with the whole view. The empty DataTable is created
        /// here and filled by the helper.
        /// </summary>
        public DataTable GetLandAreaRecords()
        {

            string query = "SELECT land_properties_id, area FROM " + viewLandAppraisal;

            return mySqlGenericCommands.Fill(query, new DataTable());
        }

        /// <summary>
        /// Returns every column of view_land_property_assessment for one taxability and gryear.
        /// Cancelled and pending records, and anything entered after lastQrtrDay, are left out.
        /// </summary>
        public DataTable GetLandPropertyAssessmentRecord(bool isTaxable, DateTime lastQrtrDay, short grYear)
        {
            // The cut-off is bound as DbType.DateTime here, while the aggregate methods bind
            // theirs as DbType.Date, so any time of day on lastQrtrDay is sent with the value.
            object[][] param =
            {
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@last_qrtr_day", DbType.DateTime, lastQrtrDay },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // The view name comes from a readonly field concatenated into the text, since
            // identifiers cannot be bound; only the filter values travel through param.
            string query = "SELECT * FROM " + viewLandPropertyAssessment +
                " WHERE is_taxable = @is_taxable" +
                " AND is_cancelled = 0" +
                " AND is_pending = 0" +
                " AND date_of_entry <= @last_qrtr_day" +
                " AND gryear = @gryear";
            return mySqlGenericCommands.FillWithParameters(query, new DataTable(), param);
        }

        /// <summary>
        /// Same filters and shape as the land record query, read from the building view. The three
        /// record methods differ only in the view they select from, so a filter changed in one is
        /// not picked up by the others.
        /// </summary>
        public DataTable GetBuildingPropertyAssessmentRecord(bool isTaxable, DateTime lastQrtrDay, short grYear)
        {
            object[][] param =
            {
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@last_qrtr_day", DbType.DateTime, lastQrtrDay },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            string query = "SELECT * FROM " + viewBuildingPropertyAssessment +
                " WHERE is_taxable = @is_taxable" +
                " AND is_cancelled = 0" +
                " AND is_pending = 0" +
                " AND date_of_entry <= @last_qrtr_day" +
                " AND gryear = @gryear";
            return mySqlGenericCommands.FillWithParameters(query, new DataTable(), param);
        }

        /// <summary>
        /// Machinery counterpart of the two record queries above, returning every column of its
        /// view under the same taxability, gryear, status and cut-off filters.
        /// </summary>
        public DataTable GetMachineryPropertyAssessmentRecord(bool isTaxable, DateTime lastQrtrDay, short grYear)
        {
            object[][] param =
            {
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@last_qrtr_day", DbType.DateTime, lastQrtrDay },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            string query = "SELECT * FROM " + viewMachineryPropertyAssessment +
                " WHERE is_taxable = @is_taxable" +
                " AND is_cancelled = 0" +
                " AND is_pending = 0" +
                " AND date_of_entry <= @last_qrtr_day" +
                " AND gryear = @gryear";
            return mySqlGenericCommands.FillWithParameters(query, new DataTable(), param);
        }
    }
}
