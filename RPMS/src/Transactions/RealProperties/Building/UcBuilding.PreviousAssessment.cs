/*
 * Builds the column set for a grid of previous assessments and gathers the property currently
 * shown on the form into a parameter dictionary for saving as a previous assessment. The column
 * builders and the dictionary builder do not call each other. The control's Dispose override also
 * lives here.
 */
using RPMS.Helpers;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    public partial class UcBuilding : UserControl
    {
        /// <summary>
        /// Every column has sorting turned off; the assessed value column is typed decimal, while
        /// the rest, including the recording date, are strings.
        /// </summary>
        DataGridViewColumn[] DataGridViewColumnsPreviousAssessment()
        {
            DataGridViewColumn[] dataGridViewColumns =
            {
                    new DataGridViewTextBoxColumn() { Name = "pin", HeaderText = "PIN", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable },
                    new DataGridViewTextBoxColumn() { Name = "arp_number", HeaderText = "ARP/TD No", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable },
                    new DataGridViewTextBoxColumn() { Name = "total_assessed_value", HeaderText = "Total Assessed Value", ValueType = typeof(decimal), SortMode = DataGridViewColumnSortMode.NotSortable },
                    new DataGridViewTextBoxColumn() { Name = "previous_owner", HeaderText = "Previous Owner", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable },
                    new DataGridViewTextBoxColumn() { Name = "effectivity_of_assessment", HeaderText = "Effectivity of Assessment", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable },
                    new DataGridViewTextBoxColumn() { Name = "recording_person", HeaderText = "Recording Person", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable },
                    new DataGridViewTextBoxColumn() { Name = "date_recorded", HeaderText = "Date Recorded", ValueType = typeof(string), SortMode = DataGridViewColumnSortMode.NotSortable }
                };

            return dataGridViewColumns;
        }

        void CreateDatagridViewColumnsPreviousAssessment(DataGridView dataGridView)
        {
            // A fresh array of columns is built on every call, because a column object can belong
            // to only one grid.
            dataGridView.Columns.AddRange(DataGridViewColumnsPreviousAssessment());
            // Fill mode stretches the columns to share the grid's full width.
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// This is used for saving previous assessment
        /// </summary>
        internal Dictionary<string, object> DictGetCurrentPropertyIntoPreviousAssessment()
        {
            Dictionary<string, object> params_previous_assessment = new Dictionary<string, object>();
            // The two ARP parts are joined with no separator, so "12" and "345" give "12345".
            string ARPNumber = $"{txtARPNo1st.Text.Trim()}{txtARPNoSeries.Text.Trim()}";
            // Uses the quarter combo's display text, so quarter item "3" with year value N gives
            // "Quarter 3 - N".
            string EffectivityOfassessment = $"Quarter {cmbEffectivityQuarter.GetItemText(cmbEffectivityQuarter.SelectedItem)} - {nudEffectivityYear.Value.ToString().Trim()}";

            params_previous_assessment.Add("pin", txtPINSection.Text.Trim());
            params_previous_assessment.Add("arp_no", ARPNumber);
            // The text is converted without trimming; empty or non-numeric text throws
            // FormatException, and no dictionary is returned.
            params_previous_assessment.Add("assessed_value", System.Convert.ToDecimal(txtTotalAssessedValue.Text));
            params_previous_assessment.Add("previous_owner", txtOwnerName.Text.Trim());
            params_previous_assessment.Add("effectivity_assessment", EffectivityOfassessment);
            // The recording person comes from the logged-in user, not from a form field.
            params_previous_assessment.Add("recording_person", UserHelper.loggedUser.FullName);
            // Stored as the picker's DateTime value, not as text.
            params_previous_assessment.Add("date_recording", dtpDateOfEntry.Value);

            return params_previous_assessment;
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization;
            // the base class is disposed either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
