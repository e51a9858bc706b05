/*
 * Drives a live land valuation. Changes to classification, sub-classification, class or area look
 * up a unit value from an agricultural or urban rate repository, and the market value is
 * recomputed from it. The Load event fills each list from a repository with its change handler
 * detached. The Validating handlers write messages into one ErrorProvider, which GetFormErrors
 * gathers into a single message. GetLandAppraisalData turns the current selections into string
 * fields, reading the barangay record by barangayID as urban lookups also do.
 */
using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Transactions.RealProperties.Land
{
    /// <summary>
    /// Form section for appraising one land parcel. Unit value comes from the agricultural or the
    /// urban schedule depending on the classification, and market value is area times unit value
    /// rounded to tens.
    /// </summary>
    public class UcLandAppraisal : UserControl
    {
        /// <summary>
        /// Must be set by the owner before any lookup runs, since the barangay record behind the
        /// poblacion flag is read by this id.
        /// </summary>
        internal short barangayID = 0;
        /// <summary>
        /// Holds the non-control components. errorProvider1 is created with it, so Dispose disposes
        /// the error provider through this container.
        /// </summary>
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        internal ComboBox cmbClass;
        internal ComboBox cmbClassification;
        internal ComboBox cmbSubClassification;
        internal ComboBox cmbActualUse;
        internal NumericUpDown nudArea;
        internal NumericUpDown nudUnitValue;
        internal NumericUpDown nudMarketValue;
        /// <summary>
        /// Keeps one message per control, set by the Validating handlers and cleared by the
        /// Validated ones. GetFormErrors reads these messages back.
        /// </summary>
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Only builds the controls and wires their events. No repository is queried until the Load
        /// event, so barangayID can still be set between construction and showing.
        /// </summary>
        public UcLandAppraisal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads whatever messages the last validation of each control left and triggers no
        /// validation itself.
        /// </summary>
        internal string GetFormErrors()
        {
            // The order here sets the order of lines in the combined message. A control never
            // validated contributes an empty string.
            string[] errors =
            [
                errorProvider1.GetError(cmbClassification),
                errorProvider1.GetError(cmbActualUse),
                errorProvider1.GetError(nudArea),
                errorProvider1.GetError(cmbSubClassification),
                errorProvider1.GetError(cmbClass)
            ];
            return Factory.CreateErrors(errors).GenerateErrorMessage();
        }
        internal void ResetForm()
        {
            // Each reset fires the SelectedValueChanged handlers still attached, which recompute
            // the unit and market values.
            cmbClassification.SelectedIndex = -1;
            cmbSubClassification.SelectedIndex = -1;
            cmbClass.SelectedIndex = -1;
            cmbActualUse.SelectedIndex = -1;
            // Setting zero raises ValueChanged only when the area was nonzero. A zero area left in
            // place is later refused by nudArea_Validating.
            nudArea.Value = 0.00M;
            nudUnitValue.Value = 0;
        }
        /// <summary>
        /// Supplies types_of_land_id. Both text checks run before SelectedValue is read, so an
        /// empty box or a non-agricultural classification never reaches the ToString call.
        /// </summary>
        private string ParseTypeOfLandId()
        {
            if (string.IsNullOrWhiteSpace(cmbSubClassification.Text))
            {
                return string.Empty;
            }
            // Only agricultural land carries a type of land, so other classifications send an
            // empty id even if the box has text.
            if (cmbClassification.Text != "Agricultural")
            {
                return string.Empty;
            }
            return cmbSubClassification.SelectedValue.ToString()!;
        }
        /// <summary>
        /// Builds a descriptive name from the boxes' display text, not their ids. A classification
        /// outside the four named ones yields an empty string.
        /// </summary>
        private string ParseSubClassification(Dictionary<string, string> barangayDict)
        {
            // is_poblacion is held as an integer string. Any nonzero value counts as poblacion,
            // and non-numeric text throws.
            string barangayType = Convert.ToBoolean(int.Parse(barangayDict["is_poblacion"])) ? "Poblacion" : "Barangay";

            string classificationName = cmbClassification.Text;
            string subClassificationName = cmbSubClassification.Text;
            string className = cmbClass.Text;

            if (classificationName == "Agricultural")
            {
                if (string.IsNullOrWhiteSpace(subClassificationName) ||
                    string.IsNullOrWhiteSpace(className))
                {
                    return string.Empty;
                }
                // For example, sub-classification "X" with class "Y" gives "X - Y class". Both are
                // required, or the result is empty.
                return subClassificationName + " - " + className + " class";
            }
            else if (classificationName == "Residential" || classificationName == "Commercial" || classificationName == "Industrial")
            {
                if (string.IsNullOrWhiteSpace(className))
                {
                    return string.Empty;
                }
                // Urban classifications use the barangay type instead, e.g. "Poblacion - Y class".
                return barangayType + " - " + className + " class";
            }
            return string.Empty;
        }
        private string ParseNullableBarangayType(string classificationName, Dictionary<string, string> barangayDict)
        {
            if (classificationName != "Residential"
                && classificationName != "Commercial"
                && classificationName != "Industrial")
            {
                return string.Empty;
            }

            // The raw flag string is passed through only for urban classifications. Others get an
            // empty string.
            return barangayDict["is_poblacion"];
        }
        /// <summary>
        /// Collects the selections into string fields keyed by column name. Each key is added once,
        /// which matters because Dictionary.Add throws on a duplicate. The controls are read
        /// directly, and errorProvider1 is not consulted.
        /// </summary>
        internal Dictionary<string, string> GetLandAppraisalData()
        {
            // The record is dereferenced without a null check below, so barangayID must name an
            // existing barangay.
            var barangay = Factory.BarangayRepository().GetRecordByID(barangayID);

            Dictionary<string, string> data = [];

            // Classification and actual use are required. A missing selection throws here, which
            // is why both are validated as non-empty.
            string classificationCodeId = cmbClassification.SelectedValue!.ToString()!;
            string classificationName = cmbClassification.Text;

            // Class is optional. An empty box sends an empty id rather than reading SelectedValue.
            string propertyClassId = (string.IsNullOrWhiteSpace(cmbClass.Text))
                ? string.Empty
                : cmbClass.SelectedValue!.ToString()!;
            string propertyName = cmbClass.Text ?? "";

            string typesOfLandId = ParseTypeOfLandId();
            // ParseSubClassification reads is_poblacion before it checks the classification, so
            // even an agricultural parcel needs a barangay record holding that key.
            string subClassificationName = ParseSubClassification(barangay!);
            string barangayType = ParseNullableBarangayType(classificationName, barangay!);

            string actualUseId = cmbActualUse.SelectedValue!.ToString()!;
            string actualUseName = cmbActualUse.Text;
            // nudArea keeps three decimal places, but the area is written with N2, so 12.346 is
            // stored as "12.35".
            decimal area = nudArea.Value;
            decimal unitValue = nudUnitValue.Value;
            // Rounded again because the market value box is editable, so the stored value stays a
            // multiple of ten.
            string marketValue = Helper.RoundToTens(nudMarketValue.Value).ToString("N2");

            data.Add("classification_code_id", classificationCodeId);
            data.Add("classification_name", classificationName);
            data.Add("property_class_id", propertyClassId);
            data.Add("property_name", propertyName);
            data.Add("types_of_land_id", typesOfLandId);
            data.Add("sub_classification_name", subClassificationName);
            data.Add("barangay_type", barangayType);
            data.Add("actual_use_id", actualUseId);
            data.Add("actual_use_name", actualUseName);
            // N2 and N3 use the current culture with group separators, e.g. "1,234.50", so readers
            // must parse with the same culture.
            data.Add("area", area.ToString("N2"));
            data.Add("unit_value", unitValue.ToString("N3"));
            data.Add("market_value", marketValue);

            return data;
        }
        /// <summary>
        /// Each Load method fetches every record from its repository and hands them to
        /// HelperLoadRecords along with two field names. The selection is then cleared by the
        /// caller, as OnLoad does.
        /// </summary>
        internal void LoadActualUse()
        {
            var actualUses = Factory.ActualUseRepository().GetRecords();
            HelperLoadRecords.ActualUseCodesCombobox(actualUses, cmbActualUse, "actual_use", "id");
        }
        internal void LoadClassification()
        {
            var classifications = Factory.ClassificationCodeRepository().GetRecords();
            HelperLoadRecords.ClassificationCodesCombobox(classifications, cmbClassification, "classification", "id");
        }
        internal void LoadPropertyClass()
        {
            var propertyClasses = Factory.PropertyClassRepository().GetRecords();
            HelperLoadRecords.PropertyClassCombobox(propertyClasses, cmbClass, "name", "id");
        }
        internal void LoadTypesOfLand()
        {
            var typesOfLands = Factory.TypesOfLandRepository().GetRecords();
            HelperLoadRecords.TypesOfLandCombobox(typesOfLands, cmbSubClassification, "name", "id");
        }
        /// <summary>
        /// Picks the rate table by classification text and queries it with ids taken from the
        /// boxes' SelectedValue. Any name other than "Agricultural" takes the urban path, including
        /// the empty name left after a reset.
        /// </summary>
        private decimal GetUnitValue()
        {
            // Ids must fit in -128..127 or the conversion overflows. A null SelectedValue converts
            // to 0.
            sbyte classificationCodeId = Convert.ToSByte(cmbClassification.SelectedValue!);
            string classificationName = cmbClassification.Text;
            sbyte typesOfLandId = Convert.ToSByte(cmbSubClassification.SelectedValue);
            sbyte propertyClassId = Convert.ToSByte(cmbClass.SelectedValue!);

            // Agricultural rates are keyed by type of land, class and GR year. Urban rates are
            // keyed by classification, class, poblacion flag and GR year.
            if (classificationName == "Agricultural")
            {
                AgriculturalLandMarketValueModel agriculturalLandMarketValue = new()
                {
                    TypesOfLand = new() { Id = typesOfLandId },
                    PropertyClass = new() { Id = propertyClassId },
                    GRYear = Helper.grYear
                };
                return Factory.AgriculturalLandMarketValueRepository().GetUnitValue(agriculturalLandMarketValue);
            }

            // The barangay is read only on this path, so agricultural lookups never use
            // barangayID.
            var barangayDict = Factory.BarangayRepository().GetRecordByID(barangayID);

            // IsPoblacion parses the flag as sbyte here, unlike the int parse in
            // ParseSubClassification. Any nonzero value means poblacion.
            UrbanLandMarketValueModel urbanLandMarketValue = new()
            {
                ClassificationCodeId = classificationCodeId,
                PropertyClassId = propertyClassId,
                IsPoblacion = Convert.ToBoolean(sbyte.Parse(barangayDict!["is_poblacion"])),
                GRYear = Helper.grYear
            };
            return Factory.UrbanLandMarketValueRepository().GetUnitValue(urbanLandMarketValue);
        }
        /// <summary>
        /// Queries the unit value again instead of reading nudUnitValue. The handlers that set both
        /// boxes therefore run two lookups per change, and an edited unit value box has no effect
        /// on the market value.
        /// </summary>
        private decimal GetMarketValue()
        {
            // For example, 12.5 sqm at 347.000 gives 4,337.5 before rounding to tens.
            return Helper.RoundToTens(nudArea.Value * GetUnitValue());
        }
        /// <summary>
        /// The list is enabled and refilled only for agricultural land, matching ParseTypeOfLandId,
        /// which sends a type of land id only in that case.
        /// </summary>
        internal void LoadSubClassification()
        {
            if (cmbClassification.Text == "Agricultural")
            {
                cmbSubClassification.Enabled = true;
                LoadTypesOfLand();
            }
            else
            {
                cmbSubClassification.Enabled = false;
                // DataSource is cleared first because Items cannot be modified while the box is
                // bound.
                cmbSubClassification.DataSource = null;
                cmbSubClassification.Items.Clear();
                // Under Mono clearing the list leaves the typed text, which validation would refuse.
                cmbSubClassification.Text = string.Empty;
            }
        }
        /// <summary>
        /// Fills every list, leaves each with no selection, and reattaches the change handlers that
        /// InitializeComponent wired at construction.
        /// </summary>
        private void OnLoad()
        {
            // Skips repository calls when the control is hosted in the designer.
            if (DesignMode)
            {
                return;
            }
            // Handlers are detached while each list is filled and cleared. This keeps a unit value
            // lookup from running against a half-loaded form.
            cmbClassification.SelectedValueChanged -= cmbClassification_SelectedValueChanged;
            LoadClassification();
            cmbClassification.SelectedIndex = -1;
            cmbClassification.SelectedValueChanged += cmbClassification_SelectedValueChanged;

            cmbSubClassification.SelectedValueChanged -= cmbSubClassification_SelectedValueChanged;
            // The classification list was just loaded with no selection, so its text is empty and
            // this call leaves the sub-classification box disabled and empty.
            LoadSubClassification();
            cmbSubClassification.SelectedIndex = -1;
            cmbSubClassification.SelectedValueChanged += cmbSubClassification_SelectedValueChanged;

            cmbClass.SelectedValueChanged -= cmbClass_SelectedValueChanged;
            LoadPropertyClass();
            cmbClass.SelectedIndex = -1;
            cmbClass.SelectedValueChanged += cmbClass_SelectedValueChanged;

            // cmbActualUse has no SelectedValueChanged handler, so nothing is detached around its
            // fill.
            LoadActualUse();
            cmbActualUse.SelectedIndex = -1;
        }
        /// <summary>
        /// An exception from any repository stops loading at that list and is shown as a message.
        /// The control stays up with the lists filled so far.
        /// </summary>
        private void UcLandAppraisal_Load(object sender, EventArgs e)
        {
            try
            {
                OnLoad();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Classification decides which rate table applies and whether a sub-classification exists,
        /// so the list is reloaded before recomputing.
        /// </summary>
        private void cmbClassification_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloading the sub-classification list changes its selection. Detaching its
                // handler avoids a second, redundant lookup while the classification event already
                // recomputes.
                cmbSubClassification.SelectedValueChanged -= cmbSubClassification_SelectedValueChanged;
                LoadSubClassification();
                nudUnitValue.Value = GetUnitValue();
                nudMarketValue.Value = GetMarketValue();
                cmbSubClassification.SelectedValueChanged += cmbSubClassification_SelectedValueChanged;
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Recomputes both values for any classification, although the type of land feeds only the
        /// agricultural rate lookup.
        /// </summary>
        private void cmbSubClassification_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                nudUnitValue.Value = GetUnitValue();
                nudMarketValue.Value = GetMarketValue();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Class feeds both rate tables, so every change recomputes the unit value and then the
        /// market value.
        /// </summary>
        private void cmbClass_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                nudUnitValue.Value = GetUnitValue();
                nudMarketValue.Value = GetMarketValue();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Unit value does not depend on area, so only the market value is recomputed.
        /// </summary>
        private void nudArea_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                nudMarketValue.Value = GetMarketValue();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Sets a message but never clears it. WinForms raises Validated only when Validating is
        /// not cancelled, so nudArea_Validated clears the message once a later attempt passes.
        /// </summary>
        private void nudArea_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Areas below 1 sqm are rejected. Blank text is checked too, because Value can
                // keep its last number after the text is cleared.
                if (nudArea.Value < 1.00M || string.IsNullOrWhiteSpace(nudArea.Text))
                {
                    errorProvider1.SetError(nudArea, "Please enter an area");
                    // Cancelling keeps focus in the box until a valid area is entered.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void nudArea_Validated(object sender, EventArgs e)
        {
            Helper.ClearErrorNumericUpDown(errorProvider1, nudArea);
        }
        /// <summary>
        /// cmbClassification is a drop-down list, so the only failing case is no selection. Cancel
        /// takes the helper's result, which ActualUseValidated also treats as true for an empty
        /// box.
        /// </summary>
        private void cmbClassification_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = Helper.ShowErrorComboBoxEmpty(errorProvider1, cmbClassification, "classification");
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Runs only after Validating passed, so clearing here removes any message from an earlier
        /// failed attempt. GetFormErrors then finds nothing for this box.
        /// </summary>
        private void cmbClassification_Validated(object sender, EventArgs e)
        {
            try
            {
                Helper.ClearErrorComboBox(errorProvider1, cmbClassification);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Passes only when a selection exists and the assessment level repository returns at least
        /// one record for its id and Helper.grYear.
        /// </summary>
        private bool ActualUseValidated(ErrorProvider errorProvider, ComboBox comboBox)
        {
            // With no selection, SelectedValue is null and converts to 0. That lookup still runs,
            // but the empty check below returns first.
            int actualUseID = Convert.ToInt32(comboBox.SelectedValue);
            var landAssessmentLevel = Factory.LandAssessmentLevelRepository().GetRecordByActualUseID(actualUseID, Helper.grYear);

            if (Helper.ShowErrorComboBoxEmpty(errorProvider, comboBox, "actual use"))
            {
                return false;
            }

            // An actual use without an assessment level for the current GR year cannot be assessed
            // later, so it is refused here.
            if (landAssessmentLevel.Count < 1)
            {
                errorProvider.SetError(comboBox, "Actual use has no assessment level");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Cancel is the negation of ActualUseValidated, which has already set the message for
        /// either failure.
        /// </summary>
        private void cmbActualUse_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = !ActualUseValidated(errorProvider1, cmbActualUse);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Clears the actual use message in the same way as for classification.
        /// </summary>
        private void cmbActualUse_Validated(object sender, EventArgs e)
        {
            try
            {
                Helper.ClearErrorComboBox(errorProvider1, cmbActualUse);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// cmbSubClassification is an editable drop-down, so text can be typed into it. The
        /// selected id is checked against the table instead of trusting the text.
        /// </summary>
        private void cmbSubClassification_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Sub-classification is optional. Only a non-empty entry is checked against the
                // types of land table.
                if (string.IsNullOrWhiteSpace(cmbSubClassification.Text)) return;

                if (!Factory.TypesOfLandRepository().IdExist(Convert.ToInt32(cmbSubClassification.SelectedValue!)))
                {
                    errorProvider1.SetError(cmbSubClassification, "Types of land is not valid.");
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void cmbSubClassification_Validated(object sender, EventArgs e)
        {
            try
            {
                Helper.ClearErrorComboBox(errorProvider1, cmbSubClassification);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// cmbClass is editable as well, so the same id check against its table applies.
        /// </summary>
        private void cmbClass_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Class is optional. Only a non-empty entry is checked against the property class
                // table.
                if (string.IsNullOrWhiteSpace(cmbClass.Text)) return;

                if (!Factory.PropertyClassRepository().IdExist(Convert.ToInt32(cmbClass.SelectedValue!)))
                {
                    errorProvider1.SetError(cmbClass, "Class is not valid.");
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        private void cmbClass_Validated(object sender, EventArgs e)
        {
            try
            {
                Helper.ClearErrorComboBox(errorProvider1, cmbClass);
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }
        /// <summary>
        /// Disposes components, and with it errorProvider1, only on an explicit dispose.
        /// base.Dispose then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates, positions and wires every control. BeginInit and EndInit bracket the number
        /// boxes and the error provider so their properties are applied together. The
        /// SelectedValueChanged handlers attached here are the ones OnLoad detaches and reattaches,
        /// and the Load handler attached at the end is what starts repository loading.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            cmbClassification = new ComboBox();
            cmbSubClassification = new ComboBox();
            cmbClass = new ComboBox();
            cmbActualUse = new ComboBox();
            nudArea = new NumericUpDown();
            nudUnitValue = new NumericUpDown();
            nudMarketValue = new NumericUpDown();
            errorProvider1 = new ErrorProvider(components);
            ((ISupportInitialize)nudArea).BeginInit();
            ((ISupportInitialize)nudUnitValue).BeginInit();
            ((ISupportInitialize)nudMarketValue).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(0, 3);
            label1.Name = "label1";
            label1.Size = new Size(77, 15);
            label1.TabIndex = 0;
            label1.Text = "Classification";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(0, 32);
            label2.Name = "label2";
            label2.Size = new Size(102, 15);
            label2.TabIndex = 1;
            label2.Text = "Sub-Classification";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(0, 61);
            label3.Name = "label3";
            label3.Size = new Size(34, 15);
            label3.TabIndex = 2;
            label3.Text = "Class";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(0, 90);
            label4.Name = "label4";
            label4.Size = new Size(63, 15);
            label4.TabIndex = 3;
            label4.Text = "Actual Use";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(0, 118);
            label5.Name = "label5";
            label5.Size = new Size(65, 15);
            label5.TabIndex = 4;
            label5.Text = "Area (sqm)";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(0, 147);
            label6.Name = "label6";
            label6.Size = new Size(60, 15);
            label6.TabIndex = 5;
            label6.Text = "Unit Value";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(0, 176);
            label7.Name = "label7";
            label7.Size = new Size(75, 15);
            label7.TabIndex = 6;
            label7.Text = "Market Value";
            // 
            // cmbClassification
            // 
            cmbClassification.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbClassification.FormattingEnabled = true;
            cmbClassification.Location = new Point(108, 0);
            cmbClassification.Name = "cmbClassification";
            cmbClassification.Size = new Size(370, 23);
            cmbClassification.TabIndex = 0;
            cmbClassification.SelectedValueChanged += cmbClassification_SelectedValueChanged;
            cmbClassification.Validating += cmbClassification_Validating;
            cmbClassification.Validated += cmbClassification_Validated;
            // 
            // cmbSubClassification
            // 
            cmbSubClassification.FormattingEnabled = true;
            cmbSubClassification.Location = new Point(108, 29);
            cmbSubClassification.Name = "cmbSubClassification";
            cmbSubClassification.Size = new Size(370, 23);
            cmbSubClassification.TabIndex = 1;
            cmbSubClassification.SelectedValueChanged += cmbSubClassification_SelectedValueChanged;
            cmbSubClassification.Validating += cmbSubClassification_Validating;
            cmbSubClassification.Validated += cmbSubClassification_Validated;
            // 
            // cmbClass
            // 
            cmbClass.FormattingEnabled = true;
            cmbClass.Location = new Point(108, 58);
            cmbClass.Name = "cmbClass";
            cmbClass.Size = new Size(370, 23);
            cmbClass.TabIndex = 2;
            cmbClass.SelectedValueChanged += cmbClass_SelectedValueChanged;
            cmbClass.Validating += cmbClass_Validating;
            cmbClass.Validated += cmbClass_Validated;
            // 
            // cmbActualUse
            // 
            cmbActualUse.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbActualUse.FormattingEnabled = true;
            cmbActualUse.Location = new Point(108, 87);
            cmbActualUse.Name = "cmbActualUse";
            cmbActualUse.Size = new Size(370, 23);
            cmbActualUse.TabIndex = 3;
            cmbActualUse.Validating += cmbActualUse_Validating;
            cmbActualUse.Validated += cmbActualUse_Validated;
            // 
            // nudArea
            // 
            nudArea.DecimalPlaces = 3;
            nudArea.Location = new Point(108, 116);
            nudArea.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            nudArea.Name = "nudArea";
            nudArea.Size = new Size(369, 23);
            nudArea.TabIndex = 4;
            nudArea.TextAlign = HorizontalAlignment.Right;
            nudArea.ThousandsSeparator = true;
            nudArea.ValueChanged += nudArea_ValueChanged;
            nudArea.Validating += nudArea_Validating;
            nudArea.Validated += nudArea_Validated;
            // 
            // nudUnitValue
            // 
            nudUnitValue.DecimalPlaces = 3;
            nudUnitValue.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            nudUnitValue.Location = new Point(108, 145);
            nudUnitValue.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            nudUnitValue.Name = "nudUnitValue";
            nudUnitValue.Size = new Size(369, 23);
            nudUnitValue.TabIndex = 5;
            nudUnitValue.TextAlign = HorizontalAlignment.Right;
            nudUnitValue.ThousandsSeparator = true;
            // 
            // nudMarketValue
            // 
            nudMarketValue.DecimalPlaces = 3;
            nudMarketValue.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            nudMarketValue.Location = new Point(108, 174);
            nudMarketValue.Maximum = new decimal(new int[] { 1410065407, 2, 0, 0 });
            nudMarketValue.Name = "nudMarketValue";
            nudMarketValue.Size = new Size(369, 23);
            nudMarketValue.TabIndex = 6;
            nudMarketValue.TextAlign = HorizontalAlignment.Right;
            nudMarketValue.ThousandsSeparator = true;
            // 
            // errorProvider1
            // 
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;
            // 
            // UcLandAppraisal
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(nudMarketValue);
            Controls.Add(nudUnitValue);
            Controls.Add(nudArea);
            Controls.Add(cmbActualUse);
            Controls.Add(cmbClass);
            Controls.Add(cmbSubClassification);
            Controls.Add(cmbClassification);
            Controls.Add(label7);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Name = "UcLandAppraisal";
            Size = new Size(495, 210);
            Load += UcLandAppraisal_Load;
            ((ISupportInitialize)nudArea).EndInit();
            ((ISupportInitialize)nudUnitValue).EndInit();
            ((ISupportInitialize)nudMarketValue).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
