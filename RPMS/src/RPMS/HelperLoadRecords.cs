/*
 * Sets up WinForms DataGridView, ComboBox and ListBox controls for the property-record screens.
 * Most methods take a DataTable the caller has already loaded, bind it, then hide key columns and
 * set headers, widths, alignment and number formats; the two building-type and building-class
 * boxes fetch their own rows through Factory, and the row-limit box and two machinery grids build
 * their contents in code. Grid methods find columns either by name or by position, so each one
 * relies on the query behind its table returning exactly those names or that column order. The
 * search helpers first copy a chosen subset of columns into a new table through DataView.ToTable,
 * which fixes the column order and keeps the grid off the caller's table. The class has no fields,
 * so each call acts only on the control it is given.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS
{
    public class HelperLoadRecords
    {
        /// <summary>
        /// Builds a two-column table in memory from the fixed limits and binds it, so SelectedValue
        /// is the int limit and the list shows the description. For the second item, SelectedValue
        /// is 100 and the text is "Limit to 100 rows".
        /// </summary>
        internal static void ComboboxRowLimitFilter(ComboBox comboBox)
        {
            DataTable dataTable = new DataTable();
            // id is typed int so SelectedValue can be cast straight to int without parsing the
            // description.
            DataColumn[] dataColumns = {
                new DataColumn("id", typeof(int)), new DataColumn("description", typeof(string))
            };
            dataTable.Columns.AddRange(dataColumns);

            // The order of this array is the order of the drop-down, from smallest to largest
            // limit.
            foreach (int limit in new int[] { 50, 100, 200, 300 })
            {
                DataRow row = dataTable.NewRow();
                row["id"] = limit;
                row["description"] = $"Limit to {limit} rows";
                dataTable.Rows.Add(row);
            }

            // DataSource is assigned before ValueMember, so a SelectedValueChanged handler already
            // attached can briefly see a DataRowView instead of the int while the bindings are
            // applied.
            comboBox.DataSource = dataTable;
            comboBox.ValueMember = "id";
            comboBox.DisplayMember = "description";
        }

        #region Dashboard module 

        /// <summary>
        /// Expects columns id, code, actual_use, rpu_no and assessed_value in the bound table.
        /// Unlike the barangay dashboard grid, it switches the whole grid to Fill.
        /// </summary>
        public static void DatagridViewDashboardActualUse(DataGridView dataGridView, DataTable dataTable)
        {
            dataGridView.DataSource = dataTable;

            // Fill divides the grid width among visible columns only, so the hidden id column
            // takes no share.
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            dataGridView.Columns["id"].Visible = false;

            // Code
            dataGridView.Columns["code"].HeaderText = "Code";

            //Actual Use
            dataGridView.Columns["actual_use"].HeaderText = "Actual Use";

            //No. of RPU
            dataGridView.Columns["rpu_no"].HeaderText = "No. of RPUs";
            // N0 shows a whole number with group separators, for example 12345 as "12,345" with a
            // culture using comma grouping.
            dataGridView.Columns["rpu_no"].DefaultCellStyle.Format = "N0";
            // Header and cells are aligned separately because the header cell has its own style;
            // aligning only the cells would leave the title at its default position.
            dataGridView.Columns["rpu_no"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns["rpu_no"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Assessed value
            dataGridView.Columns["assessed_value"].HeaderText = "Assessed Value";
            // N2 keeps two decimals for display only, for example 1500.5 as "1,500.50"; the value
            // in the table is unchanged.
            dataGridView.Columns["assessed_value"].DefaultCellStyle.Format = "N2";
            dataGridView.Columns["assessed_value"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["assessed_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Needs id, code, name, rpu_no, assessed_value, total_market_value and land_area. No
        /// autosize mode is set here, so widths follow whatever the grid already uses.
        /// </summary>
        public static void DatagridViewDashboardBarangays(DataGridView dataGridView, DataTable dataTable)
        {
            dataGridView.DataSource = dataTable;

            dataGridView.Columns["id"].Visible = false;

            // Code
            dataGridView.Columns["code"].HeaderText = "Code";

            //Name
            dataGridView.Columns["name"].HeaderText = "Name";


            //No. of RPU
            dataGridView.Columns["rpu_no"].HeaderText = "No. of RPUs";
            // Counts are centred, while the money and area columns below are right-aligned so
            // their digits line up.
            dataGridView.Columns["rpu_no"].DefaultCellStyle.Format = "N0";
            dataGridView.Columns["rpu_no"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns["rpu_no"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Assessed value
            dataGridView.Columns["assessed_value"].HeaderText = "Assessed Value";
            dataGridView.Columns["assessed_value"].DefaultCellStyle.Format = "N2";
            dataGridView.Columns["assessed_value"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["assessed_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Market value
            dataGridView.Columns["total_market_value"].HeaderText = "Market Value";
            // Total market value uses the same two-decimal, right-aligned pattern as assessed
            // value.
            dataGridView.Columns["total_market_value"].DefaultCellStyle.Format = "N2";
            dataGridView.Columns["total_market_value"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["total_market_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //Land area
            dataGridView.Columns["land_area"].HeaderText = "Land Area";
            // Land area also keeps two decimals, so 250 shows as "250.00".
            dataGridView.Columns["land_area"].DefaultCellStyle.Format = "N2";
            dataGridView.Columns["land_area"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView.Columns["land_area"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        #endregion


        /// <summary>
        /// Creates unbound columns instead of binding a table, so rows are added in code and cells
        /// are reached by the names given here. The default style helper runs before any column
        /// exists.
        /// </summary>
        public static void MachineryPropertyAppraisalDatagridView(DataGridView dataGridView)
        {
            Helper.DatagridDefaultStyle(dataGridView, false);

            // Columns.Add(name, header) sets the Name that every lookup below uses and,
            // separately, the header text shown to the user.
            dataGridView.Columns.Add("id", "ID");
            dataGridView.Columns.Add("machinery_properties_id", "Machinery Properties ID");
            dataGridView.Columns.Add("machinery_kinds_id", "Kinds of Machinery ID");
            dataGridView.Columns.Add("classification_codes_id", "Classification Codes ID");
            dataGridView.Columns.Add("classification", "Classification");
            dataGridView.Columns.Add("actual_use_codes_id", "Actual Use ID");
            dataGridView.Columns.Add("actual_use_code", "Actual Use");
            dataGridView.Columns.Add("machinery_depreciation_rate_id", "Machinery Depreciation Rate ID");
            dataGridView.Columns.Add("brand", "Brand");
            dataGridView.Columns.Add("capacity", "Capacity/HP");
            dataGridView.Columns.Add("date_acquired", "Date Acquired");
            dataGridView.Columns.Add("condition", "Condition");
            dataGridView.Columns.Add("quantity", "Quantity");
            // The embedded newline breaks the header into two lines where the header style wraps
            // text.
            dataGridView.Columns.Add("estimated_years", "Econ. Life \n (Estimated)");
            dataGridView.Columns.Add("remaining_years", "Econ. Life \n (Remaining)");
            dataGridView.Columns.Add("year_installed", "Year Installed");
            dataGridView.Columns.Add("year_initial_operation", "Year of Initial Operation");
            dataGridView.Columns.Add("original_cost", "Original Cost");
            dataGridView.Columns.Add("conversion_factor", "Conversion Factor");
            dataGridView.Columns.Add("rcn", "RCN");
            dataGridView.Columns.Add("years_used", "No. of years used");
            dataGridView.Columns.Add("depreciation_rate", "Rate of Depreciation");
            dataGridView.Columns.Add("total_depreciation_percentage", "Total Depreciation Percentage");
            dataGridView.Columns.Add("total_depreciation_value", "Total Depreciation Value");
            dataGridView.Columns.Add("depreciated_value", "Depreciated Value");


            // The key columns stay in the grid but hidden, so each row still carries its property,
            // kind, classification, actual-use and depreciation-rate ids.
            dataGridView.Columns["id"].Visible = false;
            dataGridView.Columns["machinery_properties_id"].Visible = false;

            dataGridView.Columns["machinery_kinds_id"].Visible = false;
            dataGridView.Columns["classification_codes_id"].Visible = false;
            dataGridView.Columns["actual_use_codes_id"].Visible = false;
            dataGridView.Columns["machinery_depreciation_rate_id"].Visible = false;

            dataGridView.Columns["estimated_years"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns["remaining_years"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView.Columns["quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // This aligns every column header of the grid, not just one column.
            dataGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // The date pattern applies only when the cell holds a DateTime. A string value is
            // shown exactly as stored.
            dataGridView.Columns["date_acquired"].DefaultCellStyle.Format = "MMM dd, yyyy";
            dataGridView.Columns["date_acquired"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView.Columns["condition"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


            // Money columns in this grid are left-aligned, unlike the right-aligned money columns
            // of the dashboard grids.
            dataGridView.Columns["original_cost"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            dataGridView.Columns["depreciation_rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // In "0\\%" the backslash makes the percent sign literal, so the number is not
            // multiplied by 100. A cell value of 15 shows as "15%", and 12.6 rounds to "13%". It
            // affects only numeric cell values.
            dataGridView.Columns["depreciation_rate"].DefaultCellStyle.Format = "0\\%";

            dataGridView.Columns["total_depreciation_percentage"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // The same literal-percent format applies here, so the cell must already hold the
            // percentage, not a fraction.
            dataGridView.Columns["total_depreciation_percentage"].DefaultCellStyle.Format = "0\\%";

            dataGridView.Columns["year_installed"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridView.Columns["years_used"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView.Columns["total_depreciation_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridView.Columns["depreciated_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            // N2 on original cost: 12000 shows as "12,000.00" with comma grouping.
            dataGridView.Columns["original_cost"].DefaultCellStyle.Format = "N2";

            dataGridView.Columns["total_depreciation_value"].DefaultCellStyle.Format = "N2";
            dataGridView.Columns["depreciated_value"].DefaultCellStyle.Format = "N2";
        }


        /// <summary>
        /// Binds a caller's table with member names the caller chooses. DropDownHeight 200 caps the
        /// open list at 200 pixels, so longer lists scroll.
        /// </summary>
        public static void MachineryAppraisalKindsOfMachineryCombobox(DataTable dataTable, ComboBox comboBox, string valueMember, string displayMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.ValueMember = valueMember;
            comboBox.DisplayMember = displayMember;
            comboBox.DropDownHeight = 200;
        }

        /// <summary>
        /// Has the same effect as the kinds-of-machinery box. An unknown ValueMember set after
        /// DataSource throws ArgumentException, while an unknown DisplayMember only shows each
        /// item's ToString text.
        /// </summary>
        public static void MachineryAppraisalClassificationsCombobox(DataTable dataTable, ComboBox comboBox, string valueMember, string displayMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.ValueMember = valueMember;
            comboBox.DisplayMember = displayMember;
            comboBox.DropDownHeight = 200;
        }

        /// <summary>
        /// Member names are fixed, so the table must carry id and actual_use; SelectedValue is the
        /// id.
        /// </summary>
        public static void MachineryAppraisalActualUseCodesCombobox(DataTable dataTable, ComboBox comboBox)
        {
            comboBox.DataSource = dataTable;
            comboBox.ValueMember = "id";
            comboBox.DisplayMember = "actual_use";
            comboBox.DropDownHeight = 200;
        }

        /// <summary>
        /// Builds an eight-column unbound grid. Columns 0, 1 and 3 hold hidden ids, leaving
        /// Classification, Actual Use, Market Value, Assessment Level and Assessed Value visible.
        /// </summary>
        internal static void MachineryPropertyAssessmentDatagridView(DataGridView dataGridView)
        {
            Helper.DatagridDefaultStyle(dataGridView, true);

            // Setting ColumnCount creates plain text columns at indexes 0 to 7. On a grid that
            // already has columns, it adds or removes columns at the end to reach eight.
            dataGridView.ColumnCount = 8;

            // Names are assigned by index after ColumnCount, so the index-to-name mapping here is
            // what cell lookups by name depend on.
            dataGridView.Columns[0].Name = "AssessmentLevelID";
            dataGridView.Columns[0].Visible = false;

            dataGridView.Columns[1].Name = "ClassificationCodesId";
            dataGridView.Columns[1].Visible = false;

            dataGridView.Columns[2].Name = "Classification";

            dataGridView.Columns[3].Name = "ActualUseId";
            dataGridView.Columns[3].Visible = false;


            dataGridView.Columns[4].Name = "ActualUse";
            dataGridView.Columns[4].HeaderText = "Actual Use";

            // Names 5 to 7 contain spaces, and lookups must match them exactly. No Format is set,
            // so these cells show values exactly as written into them.
            dataGridView.Columns[5].Name = "Market Value";
            dataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dataGridView.Columns[6].Name = "Assessment Level";
            dataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dataGridView.Columns[7].Name = "Assessed Value";
            dataGridView.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // Fill spreads the five visible columns across the grid width.
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        #region Search PIN/ ARP records
        /// <summary>
        /// Copies nine named columns from the search result into a new table and binds the copy.
        /// The grid shows them in array order, and edits in the grid do not reach dataTable.
        /// </summary>
        public static void SearchMachineryDatagridView(DataTable dataTable, DataGridView dataGridView)
        {
            string[] columns = {
                "machinery_properties_id","real_properties_id", "complete_arp_no", "pin", "owner_name","admin_name","barangay_name","land_properties_id","building_properties_id"
            };

            var view = new DataView(dataTable);
            // ToTable throws if any listed name is missing from the source. With distinct false,
            // every row is kept, including duplicates.
            DataTable selectedTable = view.ToTable(false, columns);


            dataGridView.DataSource = selectedTable;

            dataGridView.Columns["complete_arp_no"].HeaderText = "ARP No.";
            dataGridView.Columns["pin"].HeaderText = "PIN";
            dataGridView.Columns["owner_name"].HeaderText = "Owner";
            dataGridView.Columns["admin_name"].HeaderText = "Administrator";
            dataGridView.Columns["barangay_name"].HeaderText = "Barangay";

            // The hidden ids stay in each bound row, so code handling a selection can still read
            // the machinery, real, land and building property keys.
            dataGridView.Columns["machinery_properties_id"].Visible = false;
            dataGridView.Columns["real_properties_id"].Visible = false;
            dataGridView.Columns["land_properties_id"].Visible = false;
            dataGridView.Columns["building_properties_id"].Visible = false;
        }

        /// <summary>
        /// Same copy-then-bind pattern with eight columns; the two ids are hidden and the rest get
        /// fixed pixel widths.
        /// </summary>
        public static void SearchBuildingPropertiesDatagridView(DataTable dataTable, DataGridView dataGridView)
        {
            string[] columns = {
                "real_properties_id","building_properties_id", "complete_arp_no", "pin", "owner_name", "permit_no","condo_cert_title", "admin_name"
            };

            var view = new DataView(dataTable);
            DataTable selectedTable = view.ToTable(false, columns);


            dataGridView.DataSource = selectedTable;

            dataGridView.Columns["real_properties_id"].Visible = false;
            dataGridView.Columns["building_properties_id"].Visible = false;

            dataGridView.Columns["complete_arp_no"].HeaderText = "ARP No.";
            // A Width set here holds only while the column's autosize mode leaves width under
            // manual control. A Fill or content-based mode recomputes it.
            dataGridView.Columns["complete_arp_no"].Width = 100;

            dataGridView.Columns["pin"].HeaderText = "PIN";
            dataGridView.Columns["pin"].Width = 150;


            dataGridView.Columns["owner_name"].HeaderText = "Owner";
            dataGridView.Columns["owner_name"].Width = 150;

            dataGridView.Columns["permit_no"].HeaderText = "Permit No.";
            dataGridView.Columns["permit_no"].Width = 150;

            dataGridView.Columns["condo_cert_title"].HeaderText = "Condo Certificate Title";
            dataGridView.Columns["condo_cert_title"].Width = 150;

            dataGridView.Columns["admin_name"].HeaderText = "Administrator";
            dataGridView.Columns["admin_name"].Width = 150;
        }

        /// <summary>
        /// Same copy-then-bind pattern with eleven columns. Only owner_name gets a fixed width; the
        /// others keep the grid's default sizing.
        /// </summary>
        public static void SearchLandPropertiesDatagridView(DataTable dataTable, DataGridView dataGridView)
        {
            string[] columns = {
                "real_properties_id","land_properties_id", "complete_arp_no", "pin", "owner_name","title_cert","survey_no","lot_no","block_no","admin_name","barangay_name"
            };

            var view = new DataView(dataTable);
            DataTable selectedTable = view.ToTable(false, columns);


            dataGridView.DataSource = selectedTable;

            dataGridView.Columns["real_properties_id"].Visible = false;
            dataGridView.Columns["land_properties_id"].Visible = false;

            dataGridView.Columns["complete_arp_no"].HeaderText = "ARP No.";
            dataGridView.Columns["pin"].HeaderText = "PIN";


            dataGridView.Columns["owner_name"].HeaderText = "Owner";
            dataGridView.Columns["owner_name"].Width = 150;

            dataGridView.Columns["title_cert"].HeaderText = "OCT/TCT/CLOA";
            dataGridView.Columns["survey_no"].HeaderText = "Survey No.";
            dataGridView.Columns["lot_no"].HeaderText = "Lot No.";
            dataGridView.Columns["block_no"].HeaderText = "Block No.";
            dataGridView.Columns["admin_name"].HeaderText = "Administrator";
            dataGridView.Columns["barangay_name"].HeaderText = "Barangay";
        }
        #endregion

        #region Machinery Appraisal Level
        /// <summary>
        /// Binds the table directly without copying it. Ids, the government flag and gr_year are
        /// hidden but remain readable from each row, and the percentage is shown without a format.
        /// </summary>
        public static void MachineryAssessmentLevelDatagridView(DataTable dataTable, DataGridView dataGridView)
        {
            Helper.DatagridDefaultStyle(dataGridView, true);

            dataGridView.DataSource = dataTable;
            dataGridView.Columns["id"].Visible = false;
            dataGridView.Columns["actual_use_codes_id"].Visible = false;

            dataGridView.Columns["actual_use_code"].HeaderText = "Actual Use Code";
            dataGridView.Columns["actual_use"].HeaderText = "Actual Use";

            dataGridView.Columns["actual_use_is_government"].Visible = false;

            dataGridView.Columns["assessment_level_percentage"].HeaderText = "Percentage";

            dataGridView.Columns["gr_year"].Visible = false;
        }
        #endregion

        #region Kinds of Machinery 
        /// <summary>
        /// Shows only the machine name; the id and both timestamps stay hidden in the bound rows.
        /// </summary>
        public static void KindsOfMachineryDatagridView(DataTable dataTable, DataGridView dataGridView)
        {
            Helper.DatagridDefaultStyle(dataGridView, true);

            dataGridView.DataSource = dataTable;
            dataGridView.Columns["id"].Visible = false;

            dataGridView.Columns["machine_name"].HeaderText = "Machine Name";

            dataGridView.Columns["created_at"].Visible = false;
            dataGridView.Columns["updated_at"].Visible = false;
        }
        #endregion

        #region BuildingAssessmentLevel
        /// <summary>
        /// With the defaults, SelectedValue is actual_use_codes_id, the actual-use key, not the
        /// assessment level row's own id. Callers may pass other members.
        /// </summary>
        internal static void BuildingAssessmentLevelCombobox(DataTable dataTable, ComboBox comboBox, string displayMember = "actual_use", string valueMember = "actual_use_codes_id")
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }

        /// <summary>
        /// Addresses columns only by position, so the table must list at least eight columns in a
        /// fixed order, with the key first. A shorter table throws ArgumentOutOfRangeException at
        /// the first missing index.
        /// </summary>
        internal static void BuildingAssessmentLevelDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].HeaderText = "Actual Use";

            // Over and Not Over show two decimals, for example 150000 as "150,000.00" with comma
            // grouping.
            datagrid.Columns[2].HeaderText = "Over";
            datagrid.Columns[2].DefaultCellStyle.Format = "N2";
            datagrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            datagrid.Columns[3].HeaderText = "Not Over";
            datagrid.Columns[3].DefaultCellStyle.Format = "N2";
            datagrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            datagrid.Columns[4].HeaderText = "Percentage";
            // N0 rounds the percentage to a whole number, so 35.4 shows as "35".
            datagrid.Columns[4].DefaultCellStyle.Format = "N0";
            datagrid.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Columns 5 to 7 stay bound but hidden, and that is why the table must have at least
            // eight columns.
            datagrid.Columns[5].Visible = false;
            datagrid.Columns[6].Visible = false;
            datagrid.Columns[7].Visible = false;
        }
        #endregion

        #region BuildingStructuralMaterials
        /// <summary>
        /// Needs at least four columns. Only column 1 is shown, as Material.
        /// </summary>
        internal static void BuildingStructuralMaterialsDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].HeaderText = "Material";

            datagrid.Columns[2].Visible = false;
            datagrid.Columns[3].Visible = false;
        }
        #endregion

        #region BuildingStructuralMaterials Categories
        /// <summary>
        /// Shows columns 1 to 3 with headers, so the category table needs at least four columns,
        /// with the key first.
        /// </summary>
        internal static void BuildingStructuralMaterialsCategoriesDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].HeaderText = "Category";
            datagrid.Columns[2].HeaderText = "Sort Order";
            datagrid.Columns[3].HeaderText = "Materials per Floor";
        }

        /// <summary>
        /// Display and value members are required here; there are no defaults.
        /// </summary>
        internal static void BuildingStructuralMaterialsCategoriesCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion

        #region BuildingDepreciation
        /// <summary>
        /// Binds the table, hides columns 0, 1, 5 and 6, then rewrites each percentage cell as a
        /// whole-number percent string. Only rows the grid holds when this runs are rewritten.
        /// </summary>
        internal static void BuildingDepreciationDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;
            datagrid.Columns[1].Visible = false;

            datagrid.Columns[2].HeaderText = "Structural Type";
            datagrid.Columns[3].HeaderText = "Age";
            datagrid.Columns[4].HeaderText = "Percentage";

            datagrid.Columns[5].Visible = false;
            datagrid.Columns[6].Visible = false;

            // The loop reaches the cells by the column name percentage, so the table must use
            // exactly that name.
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                // Multiplies the stored fraction by 100 and formats with N0: 0.15 becomes "15",
                // and 0.125 becomes "13". A DBNull cell makes Convert.ToDecimal throw
                // InvalidCastException.
                row.Cells["percentage"].Value = $"{Convert.ToDecimal(row.Cells["percentage"].Value) * 100:N0}";
            }
        }
        #endregion

        #region BuildingStructuralType
        /// <summary>
        /// Fetches its rows on each call from the repository returned by
        /// Factory.BuildingTypeRepository() instead of taking a table. The returned rows must
        /// expose building_type and id.
        /// </summary>
        internal static void BuildingStructuralTypeCombobox(ComboBox comboBox)
        {
            comboBox.DataSource = Factory.BuildingTypeRepository().GetRecords();
            comboBox.DisplayMember = "building_type";
            comboBox.ValueMember = "id";
        }
        #endregion


        #region BuildingSupplementaryStructures
        /// <summary>
        /// Min and Max market value show two decimals. Columns 4 to 6 are hidden, so the table
        /// needs at least seven columns.
        /// </summary>
        internal static void BuildingSupplementaryStructuresDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].HeaderText = "Structure";
            datagrid.Columns[2].HeaderText = "Min Market Value";
            datagrid.Columns[2].DefaultCellStyle.Format = "N2";

            datagrid.Columns[3].HeaderText = "Max Market Value";
            datagrid.Columns[3].DefaultCellStyle.Format = "N2";

            datagrid.Columns[4].Visible = false;
            datagrid.Columns[5].Visible = false;
            datagrid.Columns[6].Visible = false;
        }

        /// <summary>
        /// With the defaults, the box lists structure_name and SelectedValue is the structure's id.
        /// </summary>
        internal static void BuildingSupplementaryStructuresCombobox(DataTable dataTable, ComboBox comboBox, string displayMember = "structure_name", string valueMember = "id")
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion

        #region BuildingSupplementaryStructuresCategories
        /// <summary>
        /// Only column 1, the category, is shown; every other column keeps its generated header.
        /// </summary>
        internal static void BuildingSupplementaryStructuresCategoriesDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].HeaderText = "Category";
        }

        /// <summary>
        /// The defaults display category and return id; callers with other column names must pass
        /// them.
        /// </summary>
        internal static void BuildingSupplementaryStructuresCategoriesCombobox(DataTable dataTable, ComboBox comboBox, string displayMember = "category", string valueMember = "id")
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion

        #region BuildingClass
        /// <summary>
        /// Reads from BuildingClassRepository through Factory on every call, displays class and
        /// returns id, like the structural-type box.
        /// </summary>
        internal static void BuildingClassCombobox(ComboBox comboBox)
        {
            comboBox.DataSource = Factory.BuildingClassRepository().GetRecords();
            comboBox.DisplayMember = "class";
            comboBox.ValueMember = "id";
        }
        #endregion

        #region BuildingKind
        /// <summary>
        /// Column 0 is the hidden key. Column 1 is shown as Name, and Fill stretches the visible
        /// columns over the grid.
        /// </summary>
        internal static void BuildingKindDataGridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Name";

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// The defaults display bldg_name and return id.
        /// </summary>
        internal static void BuildingKindCombobox(DataTable dataTable, ComboBox comboBox, string displayMember = "bldg_name", string valueMember = "id")
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion

        #region OwnersDatagridView
        /// <summary>
        /// Needs at least thirteen columns by position: two hidden keys first, seven shown fields
        /// from name to province, then four hidden trailing columns.
        /// </summary>
        internal static void OwnersDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;

            datagrid.Columns[0].Visible = false;
            datagrid.Columns[1].Visible = false;

            datagrid.Columns[2].HeaderText = "Name";
            // A column-level AutoSizeMode overrides the grid-wide setting, so only the name column
            // absorbs spare width.
            datagrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            datagrid.Columns[3].HeaderText = "TIN";
            datagrid.Columns[4].HeaderText = "Contact No.";
            datagrid.Columns[5].HeaderText = "Street";
            datagrid.Columns[6].HeaderText = "Barangay";
            datagrid.Columns[7].HeaderText = "City/Municipality";
            datagrid.Columns[8].HeaderText = "Province";
            datagrid.Columns[9].Visible = false;
            datagrid.Columns[10].Visible = false;
            datagrid.Columns[11].Visible = false;
            datagrid.Columns[12].Visible = false;
        }
        #endregion

        #region TransactionCodes
        /// <summary>
        /// Binds with caller-given members; SelectedValue is whatever column valueMember names.
        /// </summary>
        internal static void TransactionCodesCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion
        /*
         * 
         * Building Properties Search
         * 
         * 
         */
        #region



        internal static void BuildingPropertiesSearchDatagridViewByWelvalio(DataTable dataTable, DataGridView dataGridView)
        {

        
            // Binds the caller's whole table and hides or renames columns by name. Every listed
            // column must exist, and any column not mentioned stays visible under its raw database
            // name.
            dataGridView.DataSource = dataTable;

            dataGridView.Columns["real_properties_id"].Visible = false;

            dataGridView.Columns["building_properties_id"].Visible = false;
    
            dataGridView.Columns["owners_id"].Visible = false;
            dataGridView.Columns["owner_name"].HeaderText = "Owner";
            dataGridView.Columns["complete_arp_no"].HeaderText = "ARP No.";
            dataGridView.Columns["pin"].HeaderText = "PIN";
            dataGridView.Columns["permit_no"].HeaderText = "Permit No.";
            dataGridView.Columns["admin_name"].HeaderText = "Administrator";
            dataGridView.Columns["barangay_name"].HeaderText = "Barangay";


        }


        /// <summary>
        /// Expects the full building search row. Every name here must exist in the table, because
        /// only floor_plan is checked first. Most columns are hidden, leaving transaction, owner,
        /// ARP number, PIN, barangay, owner type, administrator, permit number and permit date
        /// visible, along with any column not named here.
        /// </summary>
        internal static void BuildingPropertiesSearchDatagridView(DataTable dataTable, DataGridView dataGridView)
        {
         

            dataGridView.DataSource = dataTable;

            dataGridView.Columns["building_properties_id"].Visible = false;

            dataGridView.Columns["real_properties_id"].Visible = false;


            // The transaction id and code are hidden, so only the transaction description is
            // shown.
            dataGridView.Columns["transaction_codes_id"].Visible = false;
            dataGridView.Columns["transaction_code"].Visible = false;
            dataGridView.Columns["transaction"].HeaderText = "Transaction";


            dataGridView.Columns["owners_id"].Visible = false;
            dataGridView.Columns["barangays_id"].Visible = false;
            dataGridView.Columns["property_kind"].Visible = false;

            dataGridView.Columns["owner_name"].HeaderText = "Owner";
            dataGridView.Columns["owner_types_id"].Visible = false;

            dataGridView.Columns["owner_type_code"].Visible = false;
            dataGridView.Columns["real_owner_name"].Visible = false;
            dataGridView.Columns["arp_no"].Visible = false;
            dataGridView.Columns["complete_arp_no"].HeaderText = "ARP No.";
            dataGridView.Columns["pin"].HeaderText = "PIN";
            dataGridView.Columns["owner_address"].Visible = false;
            dataGridView.Columns["barangay_name"].HeaderText = "Barangay";

 
            dataGridView.Columns["barangay_code"].Visible = false;
            dataGridView.Columns["municipalities_id"].Visible = false;
            dataGridView.Columns["municipality_code"].Visible = false;
            dataGridView.Columns["province_code"].Visible = false;


            dataGridView.Columns["owner_type"].HeaderText = "Owner Type";
            dataGridView.Columns["owner_contact"].Visible = false;
            dataGridView.Columns["owner_tin"].Visible = false;
            dataGridView.Columns["admin_name"].HeaderText = "Administrator";
            dataGridView.Columns["admin_address"].Visible = false;

            dataGridView.Columns["admin_contact"].Visible = false;
            dataGridView.Columns["admin_tin"].Visible = false;
            dataGridView.Columns["street"].Visible = false;
            dataGridView.Columns["is_taxable"].Visible = false;
            dataGridView.Columns["effectivity_quarter"].Visible = false;
            dataGridView.Columns["effectivity_year"].Visible = false;
            dataGridView.Columns["memoranda"].Visible = false;
            dataGridView.Columns["date_of_entry"].Visible = false;
            dataGridView.Columns["gryear"].Visible = false;
            dataGridView.Columns["appraised_by"].Visible = false;
            dataGridView.Columns["appraised_date"].Visible = false;
            dataGridView.Columns["recom_approval_by"].Visible = false;
            dataGridView.Columns["recom_approval_date"].Visible = false;
            dataGridView.Columns["approved_by"].Visible = false;
            dataGridView.Columns["approved_date"].Visible = false;
            dataGridView.Columns["is_poblacion"].Visible = false;
            dataGridView.Columns["is_cancelled"].Visible = false;
            dataGridView.Columns["created_at"].Visible = false;
            dataGridView.Columns["created_by"].Visible = false;
            dataGridView.Columns["updated_at"].Visible = false;
            dataGridView.Columns["updated_by"].Visible = false;
            dataGridView.Columns["land_properties_id"].Visible = false;

            dataGridView.Columns["permit_no"].HeaderText = "Permit No.";
            // No date format is set, so the permit date shows in the grid's default rendering for
            // its type.
            dataGridView.Columns["permit_no_date"].HeaderText = "Permit Date";
            dataGridView.Columns["condo_cert_title"].Visible = false;
            dataGridView.Columns["certificate_completion_date"].Visible = false;
            dataGridView.Columns["certificate_occupancy_date"].Visible = false;
            // Mono makes no column for a byte[] field, so the floor plan column may be missing.
            if (dataGridView.Columns.Contains("floor_plan")) dataGridView.Columns["floor_plan"].Visible = false;
        }
        #endregion





        /*
         * 
         * Land Search DataGridView
         * 
         * 
         */
        #region

        internal static void LandPropertiesSearchDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            // Runs the default grid style first, then copies thirteen named columns into a new
            // table and binds it, so the grid never holds the caller's other columns.
            Helper.DatagridDefaultStyle(datagrid, false);
            string[] columns = {
                "real_properties_id","land_properties_id","owners_id","owner_name","complete_arp_no","pin","title_cert","survey_no","lot_no","block_no","admin_name","barangay_name","owner_type"
            };

            var view = new DataView(dataTable);
            DataTable selectedTable = view.ToTable(false, columns);

            // With cell tooltips off, hovering over text cut short by the column width shows no
            // tip with the full value.
            datagrid.ShowCellToolTips = false;
            datagrid.DataSource = selectedTable;

            datagrid.Columns["real_properties_id"].Visible = false;
            datagrid.Columns["land_properties_id"].Visible = false;
            datagrid.Columns["owners_id"].Visible = false;
            datagrid.Columns["owner_name"].HeaderText = "Owner";
            datagrid.Columns["complete_arp_no"].HeaderText = "ARP No.";
            datagrid.Columns["pin"].HeaderText = "PIN";
            datagrid.Columns["title_cert"].HeaderText = "OCT/TCT/CLOA No.";
            // ColumnHeader autosize keeps this column just wide enough for its header text, so
            // longer title numbers may appear cut off.
            datagrid.Columns["title_cert"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            datagrid.Columns["survey_no"].HeaderText = "Survey No.";
            datagrid.Columns["lot_no"].HeaderText = "Lot No.";
            datagrid.Columns["block_no"].HeaderText = "Block No.";
            datagrid.Columns["admin_name"].HeaderText = "Administrator";
            datagrid.Columns["barangay_name"].HeaderText = "Barangay";
            datagrid.Columns["owner_type"].HeaderText = "Owner Type";
        }
        #endregion





        #region RealPropertiesSearch
        /// <summary>
        /// Addresses columns by position, so the table needs at least eight columns in this order,
        /// with the key first.
        /// </summary>
        internal static void RealPropertiesSearchDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].HeaderText = "Property Kind";
            datagrid.Columns[2].HeaderText = "ARP No.";
            datagrid.Columns[3].HeaderText = "PIN";
            datagrid.Columns[4].HeaderText = "Barangay";
            datagrid.Columns[5].HeaderText = "Effectivity Quarter";
            datagrid.Columns[6].HeaderText = "Effectivity Year";
            datagrid.Columns[7].HeaderText = "Date of Entry";

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // Set the autosize mode here

        }
        #endregion

        #region RoadDistance 
        /// <summary>
        /// Binds the distance list with caller-given members; no drop-down height is set, unlike
        /// most other boxes here.
        /// </summary>
        internal static void DistanceCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion

        #region PropertyClass 
        /// <summary>
        /// The 200-pixel drop-down cap makes long class lists scroll instead of running past the
        /// screen.
        /// </summary>
        internal static void PropertyClassCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DropDownHeight = 200;
        }
        #endregion

        #region TypesOfLand
        /// <summary>
        /// Column 0 is the hidden key, and the land type in column 1 is stretched by Fill.
        /// </summary>
        internal static void TypesOfLandDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Name";

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Binds with caller-given members and no height cap.
        /// </summary>
        internal static void TypesOfLandCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion

        #region RoadAdjustmentFactor
        /// <summary>
        /// Shows the road type and its percentage. The percentage is right-aligned but unformatted,
        /// so it appears as stored.
        /// </summary>
        internal static void RoadAdjustmentFactorDataGrid(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable; //RoadAdjustmentFactor_DatagridView
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Types Of Road";
            datagrid.Columns[2].HeaderText = "Percentage";
            datagrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Same 200-pixel capped drop-down as the location and property-class boxes.
        /// </summary>
        internal static void TypesOfRoadCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DropDownHeight = 200;
        }
        #endregion

        #region Location
        /// <summary>
        /// Needs at least four columns: the hidden key, location type, distance and a
        /// right-aligned, unformatted percentage.
        /// </summary>
        internal static void LocationDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Type of Location";
            datagrid.Columns[2].HeaderText = "Location Distance";
            datagrid.Columns[3].HeaderText = "Percentage";
            datagrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// Binds with caller-given members and a 200-pixel list cap.
        /// </summary>
        internal static void LocationCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DropDownHeight = 200;
        }
        #endregion

        #region TypesOfTree
        //TREE
        internal static void TypesOfTreeCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            // Binds the tree list with caller-given members and caps the open list at 200 pixels.
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DropDownHeight = 200;
        }
        #endregion
        #region AgriculturalMarketValue AIMV

        /// <summary>
        /// Needs at least four columns. Unit value in column 3 shows two decimals, for example 85.5
        /// as "85.50".
        /// </summary>
        internal static void AIMVDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Types of Trees";
            datagrid.Columns[2].HeaderText = "Property Class";
            datagrid.Columns[3].HeaderText = "Unit Value";
            datagrid.Columns[3].DefaultCellStyle.Format = "N2";
            datagrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        #region AbsoluteLandMarketValue ALMV

        /// <summary>
        /// Laid out like the AIMV grid but with land types in column 1, so both tables must keep
        /// the unit value in column 3.
        /// </summary>
        internal static void ALMVDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Types of Land";
            datagrid.Columns[2].HeaderText = "Property Class";
            datagrid.Columns[3].HeaderText = "Unit Value";
            datagrid.Columns[3].DefaultCellStyle.Format = "N2";
            datagrid.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        #endregion

        #region UrbanLandMarketValue ULMV

        /// <summary>
        /// Uses column names instead of positions, so the table needs id, classification,
        /// property_class and unit_value in any order.
        /// </summary>
        internal static void ULMVDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            // Set the data source for the DataGridView
            datagrid.DataSource = dataTable;

            // Hide the ID column
            datagrid.Columns["id"].Visible = false;

            // Set header texts for other columns
            datagrid.Columns["id"].HeaderText = "ID";
            datagrid.Columns["classification"].HeaderText = "Classification Code";
            datagrid.Columns["property_class"].HeaderText = "Property Class";
            datagrid.Columns["unit_value"].HeaderText = "Unit Value";

            // Set formatting for unit_value column
            datagrid.Columns["unit_value"].DefaultCellStyle.Format = "N2";
            // Right-aligned two-decimal unit values line up by their decimal point.
            datagrid.Columns["unit_value"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Auto-size columns to fill the available space
            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }




        #endregion

        #region RPTSignatories
        /// <summary>
        /// Shows name and job title; the id and timestamps stay hidden in the bound rows.
        /// </summary>
        internal static void SignatoriesDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns["id"].Visible = false;

            datagrid.Columns["full_name"].HeaderText = "Name";
            datagrid.Columns["job_title"].HeaderText = "Job Title";

            datagrid.Columns["created_at"].Visible = false;
            datagrid.Columns["updated_at"].Visible = false;
        }
        #endregion

        #region OwnerTypes

        /// <summary>
        /// Needs at least three columns: the hidden key, the code and the name.
        /// </summary>
        internal static void OwnerTypesDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[1].HeaderText = "Code";
            datagrid.Columns[2].HeaderText = "Name";

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // Set the autosize mode here
        }

        /// <summary>
        /// Binds owner types with caller-given members.
        /// </summary>
        internal static void OwnerTypesCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }

        /// <summary>
        /// A ListBox bound the same way as the combobox, so SelectedValue is the valueMember column
        /// of the chosen row.
        /// </summary>
        internal static void OwnerTypesListbox(DataTable dataTable, ListBox listBox, string displayMember, string valueMember)
        {
            listBox.DataSource = dataTable;
            listBox.DisplayMember = displayMember;
            listBox.ValueMember = valueMember;
        }
        #endregion

        #region BarangayInformation
        /// <summary>
        /// Hides id, shows name and the is_poblacion flag, and sizes the flag column from its
        /// header.
        /// </summary>
        internal static void BarangayDataGridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns["id"].Visible = false;

            datagrid.Columns["id"].HeaderText = "ID";
            datagrid.Columns["name"].HeaderText = "Name";
            // The width of 5 is replaced by the ColumnHeader autosize set next, which sizes the
            // column to fit "Poblacion"; MinimumWidth stays as the floor.
            datagrid.Columns["is_poblacion"].Width = 5;
            datagrid.Columns["is_poblacion"].MinimumWidth = 5;
            datagrid.Columns["is_poblacion"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            datagrid.Columns["is_poblacion"].HeaderText = "Poblacion";
            datagrid.Columns["is_poblacion"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Grid-wide Fill applies only to columns whose own AutoSizeMode is NotSet, so
            // is_poblacion keeps its header-based width while the others share the rest.
            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        internal static void BarangayCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            // The 200-pixel cap keeps a long barangay list scrollable.
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DropDownHeight = 200;
        }
        #endregion

        #region ActualUseCodes
        /// <summary>
        /// Needs at least three columns: the hidden key, the code and the classification.
        /// </summary>
        internal static void ActualUseCodesDataGridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Code";
            datagrid.Columns[2].HeaderText = "Classification";

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // Set the autosize mode here
        }

        /// <summary>
        /// With the defaults, the box displays actual_use and returns id.
        /// </summary>
        internal static void ActualUseCodesCombobox(DataTable dataTable, ComboBox comboBox, string displayMember = "actual_use", string valueMember = "id")
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion

        #region LandAssessmentLevel
        /// <summary>
        /// The percentage in column 2 shows two decimals, so 20 appears as "20.00".
        /// </summary>
        internal static void LandAssessmentLevelDataGridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Actual Use";
            datagrid.Columns[2].HeaderText = "Percentage";
            datagrid.Columns[2].DefaultCellStyle.Format = "N2";
            datagrid.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        #region ClassificationCodes
        /// <summary>
        /// Same column layout as the actual-use codes grid: hidden key, code, then classification.
        /// </summary>
        internal static void ClassificationCodesDataGridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;
            datagrid.Columns[0].Visible = false;

            datagrid.Columns[0].HeaderText = "ID";
            datagrid.Columns[1].HeaderText = "Code";
            datagrid.Columns[2].HeaderText = "Classification";

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // Set the autosize mode here
        }

        /// <summary>
        /// The defaults display classification and return id.
        /// </summary>
        internal static void ClassificationCodesCombobox(DataTable dataTable, ComboBox comboBox, string displayMember = "classification", string valueMember = "id")
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion

        #region LandRestrictions
        /// <summary>
        /// Binds restrictions with caller-given members and a 200-pixel list cap.
        /// </summary>
        internal static void LandRestrictionsCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DropDownHeight = 200;
        }
        #endregion
        #region Users Property

        /// <summary>
        /// Needs id, roles_id, full_name, username, role_name, created_at and updated_at. The role
        /// id is hidden but stays in each row for code that reads the selection.
        /// </summary>
        internal static void UsersDgvPrpty(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;

            datagrid.Columns["id"].Visible = false;
            datagrid.Columns["roles_id"].Visible = false;
            datagrid.Columns["full_name"].HeaderText = "Name";
            datagrid.Columns["username"].HeaderText = "Username";
            datagrid.Columns["role_name"].HeaderText = "Role";


            datagrid.Columns["created_at"].Visible = false;
            datagrid.Columns["updated_at"].Visible = false;

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // Set the autosize mode here
        }


        #endregion




        #region Roles
        /// <summary>
        /// Shows only the role name; id and the timestamps are hidden but stay in the bound rows.
        /// </summary>
        internal static void RolesDatagridView(DataTable dataTable, DataGridView datagrid)
        {
            datagrid.DataSource = dataTable;

            datagrid.Columns["id"].Visible = false;
            datagrid.Columns["id"].HeaderText = "id";
            datagrid.Columns["role_name"].HeaderText = "Role Name";

            datagrid.Columns["created_at"].Visible = false;
            datagrid.Columns["updated_at"].Visible = false;

            datagrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill; // Set the autosize mode here
        }

        /// <summary>
        /// Binds roles with caller-given members; SelectedValue comes from valueMember.
        /// </summary>
        internal static void RolesCombobox(DataTable dataTable, ComboBox comboBox, string displayMember, string valueMember)
        {
            comboBox.DataSource = dataTable;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
        }
        #endregion
    }

}
