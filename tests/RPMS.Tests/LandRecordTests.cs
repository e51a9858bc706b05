using System.Data;
using System.Windows.Forms;
using RPMS.Data;
using RPMS.Views.Transactions.RealProperties.Land;
using Xunit;

namespace RPMS.Tests
{
    /// <summary>
    /// A land record made through frmLand and the dialogs UcLand opens (owner search, appraisal,
    /// other improvements, agricultural adjustment factor), valued from the seeded 2024 schedules,
    /// saved, found through frmSearchLandProperty and edited. Its owner and record are removed
    /// afterwards.
    /// </summary>
    [Collection("Database")]
    public class LandRecordTests : IDisposable
    {
        private readonly string ownerName = FormDriver.Unique("Land Owner ");
        private readonly int ownerId;
        private readonly frmLand frm = new frmLand();
        private UcLand uc => frm.ucLand1;

        public LandRecordTests()
        {
            Factory.ServerRepository().ApplyConnection("Local");
            Records.SignIn();
            Helper.grYear = 2024;
            ownerId = Records.InsertOwner(ownerName);
            frm.Show();
            FormDriver.Click(frm, "btnNew_Click");
        }

        public void Dispose()
        {
            uc.hasActiveProcess = false;
            frm.Close();
            foreach (DataRow row in Factory.LandPropertiesRepository().GetViewRecordsBySearch(ownerName).Rows)
            {
                Factory.RealPropertiesRepository().Delete(Convert.ToInt32(row["real_properties_id"]));
            }
            Records.DeleteOwner(ownerId);
        }

        private static void Appraise(Form dialog, sbyte classification, sbyte? typeOfLand, sbyte actualUse, decimal area, bool warned = false)
        {
            var a = FormDriver.Uc<UcLandAppraisal>(dialog);
            a.cmbClassification.SelectedValue = classification;
            if (typeOfLand != null) a.cmbSubClassification.SelectedValue = typeOfLand.Value;
            a.cmbClass.SelectedValue = (sbyte)1;
            a.cmbActualUse.SelectedValue = actualUse;
            a.nudArea.Value = area;
            Assert.Equal(warned, FormDriver.Click(dialog, "btnOK_Click") != null);
        }

        /// <summary>
        /// The owner picked by search; 1,000 sqm riceland (200/sqm) and 200 sqm residential
        /// (850/sqm) of first class; 10 first-class coconut trees (400 each); no road outlet
        /// (-9%), all-weather road over 1 to 3 km (0%) and trading centre over 6 km (-4%).
        /// </summary>
        private void FillRecord()
        {
            using var search = new frmSearchOwner(uc);
            search.Show();
            search.Controls.OfType<TextBox>().Single().Text = ownerName;
            FormDriver.Click(search, "btnSearch_Click");
            var owners = search.Controls.OfType<DataGridView>().Single();
            owners.CurrentCell = owners.Rows[0].Cells[2];
            FormDriver.Click(search, "btnOK_Click");

            // Both lines in one dialog, which stays open after each add.
            using (var appraisal = new frmLandAppraisalAdd(uc))
            {
                appraisal.Show();
                Appraise(appraisal, 2, 1, 2, 1000);
                Appraise(appraisal, 1, null, 1, 200);
            }

            using var improvement = new frmOtherImprovementsAdd(uc);
            improvement.Show();
            var oi = FormDriver.Uc<UcOtherImprovements>(improvement);
            oi.cmbTypeOfTree.SelectedValue = (sbyte)1;
            oi.cmbClass.SelectedValue = (sbyte)1;
            oi.nudTotalNo.Value = 10;
            FormDriver.Click(improvement, "btnOK_Click");

            using var factor = new frmAdjustmentFactorSelection(uc);
            factor.Show();
            var af = FormDriver.Uc<UcAgriculturalAdjustmentFactor>(factor);
            foreach (var (combo, value) in new[] { (af.cmbTypesOfRoad, 3), (af.cmbAllWeatherRoad, 2), (af.cmbLocalTradingCenter, 4) })
            {
                combo.SelectedValue = (sbyte)value;
                FormDriver.Click(af, combo.Name + "_SelectionChangeCommitted");
            }
            FormDriver.Click(factor, "btnOK_Click");
        }

        /// <summary>
        /// Land 370,000 over 1,200 sqm; riceland adjusted by -13% to 174,000 and the trees to
        /// 3,480; assessed at 40% (69,600 and 1,390) and the residential part at 20% (34,000).
        /// </summary>
        private void AssertFigures(string totalArea = "1,200.00", string landValue = "370,000.00", string assessed = "104,990.00")
        {
            Assert.Equal(totalArea, uc.txtTotalArea.Text);
            Assert.Equal(landValue, uc.txtLandAppraisalTotalMV.Text);
            Assert.Equal("4,000.00", uc.txtOtherImprovementsTotalMV.Text);
            Assert.Equal("177,480.00", uc.Controls.Find("txtAdjustedMV", true)[0].Text);
            Assert.Equal(assessed, uc.txtTotalAssessedValue.Text);
        }

        private void LoadThroughSearch()
        {
            using var search = new frmSearchLandProperty(frm);
            search.Show();
            search.Controls.OfType<TextBox>().Single().Text = ownerName;
            FormDriver.Click(search, "btnSearch_Click");
            var found = search.Controls.OfType<DataGridView>().Single();
            found.CurrentCell = found.Rows[0].Cells["owner_name"];
            FormDriver.Click(search, "btnOK_Click");
        }

        [Fact]
        public void LandRecord_ComputedSavedLoadedAndEdited()
        {
            FillRecord();
            AssertFigures();
            Assert.Equal("Property has been saved.", FormDriver.Save(frm));

            DataRow saved = Factory.LandPropertiesRepository().GetViewRecordsBySearch(ownerName).Rows.Cast<DataRow>().Single();
            int landId = Convert.ToInt32(saved["land_properties_id"]);
            Assert.Equal(ownerId, Convert.ToInt32(saved["owners_id"]));
            Assert.Equal(string.Empty, saved["restriction"].ToString());
            Assert.Equal(104990m, Factory.LandPropertyAssessmentRepository().GetViewRecordsByLandPropertiesID(landId).Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["assessed_value"])));

            LoadThroughSearch();
            Assert.Equal(ownerName, uc.txtOwnerName.Text);
            Assert.Equal("02-001", uc.txtARPNo1st.Text);
            Assert.Equal(2, uc.dgLandAppraisal.Rows.Count);
            Assert.Equal(1, uc.dgOtherImprovements.Rows.Count);
            Assert.Equal(3, uc.dgAdjustmentFactor.Rows.Count);
            AssertFigures();

            FormDriver.Click(frm, "btnEdit_Click");
            uc.dgLandAppraisal.CurrentCell = uc.dgLandAppraisal.Rows[1].Cells["Actual Use"];
            using (var edit = new frmLandAppraisalEdit(uc))
            {
                edit.Show();
                FormDriver.Uc<UcLandAppraisal>(edit).nudArea.Value = 100;
                FormDriver.Click(edit, "btnOK_Click");
            }
            Assert.Equal("Property has been updated.", FormDriver.Save(frm));

            LoadThroughSearch();
            Assert.Equal(2, uc.dgLandAppraisal.Rows.Count);
            AssertFigures("1,100.00", "285,000.00", "87,990.00");

            // New over the loaded record starts without its owner.
            FormDriver.Click(frm, "btnNew_Click", DialogResult.Yes);
            Assert.Equal(0, uc.ownerID);
        }

        /// <summary>
        /// 300 sqm residential (850/sqm) with road frontage: the dialog lists only the seeded
        /// road-frontage factors, and the second 20 m of depth (-20%) values the lot at 204,000.
        /// </summary>
        [Fact]
        public void LotFrontageFactor_ListsItsOwnType_AndAdjustsTheValue()
        {
            using (var appraisal = new frmLandAppraisalAdd(uc))
            {
                appraisal.Show();
                Appraise(appraisal, 1, null, 1, 300);
            }
            using var frontage = new frmUrbanAdjustmentFactorFrontage(uc, true);
            FormDriver.Open(frontage);
            var factors = FormDriver.Field<ComboBox>(frontage, "cmbAdjustmentFactor");
            Assert.Equal(new[] { "First 20 meters depth", "Second 20 meters depth", "Beyond 40 meters depth" }, factors.Items.Cast<string>());
            factors.SelectedIndex = 1;
            Assert.Null(FormDriver.Click(frontage, "btnAdd_Click"));
            Assert.Equal("-20%", uc.dgAdjustmentFactor.Rows[0].Cells["% Adjustment"].Value);
            Assert.Equal("204,000.00", uc.Controls.Find("txtAdjustedMV", true)[0].Text);

            // 100 sqm of commercial land in residential use beside it (warned of the area the
            // factors leave out), then the first 20 m factor for those 100 sqm: the adjusted value
            // is shared between the two assessment lines rather than given whole to each.
            using (var appraisal = new frmLandAppraisalAdd(uc))
            {
                appraisal.Show();
                Appraise(appraisal, 3, null, 1, 100, warned: true);
            }
            factors.SelectedIndex = 0;
            FormDriver.Field<NumericUpDown>(frontage, "nudArea").Value = 100;
            Assert.Null(FormDriver.Click(frontage, "btnAdd_Click"));
            Assert.Equal(2, uc.dgPropertyAssessment.Rows.Count);
            Assert.Equal(Convert.ToDecimal(uc.Controls.Find("txtAdjustedMV", true)[0].Text),
                uc.dgPropertyAssessment.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDecimal(r.Cells["Market Value"].Value)));
        }

        [Fact]
        public void LandRecord_WithoutOwner_Refused()
        {
            using var appraisal = new frmLandAppraisalAdd(uc);
            appraisal.Show();
            Appraise(appraisal, 1, null, 1, 200);
            Assert.Contains("Please select an owner.", FormDriver.Save(frm));
            Assert.Equal(0, Factory.LandPropertiesRepository().GetViewRecordsBySearch(ownerName).Rows.Count);
        }
    }
}
