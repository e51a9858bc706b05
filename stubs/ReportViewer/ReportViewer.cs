// A stand-in for the report renderer (Microsoft.Reporting.WinForms), which can't be had here. It
// renders no .rdlc: RefreshReport shows the report's parameters and each data source's rows as plain
// grids, so a person sees what the report was given.
namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        private readonly Panel pages = new() { Dock = DockStyle.Fill, AutoScroll = true };

        public ReportViewer()
        {
            Controls.Add(pages);
        }

        public LocalReport LocalReport { get; } = new();
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; } = 100;

        /// <summary>The stand-in has one layout, whatever the mode.</summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        public void RefreshReport()
        {
            var path = LocalReport.ReportPath ?? string.Empty;
            var parameters = new System.Data.DataTable("Parameters");
            parameters.Columns.Add("Parameter");
            parameters.Columns.Add("Value");
            LocalReport.Parameters.ForEach(p => parameters.Rows.Add(p.Name, p.Value));

            var blocks = new List<Control>
            {
                Caption($"Report: {path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1)} (not rendered; the stand-in shows what the report was given)"),
                Grid(parameters),
            };
            foreach (var source in LocalReport.DataSources)
            {
                blocks.Add(Caption($"Data source: {source.Name} ({source.Value.Rows.Count} rows)"));
                blocks.Add(Grid(source.Value));
            }

            pages.SuspendLayout();
            pages.Controls.Clear();
            // Placed one under another (not docked), so the panel scrolls when they run long.
            int top = 0;
            foreach (var block in blocks)
            {
                block.SetBounds(0, top, pages.ClientSize.Width, block.Height);
                block.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                pages.Controls.Add(block);
                top += block.Height;
            }
            pages.ResumeLayout();
            foreach (var grid in blocks.OfType<DataGridView>())
            {
                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        private static Label Caption(string text)
        {
            return new Label { Text = text, Height = 24, TextAlign = ContentAlignment.BottomLeft, Font = new Font(FontFamily.GenericSansSerif, 9F, FontStyle.Bold) };
        }

        private static DataGridView Grid(System.Data.DataTable table)
        {
            var grid = new DataGridView
            {
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                DataSource = table,
            };
            grid.Height = grid.ColumnHeadersHeight + Math.Min(Math.Max(table.Rows.Count, 1), 12) * grid.RowTemplate.Height + 20;
            return grid;
        }
    }
}
