/*
 * Builds one new land property record out of several existing land parcels chosen by the user. The
 * search dialogs are handed this form, and the internal loaders read the ID fields (rptId,
 * landPropertiesID, ownerID), so those fields must be set before each loader runs. For each added
 * parcel, LoadSelectedLandProperty adds a grid row and LoadPropertyDetails merges its appraisal,
 * other-improvement, adjustment-factor and assessment rows into four form-level DataTables. Saving
 * turns those tables and the owner fields into models for a single InsertWithLandProperty call.
 * After that call reports success, every parcel still in the grid is cancelled and the form
 * closes.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using RPMS.Properties;
using RPMS.Shared;
using RPMS.Views.Transactions.RealProperties.Land;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RPMS.Views.Transactions.Consolidation
{
    public partial class frmConsolidation : Form
    {
        /// <summary>
        /// Real property ID of the most recently loaded parcel; LoadSelectedLandProperty copies it
        /// into grid column 1, and ConsolidateProperties passes whatever value it holds at save
        /// time.
        /// </summary>
        internal int rptId;
        /// <summary>
        /// Land-properties ID that the loaders query by; btnRemove_Click overwrites it with each
        /// remaining row's column 0 value while rebuilding the tables.
        /// </summary>
        internal int landPropertiesID;
        /// <summary>
        /// Set from the last parcel loaded, so the new record's barangay and generated ARP number
        /// follow that parcel.
        /// </summary>
        internal int barangayID;
        /// <summary>
        /// Zero means no owner has been chosen yet, which btnSave_Click rejects; LoadSelectedOwner
        /// reads it to fill the owner fields.
        /// </summary>
        internal int ownerID;
        /// <summary>
        /// Signatory IDs kept as strings from the last loaded parcel; RealPropertiesModel converts
        /// them with Convert.ToSByte, so a value outside -128..127 throws and save is aborted by
        /// btnSave_Click's catch.
        /// </summary>
        private string recomApprovalBy;
        private string approvedBy;
        private string appraisedBy;
        /// <summary>
        /// Built up by LoadSelectedLandProperty on each parcel load.
        /// </summary>
        private string previousPin;
        private string previousARP;
        /// <summary>
        /// Overwritten, not accumulated, so it holds only the last loaded parcel's assessed value.
        /// </summary>
        private string previousAssessedValue;
        private string previousOwner;

        /// <summary>
        /// Accumulates rows from all added parcels through DataTable.Merge; the model-list builders
        /// read every row of these four tables at save time.
        /// </summary>
        private readonly DataTable landAppraisalDT = new DataTable();
        private readonly DataTable landOtherImprovementsDT = new DataTable();
        private readonly DataTable landAdjustmentFactorDT = new DataTable();
        private readonly DataTable landPropertyAssessment = new DataTable();

        public frmConsolidation()
        {
            // Controls must exist before styling and column creation, and the columns must exist
            // before any row is added.
            InitializeComponent();
            Helper.DatagridDefaultStyle(dgConsolidateProperties, false);
            CreateDatagridViewColumnsForLandConsolidation();
        }

        internal void CreateDatagridViewColumnsForLandConsolidation()
        {

            // Column order is a contract: column 0 is read by btnRemove_Click, column 1 by
            // CancelProperties, column 6 by SumArea, and LoadSelectedLandProperty adds values in
            // this same order.
            dgConsolidateProperties.ColumnCount = 7;
            dgConsolidateProperties.Columns[0].Name = "Land Properties ID";
            dgConsolidateProperties.Columns[0].Visible = false;
            dgConsolidateProperties.Columns[1].Name = "Real Property Tax ID";
            dgConsolidateProperties.Columns[1].Visible = false;
            dgConsolidateProperties.Columns[2].Name = "ARP No.";
            dgConsolidateProperties.Columns[3].Name = "Pin";
            dgConsolidateProperties.Columns[4].Name = "Owner";
            dgConsolidateProperties.Columns[5].Name = "Barangay";
            dgConsolidateProperties.Columns[6].Name = "Area (sqm)";
            dgConsolidateProperties.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgConsolidateProperties.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        private void btnLandAppraisalAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets this form as owner, and disabling the building and machinery
                // choices limits the search to land parcels.
                var frm = new frmSearchProperties(this, "Consolidation")
                {
                    radBtnBuilding = { Enabled = false },
                    radBtnMachinery = { Enabled = false },
                    Text = "Land Property Consolidation > Search Properties"
                };
                // Modal, so the grid and tables are only updated by whatever the dialog does
                // before it returns.
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        internal void LoadSelectedOwner()
        {
            // Reads ownerID, so it must be set before this is called.
            var owner = Factory.OwnersRepository().GetRecordByID(ownerID);
            var ownerName = owner["owner_name"].ToString();
            // Street, barangay, city or municipality and province are combined into the one
            // address string shown.
            var ownerAdres = Helper.ParseOwnerAddress(owner["street"], owner["barangay"], owner["city_or_municipality"], owner["province"]);
            var ownerCon = owner["contact_no"].ToString();
            var ownerTIn = owner["tin"].ToString();
            txtOwner.Text = (ownerName);
            txtContactNo.Text = (ownerCon);
            txtAddress.Text = (ownerAdres);
            txtTIN.Text = (ownerTIn);
        }

        /// <summary>
        /// Reads landPropertiesID, which must already point at the added parcel. Each call merges
        /// that parcel's rows into the form-level tables, so rows from every added parcel build up
        /// and those of parcels still in the grid are carried over on save.
        /// </summary>
        internal void LoadPropertyDetails()
        {
            // All four queries use the same landPropertiesID, so each table gets the rows of the
            // same parcel.
            var dt = Factory.LandAppraisalRepository().GetRecordsByLandPropertiesID(landPropertiesID);
            var dt2 = Factory.LandOtherImprovementsRepository().GetRecordsByLandPropertiesID(landPropertiesID);
            var dt3 = Factory.LandAdjustmentFactorRepository().GetRecordsByLandPropertiesID(landPropertiesID);
            var dt4 = Factory.LandPropertyAssessmentRepository().GetViewRecordsByLandPropertiesID(landPropertiesID);

            landAppraisalDT.Merge(dt);
            landOtherImprovementsDT.Merge(dt2);
            landAdjustmentFactorDT.Merge(dt3);
            landPropertyAssessment.Merge(dt4);
        }

        internal void SumArea()
        {
            decimal result;
            result = 0;
            // Convert.ToDecimal turns a null cell into 0 and parses the string stored by
            // LoadSelectedLandProperty, e.g. rows of 120.5 and 80 give "200.50".
            foreach (DataGridViewRow r in dgConsolidateProperties.Rows)
            {
                result += Convert.ToDecimal(r.Cells[6].Value);
            }
            txtTotalArea.Text = result.ToString("N2");
        }

        internal void LoadSelectedLandProperty()
        {
            // Reads both rptId and landPropertiesID; the area is the sum of the parcel's appraisal
            // areas, not a stored field.
            var p = Factory.RealPropertiesRepository().GetRecordByID(rptId);
            decimal land_area = Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(landPropertiesID);
            decimal assessedValue = Factory.LandPropertyAssessmentRepository().GetAssessedValuePerLandPropertiesID(landPropertiesID);

            // Area is stored as a string; SumArea converts it back to decimal.
            dgConsolidateProperties.Rows.Add(landPropertiesID.ToString(), rptId.ToString(), p["complete_arp_no"], p["pin"], p["owner_name"], p["barangay_name"], land_area.ToString());

            recomApprovalBy = p["recom_approval_by"];
            appraisedBy = p["appraised_by"];
            approvedBy = p["approved_by"];
            barangayID = Convert.ToInt32(p["barangays_id"]);

            // Each call adds the new parcel's PIN text in front of the earlier text.
            previousPin = previousPin + " " + p["pin"] + " " + @"/" + previousPin;
            // Newest parcel comes first: with a null start, adding ARP A then B gives " A /" and
            // then " B / A /"; previousOwner follows the same pattern.
            previousARP = " " + p["complete_arp_no"] + " " + @"/" + previousARP;
            previousAssessedValue = assessedValue.ToString();
            previousOwner = " " + p["owner_name"] + " " + @"/" + previousOwner;
        }

        /// <summary>
        /// Uses the real property ID in hidden column 1 of every grid row.
        /// </summary>
        private void CancelProperties()
        {
            int c;
            foreach (DataGridViewRow r in dgConsolidateProperties.Rows)
            {
                // Each row is cancelled in its own repository call, one parcel at a time.
                c = Convert.ToInt32(r.Cells[1].Value);
                Factory.RealPropertiesRepository().CancelPropertyByRPTId(c);
            }
        }

        internal void btnOwnerSearch_Click(object sender, EventArgs e)
        {
            try
            {
                var b = new frmSearchOwner(this);
                b.ShowDialog();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both an owner and at least one parcel are required before any database work is
                // attempted.
                if (ownerID == 0 || dgConsolidateProperties.Rows.Count == 0)
                {
                    Helper.MessageBoxInformation("Please set a property owner and properties to consolidate.");
                    return;
                }

                bool success;
                // A false result skips the success message, the cancelling and the close, so the
                // form stays open with its data intact.
                success = ConsolidateProperties();

                if (success)
                {
                    Helper.MessageBoxSuccess("Property has been consolidated.");
                    // Runs only after the insert succeeds, so source parcels are cancelled only
                    // once the consolidated record exists.
                    CancelProperties();
                    Close();
                }
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private bool ConsolidateProperties()
        {
            // The argument expressions run before the call, so the ARP number is generated and
            // every DataTable row is converted first; a conversion error there throws before
            // anything is inserted.
            return Factory.RealPropertiesRepository().InsertWithLandProperty(RealPropertiesModel(), LandPropertiesModel(), LandAppraisalModelList(), LandOtherImprovementsModelList(), LandAdjustmentFactorModelList(), LandPropertyAssessmentModelList(), PreviousAssessmentModelList(rptId));
        }

        internal RealPropertiesModel RealPropertiesModel()
        {
            // Every new record is land kind "L", marked pending, not taxable and not cancelled,
            // with an empty PIN and all three signatory dates set to the current time.
            return new RealPropertiesModel()
            {
                TransactionCode = new TransactionCodeModel { Id = 2 },
                Owner = new OwnersModel { Id = ownerID },
                Barangay = new BarangayModel { Id = (short)barangayID },
                PropertyKind = "L",
                ARPNo = Factory.RealPropertiesRepository().GenerateARPNo(barangayID, Helper.grYear), //default generation of ARP No.,
                PIN = string.Empty,
                OwnerName = txtOwner.Text,
                OwnerAddress = txtAddress.Text,
                OwnerContact = txtContactNo.Text,
                OwnerTIN = txtTIN.Text,
                IsTaxable = false,
                DateOfEntry = Convert.ToDateTime(DateTime.Now),
                GRYear = Helper.grYear,

                AppraisedBy = new SignatoriesModel { Id = Convert.ToSByte(appraisedBy) },
                AppraisedDate = Convert.ToDateTime(DateTime.Now),
                RecommendingApprovalBy = new SignatoriesModel { Id = Convert.ToSByte(recomApprovalBy) },
                RecommendingApprovalDate = Convert.ToDateTime(DateTime.Now),
                ApprovedBy = new SignatoriesModel { Id = Convert.ToSByte(approvedBy) },
                ApprovedDate = Convert.ToDateTime(DateTime.Now),
                IsCancelled = false,
                IsPending = true,
                
                User = new UsersModel
                {
                    Id = (sbyte)UserHelper.loggedUser.Id
                }
            };
        }

        /// <summary>
        /// One model per merged row; blank tree-type or class IDs become null, while total number,
        /// unit value and market value must be convertible to decimal.
        /// </summary>
        internal List<LandOtherImprovementsModel> LandOtherImprovementsModelList()
        {
            var list = new List<LandOtherImprovementsModel>();
            foreach (DataRow r in landOtherImprovementsDT.Rows)
            {


                sbyte? types_of_tree_id = Helper.ParseNullableSByte(r["types_of_tree_id"].ToString());
                sbyte? classId = Helper.ParseNullableSByte(r["property_class_id"].ToString());
                decimal total_number = Convert.ToDecimal(r["total_number"]);
                decimal unit_value = Convert.ToDecimal(r["unit_value"]);
                decimal market_value = Convert.ToDecimal(r["market_value"]);


                var m = new LandOtherImprovementsModel()
                {
                    TypesOfTree = new TypesOfTreeModel { Id = types_of_tree_id },
                    PropertyClass = new PropertyClassModel { Id = classId },
                    TotalNumber = total_number,
                    UnitValue = unit_value,
                    MarketValue = market_value
                };

                list.Add(m);
            }

            return list;
        }


        /// <summary>
        /// Only an empty land-properties model is produced; no lot, title, survey, boundary or
        /// sketch data is taken from the source parcels.
        /// </summary>
        internal LandPropertiesModel LandPropertiesModel()
        {
            return new LandPropertiesModel()
            {
                RestrictionId = null,
                TitleCertificate = null,
                TitleCertificateDate = null,
                SurveyNo = null,
                LotNo = null,
                BlockNo = null,
                BoundaryNorth = null,
                BoundaryEast = null,
                BoundarySouth = null,
                BoundaryWest = null,
                Sketch = null,
                
            };
        }

        /// <summary>
        /// One model per merged adjustment-factor row, each flagged as agricultural.
        /// </summary>
        internal List<LandAdjustmentFactorModel> LandAdjustmentFactorModelList()
        {
            var list = new List<LandAdjustmentFactorModel>();
            foreach (DataRow r in landAdjustmentFactorDT.Rows)
            {

                // Blank base market value, value adjustment and market value become 0, a blank
                // area becomes null, but percentage has no blank handling and must be numeric.
                decimal bmv = !(String.IsNullOrWhiteSpace(r["base_market_value"].ToString())) ? Convert.ToDecimal(r["base_market_value"]) : 0;
                string adf = r["adjustment_factor"].ToString();

                decimal? a;
                a = string.IsNullOrWhiteSpace(r["area"].ToString()) ? null : (decimal?)(Convert.ToDecimal(r["area"]));

                decimal pe = Convert.ToDecimal(r["percentage"]);
                decimal va = !(String.IsNullOrWhiteSpace(r["value_adjustment"].ToString())) ? Convert.ToDecimal(r["value_adjustment"]) : 0;
                decimal mv = !(String.IsNullOrWhiteSpace(r["market_value"].ToString())) ? Convert.ToDecimal(r["market_value"]) : 0;


                var m = new LandAdjustmentFactorModel()
                {
                    BaseMarketValue = bmv,
                    AdjustmentFactor = adf,
                    Percentage = pe,
                    Area = a,
                    ValueAdjustment = va,
                    MarketValue = mv,
                    IsAgricultural = true
                };
                list.Add(m);
            }

            return list;
        }

        /// <summary>
        /// Action use and classification IDs are required and must fit in sbyte; property class,
        /// land type and poblacion flag may be blank and become null.
        /// </summary>
        internal List<LandAppraisalModel> LandAppraisalModelList()
        {
            var list = new List<LandAppraisalModel>();
            foreach (DataRow r in landAppraisalDT.Rows)
            {

                sbyte actual_uses_codes_id = Convert.ToSByte(r["actual_use_codes_id"]);
                sbyte classification_codes_id = Convert.ToSByte(r["classification_codes_id"]);
                sbyte? property_class_id = Helper.ParseNullableSByte(r["property_class_id"].ToString());
                int? types_of_land_id = Helper.ParseNullableInteger(r["types_of_land_id"].ToString());
                bool? is_poblacion = Helper.ParseNullableBoolean(r["is_poblacion"].ToString());
                decimal area = Convert.ToDecimal(r["area"]);
                decimal unit_value = Convert.ToDecimal(r["unit_value"]);
                decimal market_value = Convert.ToDecimal(r["market_value"]);


                var m = new LandAppraisalModel()
                {
                    ActualUse = new ActualUseModel { Id = actual_uses_codes_id },
                    ClassificationCode = new ClassificationCodeModel { Id = classification_codes_id },
                    PropertyClass = new PropertyClassModel { Id = property_class_id },
                    TypesOfLandID = (sbyte?)types_of_land_id,
                    IsPoblacion = is_poblacion,
                    Area = area,
                    UnitValue = unit_value,
                    MarketValue = market_value
                };
                list.Add(m);
            }

            return list;
        }

        /// <summary>
        /// One model per merged assessment row; all four columns must be present and convertible,
        /// or the save fails with an error.
        /// </summary>
        internal List<LandPropertyAssessmentModel> LandPropertyAssessmentModelList()
        {
            var list = new List<LandPropertyAssessmentModel>();


            foreach (DataRow r in landPropertyAssessment.Rows)
            {

                sbyte assesslevelId = Convert.ToSByte(r["land_assessment_level_id"]);
                sbyte codeId = Convert.ToSByte(r["classification_codes_id"]);
                decimal mv = Convert.ToDecimal(r["market_value"]);
                decimal av = Convert.ToDecimal(r["assessed_value"]);

                var m = new LandPropertyAssessmentModel()
                {
                    LandAssesmentLevel = new LandAssesmentLevelModel { Id = assesslevelId },
                    ClassificationCode = new ClassificationCodeModel { Id = codeId },
                    MarketValue = mv,
                    AssessedValue = av
                };

                list.Add(m);
            }

            return list;
        }
        /// <summary>
        /// Always returns a single-item list: the record of the given ID itself.
        /// </summary>
        internal List<PreviousAssessmentModel> PreviousAssessmentModelList(int rptId)
        {
            // Called with the rptId field's current value, which is the last parcel assigned
            // rather than every parcel in the grid.
            return SupersededProperty.PreviousAssessments(rptId, new List<PreviousAssessmentModel>());
        }

        private void dgConsolidateProperties_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The total is recomputed from all grid rows whenever the selection changes, not
                // only for the selected ones.
                SumArea();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }
        }

        private void frmConsolidation_Load(object sender, EventArgs e)
        {

        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid rows are removed, then the form-level tables and the total area are
                // rebuilt from the parcels still in the grid.
                foreach (DataGridViewRow r in dgConsolidateProperties.SelectedRows)
                {
                    // RemoveAt uses each selected row's current index at the moment it is removed.
                    dgConsolidateProperties.Rows.RemoveAt(r.Index);
                }
                // Clearing all four tables before reloading is what drops the removed parcels'
                // rows; merging alone would only add.
                landAppraisalDT.Clear();
                landOtherImprovementsDT.Clear();
                landAdjustmentFactorDT.Clear();
                landPropertyAssessment.Clear();
                foreach (DataGridViewRow r in dgConsolidateProperties.Rows)
                {
                    // LoadPropertyDetails reads this field, so it is set per row; afterwards it
                    // holds the last remaining row's ID, or stays unchanged if the grid is empty.
                    landPropertiesID = Convert.ToInt32(r.Cells[0].Value);
                    LoadPropertyDetails();
                }
                SumArea();
            }
            catch (Exception ex)
            {
                Helper.MessageBoxError(ex.Message);
            }

        }
    }
}
