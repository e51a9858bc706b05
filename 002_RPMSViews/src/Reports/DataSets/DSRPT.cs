using System.Data;

namespace RPMS
{
    /// <summary>
    /// The tables of the property reports: notice of assessment, ownership record card, and the
    /// FAAS and tax declaration sheets.
    /// </summary>
    public class DSRPT : DataSet
    {
        public class NoticeOfAssessmentDataTable : TypedTableBase<NoticeOfAssessmentRow>
        {
            public NoticeOfAssessmentDataTable()
            {
                TableName = "NoticeOfAssessment";
                TypedTables.AddColumns(this, typeof(string), null, "arp_no", "pin", "location", "classification");
                TypedTables.AddColumns(this, typeof(decimal), null, "market_value", "assessed_value");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NoticeOfAssessmentRow(builder);
            protected override Type GetRowType() => typeof(NoticeOfAssessmentRow);
        }

        public class NoticeOfAssessmentRow : DataRow
        {
            internal NoticeOfAssessmentRow(DataRowBuilder builder) : base(builder) { }
        }

        public class OwnershipRecordCardDataTable : TypedTableBase<OwnershipRecordCardRow>
        {
            public OwnershipRecordCardDataTable()
            {
                TableName = "OwnershipRecordCard";
                TypedTables.AddColumns(this, typeof(DateTime), null, "date_entry");
                TypedTables.AddColumns(this, typeof(string), null, "property_kind", "classification_code", "pin", "title_no", "lot_block_no", "arp_no", "td_no", "property_location");
                TypedTables.AddColumns(this, typeof(decimal), null, "area", "market_value", "assessed_value");
                TypedTables.AddColumns(this, typeof(string), null, "previous_owner");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OwnershipRecordCardRow(builder);
            protected override Type GetRowType() => typeof(OwnershipRecordCardRow);
        }

        public class OwnershipRecordCardRow : DataRow
        {
            internal OwnershipRecordCardRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>The values arrive already formatted as text.</summary>
        public class MarketValuesDataTable : TypedTableBase<MarketValuesRow>
        {
            public MarketValuesDataTable()
            {
                TableName = "MarketValues";
                TypedTables.AddColumns(this, typeof(string), null, "base_market_value", "adjustment_factor", "adjustment", "value_adjustment", "market_value");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MarketValuesRow(builder);
            protected override Type GetRowType() => typeof(MarketValuesRow);
        }

        public class MarketValuesRow : DataRow
        {
            internal MarketValuesRow(DataRowBuilder builder) : base(builder) { }
        }

        public class OtherImprovementsDataTable : TypedTableBase<OtherImprovementsRow>
        {
            public OtherImprovementsDataTable()
            {
                TableName = "OtherImprovements";
                TypedTables.AddColumns(this, typeof(string), null, "kind");
                TypedTables.AddColumns(this, typeof(decimal), null, "total_number", "unit_value", "base_market_value");
                TypedTables.AddColumns(this, typeof(bool), null, "non_baring");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OtherImprovementsRow(builder);
            protected override Type GetRowType() => typeof(OtherImprovementsRow);
        }

        public class OtherImprovementsRow : DataRow
        {
            internal OtherImprovementsRow(DataRowBuilder builder) : base(builder) { }
        }

        public class LandAppraisalDataTable : TypedTableBase<LandAppraisalRow>
        {
            public LandAppraisalDataTable()
            {
                TableName = "LandAppraisal";
                TypedTables.AddColumns(this, typeof(string), null, "classification", "sub_classification");
                TypedTables.AddColumns(this, typeof(decimal), null, "area", "unit_value", "base_market_value");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LandAppraisalRow(builder);
            protected override Type GetRowType() => typeof(LandAppraisalRow);
        }

        public class LandAppraisalRow : DataRow
        {
            internal LandAppraisalRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Serves both the FAAS and the tax declaration. Area and assessed value are text, because
        /// some callers hand them over formatted.
        /// </summary>
        public class PropertyAssessmentDataTable : TypedTableBase<PropertyAssessmentRow>
        {
            public PropertyAssessmentDataTable()
            {
                TableName = "PropertyAssessment";
                TypedTables.AddColumns(this, typeof(string), null, "classification_code", "classification", "area");
                TypedTables.AddColumns(this, typeof(decimal), null, "market_value");
                TypedTables.AddColumns(this, typeof(string), null, "actual_use_code", "actual_use");
                TypedTables.AddColumns(this, typeof(decimal), null, "assessment_level");
                TypedTables.AddColumns(this, typeof(string), null, "assessed_value");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PropertyAssessmentRow(builder);
            protected override Type GetRowType() => typeof(PropertyAssessmentRow);
        }

        public class PropertyAssessmentRow : DataRow
        {
            internal PropertyAssessmentRow(DataRowBuilder builder) : base(builder) { }
        }

        public class dtPrevAssessmentsDataTable : TypedTableBase<dtPrevAssessmentsRow>
        {
            public dtPrevAssessmentsDataTable()
            {
                TableName = "dtPrevAssessments";
                TypedTables.AddColumns(this, typeof(string), null, "pin", "complete_arp_no", "total_assessed_value", "owner_name", "effectivity");
                TypedTables.AddColumns(this, typeof(DateTime), null, "date_entry");
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new dtPrevAssessmentsRow(builder);
            protected override Type GetRowType() => typeof(dtPrevAssessmentsRow);
        }

        public class dtPrevAssessmentsRow : DataRow
        {
            internal dtPrevAssessmentsRow(DataRowBuilder builder) : base(builder) { }
        }

        public class MachineryAppraisalDataTable : TypedTableBase<MachineryAppraisalRow>
        {
            public MachineryAppraisalDataTable()
            {
                TableName = "MachineryAppraisal";
                TypedTables.AddColumns(this, typeof(string), null, "machine_name", "brand", "capacity");
                TypedTables.AddColumns(this, typeof(DateTime), null, "date_acquired");
                TypedTables.AddColumns(this, typeof(string), null, "is_secondhand");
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
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MachineryAppraisalRow(builder);
            protected override Type GetRowType() => typeof(MachineryAppraisalRow);
        }

        public class MachineryAppraisalRow : DataRow
        {
            internal MachineryAppraisalRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}
