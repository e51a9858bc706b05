/*
 * Declares the typed tables of the roll reports, each built entirely in its constructor by
 * successive TypedTables.AddColumns calls, so a table's column order is the order of those calls
 * and their name lists. The assessment roll and record of assessment tables pass no default,
 * leaving unset cells DBNull, while the MRRPA and QRRPA tables default their numbers to 0 and
 * their flag to false. Cells are reached by column name string, so a renamed column breaks every
 * caller that sets or reads the old name.
 */
using System.Data;

namespace RPMS
{
    /// <summary>
    /// The tables of the roll reports: assessment roll, record of assessment, MRRPA and QRRPA.
    /// </summary>
    public class ReportsDataSet : DataSet
    {
        public class AssessmentRollDataTable : TypedTableBase<DataRow>
        {
            public AssessmentRollDataTable()
            {
                TableName = "AssessmentRoll";
                // No default here, so a row that skips any of these text cells holds DBNull.
                TypedTables.AddColumns(this, typeof(string), null, "arp_no", "td_no", "pin", "lot_block_no", "property_owner", "property_owner_address", "property_kind", "classification");
                // Placed between the identity columns and previous_arp_no, so the column order is
                // text, then this value, then text again.
                TypedTables.AddColumns(this, typeof(decimal), null, "assessed_value");
                TypedTables.AddColumns(this, typeof(string), null, "previous_arp_no", "effectivity", "remarks");
            }
        }

        public class RecordOfAssessmentDataTable : TypedTableBase<DataRow>
        {
            public RecordOfAssessmentDataTable()
            {
                TableName = "RecordOfAssessment";
                TypedTables.AddColumns(this, typeof(string), null, "date", "arp_no", "owner_name", "pin", "location", "year_taxes_begin");
                // Fourteen decimals: for taxable and then exempt, the land area, then the market
                // value of land, building and machinery, then the assessed value of the same
                // three.
                TypedTables.AddColumns(this, typeof(decimal), null,
                    "taxable_land_area", "taxable_land_mv", "taxable_bldg_mv", "taxable_mach_mv", "taxable_land_av", "taxable_bldg_av", "taxable_mach_av",
                    "exempt_land_area", "exempt_land_mv", "exempt_bldg_mv", "exempt_mach_mv", "exempt_land_av", "exempt_bldg_av", "exempt_mach_av");
                TypedTables.AddColumns(this, typeof(string), null, "trans_code");
            }
        }

        /// <summary>
        /// The counts and values start at 0, because frmMrrpa sums every column of rows that set
        /// only their taxable or only their exempt half.
        /// </summary>
        public class dtMrrpaDataTable : TypedTableBase<DataRow>
        {
            public dtMrrpaDataTable()
            {
                TableName = "dtMrrpa";
                TypedTables.AddColumns(this, typeof(string), null, "barangay_name", "prpty_kind");
                // Four periods times two sides times three columns add 24 columns after the two
                // names, 26 in all, in the order preceding_txbl_rpu, preceding_txbl_mv,
                // preceding_txbl_av, preceding_exmpt_rpu and so on.
                foreach (var period in new[] { "preceding", "during", "cancelled", "end" })
                {
                    foreach (var side in new[] { "txbl", "exmpt" })
                    {
                        TypedTables.AddColumns(this, typeof(int), 0, $"{period}_{side}_rpu");
                        // 0m rather than 0 makes the default a decimal, matching the column type.
                        TypedTables.AddColumns(this, typeof(decimal), 0m, $"{period}_{side}_mv", $"{period}_{side}_av");
                    }
                }
            }
        }

        /// <summary>
        /// The counts and values start at 0, because frmQrrpa sums land, building and machinery
        /// columns over rows that each set only their own kind.
        /// </summary>
        public class dtQrrpaDataTable : TypedTableBase<DataRow>
        {
            public dtQrrpaDataTable()
            {
                TableName = "dtQrrpa";
                TypedTables.AddColumns(this, typeof(string), null, "actual_use_name", "iterator");
                TypedTables.AddColumns(this, typeof(bool), false, "is_special");
                TypedTables.AddColumns(this, typeof(int), 0, "rpu_count");
                // Nineteen decimals, among them the building values split into less_175 and
                // more_175 pairs alongside the plain bldg pair.
                TypedTables.AddColumns(this, typeof(decimal), 0m,
                    "land_area", "land_mv", "land_av", "bldg_mv", "bldg_av", "bldg_less_175_mv", "bldg_less_175_av", "bldg_more_175_mv", "bldg_more_175_av",
                    "machineries_mv", "machineries_av", "other_imp_mv", "other_imp_av", "total_mv", "total_av",
                    "rate_levy", "basic_collectible", "sef_collectible", "total_collectible");
                TypedTables.AddColumns(this, typeof(int), 0, "no_under_carp", "no_under_litigation", "no_other_restr");
            }
        }
    }
}
