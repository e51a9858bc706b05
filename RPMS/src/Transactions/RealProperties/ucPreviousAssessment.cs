/*
 * A WinForms control that collects earlier real property assessments by ARP number and keeps them
 * as PreviousAssessmentModel entries in previousAssessmentModels. OnLoad comes first: it resets
 * the form, stores the edit flag, record id and property kind, loads the grouped assessment table
 * for that kind into dtRpt, and fills the text box suggestions. In edit mode it also shows the
 * stored previous ARP numbers. Each accepted ARP number becomes a toggle checkbox whose tooltip
 * and model both come from the matching dtRpt row. Removing checked boxes drops them together with
 * their models.
 */
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RPMS.Data;

namespace RPMS.Views.Transactions.RealProperties
{
    public class ucPreviousAssessment : UserControl
    {
        private bool isEdit;
        /// <summary>
        /// Record being edited; LoadSelected and the edit-mode suggestion filter read rptId.Value,
        /// so it must have a value whenever isEdit is true.
        /// </summary>
        private int? rptId;
        /// <summary>
        /// Grouped assessment rows for the current property kind. Suggestions, validation, tooltips
        /// and models all read from this table.
        /// </summary>
        private DataTable dtRpt;
        private char propertyKind;
        /// <summary>
        /// Gets one entry for each checkbox whose ARP number is found in dtRpt. Removal finds
        /// entries by CompleteArpNo.
        /// </summary>
        internal List<PreviousAssessmentModel> previousAssessmentModels;

        private IContainer components;
        private Panel panel3;
        internal ErrorProvider errorProvider1;
        private Label label6;
        private Panel panel2;
        private FlowLayoutPanel flwLytPnlPropertyList;
        private TextBox txtArpNo;
        private Button btnAddProperty;
        private Label label7;
        private Label label8;
        private Button button2;
        private ToolTip toolTip1;
        private Label label2;
        private Label label1;
        private LinkLabel lnkLblRemove;

        // Initialize Controls
        public ucPreviousAssessment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigns a new list instead of clearing the old one, so any outside reference to the
        /// previous list keeps its entries.
        /// </summary>
        internal void ResetForm()
        {
            txtArpNo.Clear();
            previousAssessmentModels = new List<PreviousAssessmentModel>();
            flwLytPnlPropertyList.Controls.Clear();
        }

        #region Validation

        /// <summary>
        /// Reads the error last set on the text box, so it only reflects the most recent
        /// ValidatePrevAssessment call.
        /// </summary>
        private string GetFormErrors()
        {
            var errors = Factory.CreateErrors(
                errorProvider1.GetError(txtArpNo)
            );

            return errors.GenerateErrorMessage();
        }

        #endregion

        #region Events

        // Private Method
        private void LoadSelected()
        {
            // Each stored previous ARP number for rptId becomes a checkbox. Its model comes from
            // dtRpt, so a number missing from dtRpt gets a checkbox but no model.
            var dtPreviousAssessment = Factory.PreviousAssessmentRepository().GetViewRecordsById(rptId.Value);

            foreach (DataRow dr in dtPreviousAssessment.Rows)
            {
                var arpNo = dr["prev_complete_arp_no"].ToString();
                var checkBox = PropertyCheckBox(arpNo);
                flwLytPnlPropertyList.Controls.Add(checkBox);
            }
        }

        internal void OnLoad(bool isEdit, char propertyKind, int? rptId)
        {
            // The designer skips this block, so repository calls never run at design time.
            if (!DesignMode)
            {
                this.ResetForm();
                this.isEdit = isEdit;
                this.rptId = rptId;
                this.propertyKind = propertyKind;

                // Must run after isEdit and rptId are assigned because its filter reads those
                // fields. It must also run before LoadSelected, which needs dtRpt for tooltips and
                // models.
                LoadRptAutoCompleteSrc(propertyKind);

                if (isEdit)
                {
                    this.LoadSelected();
                }
            }
        }

        private void LoadRptAutoCompleteSrc(char propertyKind)
        {
            // Any kind other than 'L', 'B' or 'M' leaves dtRpt as it was.
            switch (propertyKind)
            {
                case 'L':
                    dtRpt = Factory.LandPropertyAssessmentRepository().GetViewGroupedRecords();
                    break;
                case 'B':
                    dtRpt = Factory.BuildingPropertyAssessmentRepository().GetViewGroupedRecords();
                    break;
                case 'M':
                    dtRpt = Factory.MachineryPropertyAssessmentRepository().GetViewGroupedRecords();
                    break;
            }

            var list = new List<string>();
            // In edit mode, rows belonging to the property being edited are left out of the
            // suggestions.
            if (isEdit)
            {
                list = dtRpt.AsEnumerable()
                .Where(row => row.Field<int>("real_properties_id") != rptId.Value)
                .Select(row => row.Field<string>("complete_arp_no"))
                .ToList();
            }
            else
            {
                list = dtRpt.AsEnumerable()
                .Select(row => row.Field<string>("complete_arp_no"))
                .ToList();
            }

            // A new collection replaces the previous suggestions, so reloading for another kind
            // leaves no stale ARP numbers.
            var autoCompleteStrCollectionRpt = new AutoCompleteStringCollection();
            autoCompleteStrCollectionRpt.Clear();
            autoCompleteStrCollectionRpt.AddRange(list.ToArray());
            txtArpNo.AutoCompleteCustomSource = autoCompleteStrCollectionRpt;
        }

        private bool ValidatePrevAssessment(ErrorProvider errorProvider, TextBox textBox)
        {
            // Both checks use exact, case-sensitive equality on the text as typed, so "ABC " with
            // a trailing space does not match "ABC".
            var isExistOnDTRpt = dtRpt.AsEnumerable().Any(row => row.Field<string>("complete_arp_no") == textBox.Text);
            var isExistOnPrevAssessment = previousAssessmentModels.Any(row => row.CompleteArpNo == textBox.Text);

            // Rejects three cases: blank text, a number not in dtRpt, or a number already added.
            // Adding the same valid ARP twice fails the second time through
            // isExistOnPrevAssessment.
            if (string.IsNullOrWhiteSpace(textBox.Text) || !isExistOnDTRpt || isExistOnPrevAssessment)
            {
                errorProvider.SetError(textBox, "Invalid Real Property ARP No.");
                return false;
            }

            // Setting an empty error clears the icon, so GetFormErrors then has nothing to report
            // for this box.
            errorProvider.SetError(textBox, string.Empty);
            return true;
        }

        #endregion

        /// <summary>
        /// Only sets or clears the error icon; e.Cancel is never set, so focus can still leave the
        /// box.
        /// </summary>
        private void cmbxArpNo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                ValidatePrevAssessment(errorProvider1, txtArpNo);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void cmbxArpNo_Validated(object sender, EventArgs e)
        {

        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Recounts every checked box in the panel on each toggle rather than adjusting a
                // running total.
                int checkedCount = flwLytPnlPropertyList.Controls.OfType<CheckBox>().Count(cb => cb.Checked);

                lnkLblRemove.Text = $"Remove ({checkedCount})";
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void LoadToolTipRptDetails(Control control, string completeArpNo)
        {
            // Takes the first row with this ARP number. With no match, the control gets no tooltip
            // and no model is added.
            var dtRealProperty = dtRpt.AsEnumerable().Where(row => row.Field<string>("complete_arp_no") == completeArpNo).FirstOrDefault();
            if (dtRealProperty is not null)
            {
                var columnValuePairs = dtRealProperty.Table.Columns
                .Cast<DataColumn>()
                .ToDictionary(col => col.ColumnName, col => dtRealProperty[col]);

                // For quarter 3 and year 2021 this builds the suffixed quarter followed by " Qtr.
                // - 2021".
                string effectivity = $"{Helper.AddOrdinalSuffix(Convert.ToInt32(columnValuePairs["effectivity_quarter"]))} Qtr. - {columnValuePairs["effectivity_year"]}";

                StringBuilder strBldr = new StringBuilder();
                strBldr.AppendLine($"ARP No.: {columnValuePairs["complete_arp_no"]}");
                strBldr.AppendLine($"PIN: {columnValuePairs["pin"]}");
                strBldr.AppendLine($"Owner: {columnValuePairs["owner_name"].ToString()}");
                strBldr.AppendLine($"Effectivity: {effectivity}");
                // "N2" uses the current culture; in en-US, 12500 becomes "12,500.00".
                strBldr.AppendLine($"Assessed Value: {Convert.ToDecimal(columnValuePairs["assessed_value"]).ToString("N2")}");

                toolTip1.SetToolTip(control, strBldr.ToString());

                var previousAssessmentModel = new PreviousAssessmentModel
                {
                    CompleteArpNo = columnValuePairs["complete_arp_no"].ToString(),
                    AssessedValue = Convert.ToDecimal(columnValuePairs["assessed_value"]),
                    Pin = columnValuePairs["pin"].ToString(),
                    PreviousOwner = columnValuePairs["owner_name"].ToString(),
                    Effectivity = effectivity,
                    PrevRealPropertiesId = Convert.ToInt32(columnValuePairs["real_properties_id"]),
                    DateRecorded = Convert.ToDateTime(columnValuePairs["date_of_entry"])
                };
                // The model is added while the checkbox is built, which keeps the checkbox list
                // and model list paired.
                previousAssessmentModels.Add(previousAssessmentModel);
            }
        }

        private CheckBox PropertyCheckBox(string completeArpNo)
        {
            var checkBox = new CheckBox
            {
                Text = completeArpNo,
                Appearance = Appearance.Button,
                BackColor = Color.White,
                UseVisualStyleBackColor = true,
                TextAlign = ContentAlignment.MiddleCenter,
                CheckState = CheckState.Unchecked
            };
            // Each new checkbox gets this handler so the Remove link count follows its state.
            checkBox.CheckedChanged += checkBox_CheckedChanged;

            LoadToolTipRptDetails(checkBox, completeArpNo);

            return checkBox;
        }

        private void btnAddProperty_Click(object sender, EventArgs e)
        {
            try
            {
                bool isValid = ValidatePrevAssessment(errorProvider1, txtArpNo);
                if (!isValid)
                {
                    Helper.MessageBoxError(GetFormErrors());
                    return;
                }

                string arpNo = txtArpNo.Text;

                CheckBox checkBox = PropertyCheckBox(arpNo);
                flwLytPnlPropertyList.Controls.Add(checkBox);
                // Clears the box only after a successful add; on failure the text stays so the
                // user can correct it.
                txtArpNo.Clear();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void lnkLblRemove_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // ToList takes a snapshot first, because removing controls while enumerating the
                // live Controls collection would invalidate the enumeration.
                var checkedCheckboxes = flwLytPnlPropertyList.Controls
                .OfType<CheckBox>()
                .Where(checkBox => checkBox.Checked)
                .ToList();

                foreach (var checkbox in checkedCheckboxes)
                {
                    flwLytPnlPropertyList.Controls.Remove(checkbox);

                    string arpNo = checkbox.Text;
                    // Removes the first model whose ARP number equals the checkbox text.
                    int indexToRemove = previousAssessmentModels.FindIndex(model => model.CompleteArpNo == arpNo);

                    previousAssessmentModels.RemoveAt(indexToRemove);
                }

                // Recounts after removal; only unchecked boxes remain, so this normally shows
                // zero.
                int checkedCount = flwLytPnlPropertyList.Controls.OfType<CheckBox>().Count(cb => cb.Checked);

                lnkLblRemove.Text = $"Remove ({checkedCount})";
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// components owns the error provider and the tooltip, so disposing it releases both.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events: Validating and Validated on the text box, Click on
        /// Add, and LinkClicked on Remove. The text box suggests from a custom source that
        /// LoadRptAutoCompleteSrc fills.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            errorProvider1 = new ErrorProvider(components);
            label6 = new Label();
            panel2 = new Panel();
            lnkLblRemove = new LinkLabel();
            label7 = new Label();
            flwLytPnlPropertyList = new FlowLayoutPanel();
            txtArpNo = new TextBox();
            btnAddProperty = new Button();
            label2 = new Label();
            label1 = new Label();
            label8 = new Label();
            toolTip1 = new ToolTip(components);
            ((ISupportInitialize)errorProvider1).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            // 
            // label6
            // 
            label6.Dock = DockStyle.Top;
            label6.Font = new Font("Segoe UI", 14F);
            label6.ForeColor = SystemColors.ControlDarkDark;
            label6.Location = new Point(0, 0);
            label6.Name = "label6";
            label6.Size = new Size(329, 50);
            label6.TabIndex = 28;
            label6.Text = "Previous Assessments";
            // 
            // panel2
            // 
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(lnkLblRemove);
            panel2.Controls.Add(label7);
            panel2.Controls.Add(flwLytPnlPropertyList);
            panel2.Controls.Add(txtArpNo);
            panel2.Controls.Add(btnAddProperty);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(label8);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 50);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(4);
            panel2.Size = new Size(329, 358);
            panel2.TabIndex = 29;
            // 
            // lnkLblRemove
            // 
            lnkLblRemove.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lnkLblRemove.AutoSize = true;
            lnkLblRemove.LinkColor = Color.FromArgb(192, 0, 0);
            lnkLblRemove.Location = new Point(245, 142);
            lnkLblRemove.Name = "lnkLblRemove";
            lnkLblRemove.Size = new Size(67, 15);
            lnkLblRemove.TabIndex = 29;
            lnkLblRemove.TabStop = true;
            lnkLblRemove.Text = "Remove (0)";
            lnkLblRemove.LinkClicked += lnkLblRemove_LinkClicked;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            label7.ForeColor = SystemColors.ControlDarkDark;
            label7.Location = new Point(7, 123);
            label7.Name = "label7";
            label7.Size = new Size(95, 19);
            label7.TabIndex = 21;
            label7.Text = "Property List";
            // 
            // flwLytPnlPropertyList
            // 
            flwLytPnlPropertyList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            flwLytPnlPropertyList.BackColor = Color.White;
            flwLytPnlPropertyList.BorderStyle = BorderStyle.FixedSingle;
            flwLytPnlPropertyList.Location = new Point(7, 170);
            flwLytPnlPropertyList.Name = "flwLytPnlPropertyList";
            flwLytPnlPropertyList.Size = new Size(305, 174);
            flwLytPnlPropertyList.TabIndex = 27;
            // 
            // txtArpNo
            // 
            txtArpNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtArpNo.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtArpNo.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtArpNo.Location = new Point(7, 51);
            txtArpNo.Name = "txtArpNo";
            txtArpNo.Size = new Size(305, 23);
            txtArpNo.TabIndex = 26;
            txtArpNo.Validating += cmbxArpNo_Validating;
            txtArpNo.Validated += cmbxArpNo_Validated;
            // 
            // btnAddProperty
            // 
            btnAddProperty.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAddProperty.Location = new Point(212, 80);
            btnAddProperty.Margin = new Padding(3, 3, 3, 20);
            btnAddProperty.Name = "btnAddProperty";
            btnAddProperty.Size = new Size(100, 23);
            btnAddProperty.TabIndex = 25;
            btnAddProperty.Text = "Add";
            btnAddProperty.UseVisualStyleBackColor = true;
            btnAddProperty.Click += btnAddProperty_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = SystemColors.ControlDarkDark;
            label2.Location = new Point(7, 142);
            label2.Margin = new Padding(3, 0, 3, 10);
            label2.Name = "label2";
            label2.Size = new Size(207, 15);
            label2.TabIndex = 21;
            label2.Text = "Previous assessments of this property.";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = SystemColors.ControlDarkDark;
            label1.Location = new Point(7, 23);
            label1.Margin = new Padding(3, 0, 3, 10);
            label1.Name = "label1";
            label1.Size = new Size(114, 15);
            label1.TabIndex = 21;
            label1.Text = "Provide the ARP No.";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            label8.ForeColor = SystemColors.ControlDarkDark;
            label8.Location = new Point(7, 4);
            label8.Name = "label8";
            label8.Size = new Size(101, 19);
            label8.TabIndex = 21;
            label8.Text = "Add Property";
            // 
            // ucPreviousAssessment
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel2);
            Controls.Add(label6);
            Name = "ucPreviousAssessment";
            Size = new Size(329, 408);
            ((ISupportInitialize)errorProvider1).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
