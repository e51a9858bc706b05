/*
 * Declares the two table shapes behind the building FAAS: one row per floor and one row per
 * additional item. Each nested table's constructor sets the table name. It then adds its columns
 * in groups of one type through TypedTables.AddColumns.
 */
using System.Data;

namespace RPMS
{
    /// <summary>
    /// The building tables of the building FAAS: the floors and the additional items.
    /// </summary>
    public class BuildingDataSet : DataSet
    {
        public class BuildingDetailsDataTable : TypedTableBase<DataRow>
        {
            public BuildingDetailsDataTable()
            {
                TableName = "BuildingDetails";
                // Floors carry floor_no and bldg_kind, and date_completed is kept as text, not as
                // a date.
                TypedTables.AddColumns(this, typeof(int), null, "floor_no");
                TypedTables.AddColumns(this, typeof(string), null, "bldg_kind", "classification_code", "actual_use_code", "date_completed");
                TypedTables.AddColumns(this, typeof(int), null, "age");
                TypedTables.AddColumns(this, typeof(decimal), null, "area");
                // percentage_completion is text while the area and the values around it are
                // decimals.
                TypedTables.AddColumns(this, typeof(string), null, "percentage_completion");
                TypedTables.AddColumns(this, typeof(decimal), null, "unit_value", "depreciation_value", "market_value");
            }
        }

        public class AdditionalItemsDataTable : TypedTableBase<DataRow>
        {
            public AdditionalItemsDataTable()
            {
                TableName = "AdditionalItems";
                // Same value columns as the floors, with item_name in place of floor_no, bldg_kind
                // and date_completed.
                TypedTables.AddColumns(this, typeof(string), null, "item_name", "classification_code", "actual_use_code");
                TypedTables.AddColumns(this, typeof(int), null, "age");
                TypedTables.AddColumns(this, typeof(decimal), null, "area");
                TypedTables.AddColumns(this, typeof(string), null, "percentage_completion");
                TypedTables.AddColumns(this, typeof(decimal), null, "unit_value", "depreciation_value", "market_value");
            }
        }
    }
}
