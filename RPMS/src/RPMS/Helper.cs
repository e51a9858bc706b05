using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RPMS.Data;

namespace RPMS
{
    /// <summary>
    /// Shared helpers of the views: message boxes, grid styles, field validation, and number,
    /// name and image conversions.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// General revision year; set at sign-in and passed to every schedule lookup.
        /// </summary>
        public static short grYear;
        public static string version = typeof(Helper).Assembly.GetName().Version.ToString();
        /// <summary>
        /// Release notes link opened by "What's New"; the appSettings key of the same name.
        /// </summary>
        public static string updateReleaseLnk = ConfigurationManager.AppSettings["updateReleaseLnk"];

        #region Message Boxes
        public static void MessageBoxError(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MessageBoxSuccess(string message)
        {
            MessageBox.Show(message, "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MessageBoxInformation(string message)
        {
            MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MessageBoxWarning(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static bool MessageBoxConfirm(string message)
        {
            return MessageBox.Show(message, "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static bool MessageBoxConfirmDelete(int count)
        {
            string records = count == 1 ? "record" : "records";
            return MessageBox.Show($"Delete {count} selected {records}?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>
        /// Returns the value for FormClosingEventArgs.Cancel: true keeps the form open. The user
        /// is asked only while an entry is in progress.
        /// </summary>
        public static bool ConfirmFormClose(bool hasActiveProcess)
        {
            if (!hasActiveProcess)
                return false;

            return !MessageBoxConfirm("Changes that are not saved will be lost. Close anyway?");
        }
        #endregion

        #region Form And Grid Setup
        /// <summary>
        /// The program ships no icon file, so forms keep the default icon. Safe to call before
        /// InitializeComponent.
        /// </summary>
        public static void LoadFormIcon(Form form)
        {
        }

        /// <summary>
        /// Hides the tab headers; pages are then switched in code.
        /// </summary>
        public static void RemoveTabcontrolTabs(TabControl tabControl)
        {
            tabControl.Appearance = TabAppearance.FlatButtons;
            tabControl.ItemSize = new Size(0, 1);
            tabControl.SizeMode = TabSizeMode.Fixed;
        }

        /// <summary>
        /// Read-only list style with whole-row selection; several rows stay selectable, as the
        /// deletes of the list forms expect. fillColumns stretches the columns to the grid's width;
        /// callers passing false set their own column sizing.
        /// </summary>
        public static void DatagridDefaultStyle(DataGridView dataGridView, bool fillColumns = false)
        {
            dataGridView.ReadOnly = true;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.AllowUserToResizeRows = false;
            dataGridView.RowHeadersVisible = false;
            dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView.BackgroundColor = Color.White;
            if (fillColumns)
                dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// The default style with the given read-only, multi-select, row-header and column-fill
        /// choices.
        /// </summary>
        public static void DatagridFullRowSelectStyle(DataGridView dataGridView, bool readOnly, bool multiSelect, bool rowHeadersVisible, bool fillColumns)
        {
            DatagridDefaultStyle(dataGridView);
            dataGridView.ReadOnly = readOnly;
            dataGridView.MultiSelect = multiSelect;
            dataGridView.RowHeadersVisible = rowHeadersVisible;
            dataGridView.AutoSizeColumnsMode = fillColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        public static void DisableColumnSortDatagridView(DataGridView dataGridView)
        {
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Edit needs exactly one selected row; delete needs at least one.
        /// </summary>
        public static void EnableDisableButtons(DataGridView dataGridView, Button btnEdit, Button btnDelete)
        {
            btnEdit.Enabled = dataGridView.SelectedRows.Count == 1;
            btnDelete.Enabled = dataGridView.SelectedRows.Count > 0;
        }

        public static void EnableDisableToolStripButtons(DataGridView dataGridView, ToolStripButton btnEdit, ToolStripButton btnDelete)
        {
            btnEdit.Enabled = dataGridView.SelectedRows.Count == 1;
            btnDelete.Enabled = dataGridView.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Shows the created and updated cells (at colPositions[0] and [1]) of the one selected
        /// row, or "-" when not exactly one row is selected.
        /// </summary>
        public static void ShowRecordTimestamp(DataGridView dataGridView, byte[] colPositions, ToolStripStatusLabel lblCreatedAt, ToolStripStatusLabel lblUpdatedAt)
        {
            if (dataGridView.SelectedRows.Count != 1)
            {
                lblCreatedAt.Text = "-";
                lblUpdatedAt.Text = "-";
                return;
            }

            DataGridViewRow row = dataGridView.SelectedRows[0];
            lblCreatedAt.Text = $"{row.Cells[colPositions[0]].Value}";
            lblUpdatedAt.Text = $"{row.Cells[colPositions[1]].Value}";
        }
        #endregion

        #region Field Validation
        /// <summary>
        /// Returns true and sets the error when the text box is blank, so the result can go to
        /// e.Cancel.
        /// </summary>
        public static bool ShowErrorTextBoxEmpty(ErrorProvider errorProvider, TextBox textBox, string fieldName)
        {
            if (!string.IsNullOrWhiteSpace(textBox.Text))
                return false;

            errorProvider.SetError(textBox, $"Please enter the {fieldName}.");
            return true;
        }

        public static bool ShowErrorComboBoxEmpty(ErrorProvider errorProvider, ComboBox comboBox, string fieldName)
        {
            if (!string.IsNullOrWhiteSpace(comboBox.Text))
                return false;

            errorProvider.SetError(comboBox, $"Please select the {fieldName}.");
            return true;
        }

        /// <summary>
        /// A blank box or a zero value counts as empty.
        /// </summary>
        public static bool ShowErrorNumericUpDownEmpty(ErrorProvider errorProvider, NumericUpDown numericUpDown, string fieldName)
        {
            if (!string.IsNullOrWhiteSpace(numericUpDown.Text) && numericUpDown.Value != 0)
                return false;

            errorProvider.SetError(numericUpDown, $"Please enter the {fieldName}.");
            return true;
        }

        public static void ClearErrorTextBox(ErrorProvider errorProvider, TextBox textBox)
        {
            errorProvider.SetError(textBox, string.Empty);
        }

        public static void ClearErrorComboBox(ErrorProvider errorProvider, ComboBox comboBox)
        {
            errorProvider.SetError(comboBox, string.Empty);
        }

        public static void ClearErrorNumericUpDown(ErrorProvider errorProvider, NumericUpDown numericUpDown)
        {
            errorProvider.SetError(numericUpDown, string.Empty);
        }
        #endregion

        #region Background Work
        /// <summary>
        /// Reports count out of total as a percentage (0 to 100), with the message as UserState.
        /// </summary>
        public static void ProgressCounter(BackgroundWorker backgroundWorker, int total, int count, string message)
        {
            int percentage = total <= 0 ? 100 : Math.Min(100, count * 100 / total);
            backgroundWorker.ReportProgress(percentage, message);
        }
        #endregion

        #region Numbers And Data
        /// <summary>
        /// Rounds to the nearest ten, halves away from zero: 1,234.56 becomes 1,230 and 1,235
        /// becomes 1,240.
        /// </summary>
        public static decimal RoundToTens(decimal value)
        {
            return Math.Round(value / 10, MidpointRounding.AwayFromZero) * 10;
        }

        /// <summary>
        /// The four quarters: id "1" to "4" and their text. The id is text because the forms set
        /// SelectedValue to the record's effectivity_quarter string.
        /// </summary>
        public static DataTable QuarterDataTable()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("id", typeof(string));
            dataTable.Columns.Add("quarter", typeof(string));

            for (int quarter = 1; quarter <= 4; quarter++)
            {
                dataTable.Rows.Add(quarter.ToString(), $"{AddOrdinalSuffix(quarter)} Quarter");
            }

            return dataTable;
        }

        /// <summary>
        /// 1 gives "1st", 2 "2nd", 3 "3rd", 4 "4th", 11 to 13 "th".
        /// </summary>
        public static string AddOrdinalSuffix(int number)
        {
            if (number % 100 >= 11 && number % 100 <= 13)
                return number + "th";

            switch (number % 10)
            {
                case 1: return number + "st";
                case 2: return number + "nd";
                case 3: return number + "rd";
                default: return number + "th";
            }
        }

        /// <summary>
        /// Blank gives null; "1"/"0" and "True"/"False" are both read.
        /// </summary>
        public static bool? ParseNullableBoolean(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            return int.TryParse(value, out int number) ? number != 0 : bool.Parse(value);
        }

        public static int? ParseNullableInteger(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : int.Parse(value);
        }

        public static sbyte? ParseNullableSByte(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : sbyte.Parse(value);
        }
        #endregion

        #region Names And Addresses
        /// <summary>
        /// Joins the filled parts with ", ", skipping blank ones.
        /// </summary>
        public static string ParseOwnerAddress(string street, string barangay, string municipality, string province)
        {
            string[] parts = { street, barangay, municipality, province };
            return string.Join(", ", parts.Where(part => !string.IsNullOrWhiteSpace(part)).Select(part => part.Trim()));
        }

        /// <summary>
        /// Joins the filled parts with spaces, as the full_name of the database views does.
        /// </summary>
        public static string GenerateFullName(string prefix, string firstName, string midInitial, string lastName, string suffix)
        {
            string[] parts = { prefix, firstName, midInitial, lastName, suffix };
            return string.Join(" ", parts.Where(part => !string.IsNullOrWhiteSpace(part)).Select(part => part.Trim()));
        }

        /// <summary>
        /// Name and job title of who signs the document at the given place; both are empty when
        /// no signatory is set up for it.
        /// </summary>
        public static (string Signatory, string Designation) GetSignatoryByDocumentName(string documentName, string title)
        {
            var signatory = Factory.ReportHasSignatoryRepository().GetViewSignatoryByDocNameTitle(documentName, title);

            if (signatory.Count < 2)
                return (string.Empty, string.Empty);

            string fullName = GenerateFullName(
                signatory["signatories_prefix"],
                signatory["signatories_first_name"],
                signatory["signatories_mid_initial"],
                signatory["signatories_last_name"],
                signatory["signatories_suffix"]);

            return (fullName, signatory["signatories_job_title"]);
        }
        #endregion

        #region Images
        public static Image GrayscaleImage(Image image)
        {
            ColorMatrix colorMatrix = new ColorMatrix(new float[][]
            {
                new float[] { 0.3f, 0.3f, 0.3f, 0, 0 },
                new float[] { 0.59f, 0.59f, 0.59f, 0, 0 },
                new float[] { 0.11f, 0.11f, 0.11f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { 0, 0, 0, 0, 1 }
            });

            return DrawWithColorMatrix(image, colorMatrix);
        }

        /// <summary>
        /// opacity is a percentage: 40 draws the image at 40% opacity.
        /// </summary>
        public static Image ChangeImageOpacity(Image image, int opacity)
        {
            ColorMatrix colorMatrix = new ColorMatrix { Matrix33 = opacity / 100f };
            return DrawWithColorMatrix(image, colorMatrix);
        }

        private static Image DrawWithColorMatrix(Image image, ColorMatrix colorMatrix)
        {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);

            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (ImageAttributes attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(colorMatrix);
                graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }

            return bitmap;
        }

        /// <summary>
        /// PNG bytes of the picture, or null when the box shows none.
        /// </summary>
        public static byte[] ImageToByteArray(PictureBox pictureBox)
        {
            return pictureBox.Image == null ? null : ImageToByteArray(pictureBox.Image);
        }

        public static byte[] ImageToByteArray(Image image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
        #endregion
    }
}
