using System.Data;

namespace RPMS
{
    /// <summary>
    /// Column set-up shared by the hand-written typed data sets DSRPT, ReportsDataSet and
    /// BuildingDataSet, which hold the tables the report forms fill.
    /// </summary>
    internal static class TypedTables
    {
        /// <summary>
        /// Adds one column of the given type per name. A default value, when given, fills the
        /// columns a row never sets, so sums over them read 0 rather than null.
        /// </summary>
        internal static void AddColumns(DataTable table, Type type, object? defaultValue, params string[] names)
        {
            foreach (var name in names)
            {
                table.Columns.Add(new DataColumn(name, type) { DefaultValue = defaultValue ?? DBNull.Value });
            }
        }
    }
}
