/*
 * Declares the table shapes the property reports are filled from, each as a nested typed table
 * class. Every constructor sets TableName and adds columns in groups of one type through
 * TypedTables.AddColumns. The table and column names are the keys that rows are read and written
 * by, so renaming one changes what code must use. Several amounts are typed as text rather than
 * decimal, so whatever fills those columns has to format them first.
 */
using System.Data;

namespace RPMS
{
    /// <summary>
    /// The tables of the property reports: notice of assessment, ownership record card, and the
    /// FAAS and tax declaration sheets.
    /// </summary>
    public class DSRPT : DataSet
    {
        public class NoticeOfAssessmentDataTable : TypedTableBase<DataRow>
        {
            public NoticeOfAssessmentDataTable()
            {
                // One row per property on the notice; the two values stay decimal while the
                // identifying fields are text.
                TableName = "NoticeOfAssessment";
                TypedTables.AddColumns(this, typeof(string), null, "arp_no", "pin", "location", "classification");
                TypedTables.AddColumns(this, typeof(decimal), null, "market_value", "assessed_value");
            }
        }

        public class OwnershipRecordCardDataTable : TypedTableBase<DataRow>
        {
            public OwnershipRecordCardDataTable()
            {
                TableName = "OwnershipRecordCard";
                // date_entry takes a DateTime value, not formatted text; the three amounts after
                // the text fields are decimals.
                TypedTables.AddColumns(this, typeof(DateTime), null, "date_entry");
                TypedTables.AddColumns(this, typeof(string), null, "property_kind", "classification_code", "pin", "title_no", "lot_block_no", "arp_no", "td_no", "property_location");
                TypedTables.AddColumns(this, typeof(decimal), null, "area", "market_value", "assessed_value");
                TypedTables.AddColumns(this, typeof(string), null, "previous_owner");
            }
        }

        /// <summary>The values arrive already formatted as text.</summary>
        public class MarketValuesDataTable : TypedTableBase<DataRow>
        {
            public MarketValuesDataTable()
            {
                TableName = "MarketValues";
                TypedTables.AddColumns(this, typeof(string), null, "base_market_value", "adjustment_factor", "adjustment", "value_adjustment", "market_value");
            }
        }

        public class OtherImprovementsDataTable : TypedTableBase<DataRow>
        {
            public OtherImprovementsDataTable()
            {
                TableName = "OtherImprovements";
                // kind is the only text column; total_number is a decimal rather than a
                // whole-number type, and non_baring holds a bool.
                TypedTables.AddColumns(this, typeof(string), null, "kind");
                TypedTables.AddColumns(this, typeof(decimal), null, "total_number", "unit_value", "base_market_value");
                TypedTables.AddColumns(this, typeof(bool), null, "non_baring");
            }
        }

        public class LandAppraisalDataTable : TypedTableBase<DataRow>
        {
            public LandAppraisalDataTable()
            {
                TableName = "LandAppraisal";
                // Land rows give classification and sub_classification as text, with area,
                // unit_value and base_market_value all decimal.
                TypedTables.AddColumns(this, typeof(string), null, "classification", "sub_classification");
                TypedTables.AddColumns(this, typeof(decimal), null, "area", "unit_value", "base_market_value");
            }
        }

        /// <summary>
        /// Serves both the FAAS and the tax declaration. Area and assessed value are text, because
        /// some callers hand them over formatted.
        /// </summary>
        public class PropertyAssessmentDataTable : TypedTableBase<DataRow>
        {
            public PropertyAssessmentDataTable()
            {
                TableName = "PropertyAssessment";
                TypedTables.AddColumns(this, typeof(string), null, "classification_code", "classification", "area");
                TypedTables.AddColumns(this, typeof(decimal), null, "market_value");
                TypedTables.AddColumns(this, typeof(string), null, "actual_use_code", "actual_use");
                // assessment_level is decimal while assessed_value, right after it, is text, so
                // code filling the row must convert each one its own way.
                TypedTables.AddColumns(this, typeof(decimal), null, "assessment_level");
                TypedTables.AddColumns(this, typeof(string), null, "assessed_value");
            }
        }

        public class dtPrevAssessmentsDataTable : TypedTableBase<DataRow>
        {
            public dtPrevAssessmentsDataTable()
            {
                // The table name keeps the dt prefix of the class. total_assessed_value is text
                // alongside the other identifying columns, and only date_entry is typed as a date.
                TableName = "dtPrevAssessments";
                TypedTables.AddColumns(this, typeof(string), null, "pin", "complete_arp_no", "total_assessed_value", "owner_name", "effectivity");
                TypedTables.AddColumns(this, typeof(DateTime), null, "date_entry");
            }
        }

        public class MachineryAppraisalDataTable : TypedTableBase<DataRow>
        {
            public MachineryAppraisalDataTable()
            {
                TableName = "MachineryAppraisal";
                // The widest table, one row per machine: year counts are int and costs and values
                // decimal. is_secondhand, conversion_factor and both depreciation percentages are
                // text.
                TypedTables.AddColumns(this, typeof(string), null, "machine_name", "brand", "capacity");
                TypedTables.AddColumns(this, typeof(DateTime), null, "date_acquired");
                TypedTables.AddColumns(this, typeof(string), null, "is_secondhand");
                // These four are ints, so a year goes in as a whole number, not a date, unlike
                // date_acquired above.
                TypedTables.AddColumns(this, typeof(int), null, "estimated_years", "remaining_years", "year_installed", "year_initial_operation");
                TypedTables.AddColumns(this, typeof(decimal), null, "original_cost");
                TypedTables.AddColumns(this, typeof(string), null, "conversion_factor");
                TypedTables.AddColumns(this, typeof(decimal), null, "rcn");
                TypedTables.AddColumns(this, typeof(int), null, "years_used");
                TypedTables.AddColumns(this, typeof(decimal), null, "depreciated_value");
                TypedTables.AddColumns(this, typeof(string), null, "total_depreciation_percentage");
                TypedTables.AddColumns(this, typeof(decimal), null, "total_depreciation_value");
                TypedTables.AddColumns(this, typeof(string), null, "depreciation_percentage");
            }
        }
    }
}
