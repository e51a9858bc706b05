/*
 * Copies an existing land, building or machinery record into a new record for a chosen new owner,
 * then cancels the old record. The caller sets realPropertiesID and the kind-specific id, then
 * calls the matching LoadSelected method. That method reads the view row into fields, takes
 * DataTable snapshots of the child rows and fills the display boxes. The owner search hands the
 * new owner back through LoadOwnerData. Save opens a TransactionScope, TransferProperty picks an
 * insert by the property kind, and the model methods turn the fields and snapshots into models,
 * changing the owner, ARP number, transaction code and user.
 */
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using RPMS.Shared;
using System.Data;
using System.Runtime.Versioning;
using System.Transactions;
using RPMS.Views.Transactions.RealProperties.Land;
using System;


namespace RPMS.Views.Transactions.TransferOfOwnership
{
    public partial class frmTransferOfPropertyOwnership : Form
    {
        /// <summary>
        /// The caller must set realPropertiesID and the id matching the property kind before
        /// calling the LoadSelected method for that kind. The load and model methods read these
        /// ids.
        /// </summary>
        internal int realPropertiesID;
        /// <summary>
        /// LoadBuildingProperty and LoadMachineryProperty also overwrite this from the view row as
        /// a parent link. A zero left here becomes null in the building and machinery models.
        /// </summary>
        internal int landPropertiesID;
        internal int buildingPropertiesID;
        internal int machineryPropertiesID;

        /// <summary>
        /// This is the current owner's id from the view row. The new record takes newOwnerID
        /// instead.
        /// </summary>
        internal int ownerID;
        /// <summary>
        /// This is zero until LoadOwnerData runs, and a zero blocks Save. RealPropertiesModel
        /// writes it as Owner.Id.
        /// </summary>
        internal int newOwnerID;


        /// <summary>
        /// These tables are snapshots taken when a property is selected. They are replayed as the
        /// new record's rows on save and are not read again, so later changes to the old record are
        /// not picked up.
        /// </summary>
        private DataTable dtLandAppraisalFromDB;
        private DataTable dtOtherImprovementsFromDB;
        private DataTable dtAdjustmentFactorFromDB;
        private DataTable dtLandPropertyAssessmentFromDB;
        private DataTable dtBuildingDetailsFromDB;
        private DataTable dtStructuralMaterialsChecklistFromDB;
        private DataTable dtAdditionalItemsFromDB;
        private DataTable dtBuildingPropertyAssessmentFromDB;
        private DataTable dtMachineryAppraisalFromDB;
        private DataTable dtMachineryPropertyAssessmentFromDB;

        /// <summary>
        /// The administrator details are copied unchanged into the new record, so only the owner
        /// changes on transfer.
        /// </summary>
        private string adminName;
        private string adminAddress;
        private string adminContact;
        private string adminTIN;

        /// <summary>
        /// LoadRealProperty always sets this to false, so the new record is written as active.
        /// </summary>
        private bool isCancelled;
        /// <summary>
        /// This holds the id that LoadRealProperty looks up, not the code text.
        /// </summary>
        private int transactionCode;
        private string arpNo1st;
        /// <summary>
        /// The kind from the view row picks the branch in TransferProperty, where only "L", "B" and
        /// "M" lead to an insert.
        /// </summary>
        private string propertyKind;
        private string pin;
        private string pinSection;
        private string pinLot;
        /// <summary>
        /// RealPropertiesModel narrows the quarter with (sbyte) and the year with (Int16).
        /// </summary>
        private int effectiveQuarter;
        private decimal effectivityYear;
        private bool isTaxable;
        private string street;
        /// <summary>
        /// This one id feeds both the new record's Barangay, after Convert.ToInt16, and the ARP
        /// number generator.
        /// </summary>
        private int barangayID;
        private string memoranda;
        private DateTime dateOfEntry;
        private short grYear;
        /// <summary>
        /// The signatory ids are kept as int here and narrowed with (sbyte) when the model is
        /// built.
        /// </summary>
        private int appraisedBy;
        private DateTime appraisedDate;
        private DateTime recomApprovedDate;
        private int recomApprovedBy;
        /// <summary>
        /// This is kept as text so that an empty value can mean not approved. It is converted to a
        /// nullable date only when the model is built.
        /// </summary>
        private string approvedDate;
        /// <summary>
        /// This is narrowed to sbyte in RealPropertiesModel like the other signatory ids.
        /// </summary>
        private int approvedBy;
        //land
        private string titleCert;
        /// <summary>
        /// This stays null when the stored title date text is empty.
        /// </summary>
        private DateTime? titleCertDate;
        private string surveyNo;
        private string lotno;
        private string blockNo;
        /// <summary>
        /// This is passed through unchanged as the land model's RestrictionId.
        /// </summary>
        private sbyte? restrictionId;
        private string north;
        private string east;
        private string south;
        private string west;
        /// <summary>
        /// This holds the land sketch for land records and the floor plan for buildings.
        /// </summary>
        private Byte[] sketch;
        // the building's or machinery's own number
        private string propertyPin;
        // building
        private string permitNo;
        /// <summary>
        /// Each of these building dates is null when its stored text is empty, and the value passes
        /// straight to BuildingPropertiesModel.
        /// </summary>
        private DateTime? permitNoDate;
        private string condoCertTitle;
        private DateTime? certificateCompletionDate;
        private DateTime? certificateOccupancyDate;

        /// <summary>
        /// The designer controls are created first, and the shared icon helper is applied after
        /// them.
        /// </summary>
        public frmTransferOfPropertyOwnership()
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
        }

        /// <summary>
        /// Only the text boxes and the four property ids are cleared. newOwnerID, the loaded fields
        /// and the snapshot tables keep their values.
        /// </summary>
        private void ResetForm()
        {
            txtCompleteARPNo.Clear();
            txtBarangay.Clear();
            txtAreaSQM.Clear();
            txtAssessedValue.Clear();
            txtOwnerName.Clear();
            txtOwnerAddress.Clear();
            txtOwnerContact.Clear();
            txtOwnerTIN.Clear();
            txtNewOwnerName.Clear();
            txtNewOwnerAddress.Clear();
            txtNewOwnerContact.Clear();
            txtNewOwnerTIN.Clear();

            // Zeroed ids make the Save guard refuse until a property is loaded again.
            realPropertiesID = 0;
            landPropertiesID = 0;
            buildingPropertiesID = 0;
            machineryPropertiesID = 0;

        }

        /// <summary>
        /// This opens the shared owner search as a modal dialog, labelled for this transaction.
        /// </summary>
        private void btnNewOwnerSearch_Click(object sender, EventArgs e)
        {
            // The search form is given this form so the picked owner can come back through
            // LoadOwnerData.
            RPMS.Views.Transactions.RealProperties.Land.frmSearchOwner frm = new RPMS.Views.Transactions.RealProperties.Land.frmSearchOwner(this)
            {
                Text = "Transfer Of Property Ownership > Search Owner"
            };

            // This call blocks until the search form closes. Any owner picked there has already
            // gone through LoadOwnerData by the time it returns.
            frm.ShowDialog();

        }

        /// <summary>
        /// Every key read here must exist in the view row, or the indexer throws
        /// KeyNotFoundException. owners_id must also be numeric text for Convert.ToInt32.
        /// </summary>
        private void LoadOwnerAdministrator(Dictionary<string, string> data)
        {
            // This fills the current-owner panel, and ownerID here is the old owner. The admin
            // fields are set again in LoadRealProperty from the same keys.
            ownerID = Convert.ToInt32(data["owners_id"]);
            txtOwnerName.Text = data["owner_name"];
            txtOwnerAddress.Text = data["owner_address"];
            txtOwnerContact.Text = data["owner_contact"];
            txtOwnerTIN.Text = data["owner_tin"];
            adminName = data["admin_name"];
            adminAddress = data["admin_address"];
            adminContact = data["admin_contact"];
            adminTIN = data["admin_tin"];
        }

        /// <summary>
        /// The method reads the existing repository row for the code "TR" and returns its id field.
        /// It creates no new code, and a row without an "id" key throws.
        /// </summary>
        private int GenerateNewTransactionCode()
        {
            Dictionary<string, string> tc = Factory.TransCodeRepository().GetRecordPerCode("TR");
            return Convert.ToInt32(tc["id"]);
        }

        /// <summary>
        /// The method copies the shared real-property columns from the view row into fields for
        /// RealPropertiesModel. It also performs the "TR" lookup, so each load makes one repository
        /// call for the transaction code.
        /// </summary>
        private void LoadRealProperty(Dictionary<string, string> data)
        {
            // The PIN must have at least five dash-separated parts, because parts 3 and 4 become
            // the section and the lot. A shorter PIN throws IndexOutOfRangeException here and
            // stops the load.
            var splittedPin = data["pin"].ToString().Split('-');

            // This is the id of the "TR" transaction code that every transferred record carries.
            // RealPropertiesModel casts it to sbyte, so it must stay within -128..127.
            transactionCode = GenerateNewTransactionCode();
            arpNo1st = data["complete_arp_no"].ToString();
            propertyKind = data["property_kind"].ToString();

            // For example, the PIN "001-02-003-004-005" splits into five parts, which gives the
            // section "004" and the lot "005".
            pinSection = splittedPin[3];
            pinLot = splittedPin[4];
            effectiveQuarter = Convert.ToInt32(data["effectivity_quarter"]);
            // The year is read as decimal here, and RealPropertiesModel later casts it to Int16,
            // which throws OverflowException outside -32768..32767.
            effectivityYear = Convert.ToDecimal(data["effectivity_year"]);
            // Only the exact text "1" means taxable. Anything else, including "true", is read as
            // not taxable.
            isTaxable = data["is_taxable"] == "1" ? true : false;
            street = data["street"].ToString();
            barangayID = Convert.ToInt32(data["barangays_id"]);
            memoranda = data["memoranda"].ToString();
            // For land records, LoadLandProperty reads this same key again and overwrites the
            // value.
            dateOfEntry = Convert.ToDateTime(data["date_of_entry"]);
            grYear = Convert.ToInt16(data["gryear"]);
            appraisedBy = Convert.ToInt32(data["appraised_by"]);
            appraisedDate = Convert.ToDateTime(data["appraised_date"]);
            recomApprovedBy = Convert.ToInt32(data["recom_approval_by"]);
            recomApprovedDate = Convert.ToDateTime(data["recom_approval_date"]);
            approvedBy = Convert.ToInt32(data["approved_by"]);
            // A missing key throws KeyNotFoundException. An empty value is kept as "" so that
            // RealPropertiesModel stores null.
            approvedDate = string.IsNullOrEmpty(data["approved_date"]) ? "" : data["approved_date"].ToString();

            // This is set false here so that the model always builds an active record.
            isCancelled = false;
            adminName = data["admin_name"].ToString();
            adminAddress = data["admin_address"].ToString();
            adminContact = data["admin_contact"].ToString();
            adminTIN = data["admin_tin"].ToString();
        }



        /// <summary>
        /// This is the return path from the owner search. The name, address, contact and TIN values
        /// must be strings at runtime to be assigned to the text boxes.
        /// </summary>
        internal void LoadOwnerData(Dictionary<string, dynamic> ownerDict)
        {
            // Save is enabled only after a new owner is picked. The guard in btnSave_Click still
            // checks both ids.
            btnSave.Enabled = true;

            // The dictionary values are dynamic, so owner_id must hold an int at runtime or the
            // assignment throws RuntimeBinderException.
            newOwnerID = ownerDict["owner_id"];
            txtNewOwnerName.Text = ownerDict["owner_name"];
            txtNewOwnerAddress.Text = ownerDict["owner_complete_address"];
            txtNewOwnerContact.Text = ownerDict["owner_contact"];
            txtNewOwnerTIN.Text = ownerDict["owner_tin"];
        }

        /// <summary>
        /// A fresh empty list is passed in, so no entries from an earlier call carry over.
        /// </summary>
        internal List<PreviousAssessmentModel> PreviousAssessmentModelList()
        {
            // The history holds exactly one entry, the old record itself, which the new record
            // keeps as its previous assessment.
            return SupersededProperty.PreviousAssessments(realPropertiesID, new List<PreviousAssessmentModel>());
        }

        /// <summary>
        /// This marks the old record as cancelled by realPropertiesID. It runs inside the scope
        /// opened by btnSave_Click, so it rolls back with the insert.
        /// </summary>
        private bool CancelProperty()
        {
            return Factory.RealPropertiesRepository().CancelPropertyByRPTId(realPropertiesID);
        }


        private void btnSave_Click(object sender, EventArgs e)
        {
            // A zero id means nothing is selected yet. ResetForm puts the property ids back to
            // zero, and newOwnerID is only set through LoadOwnerData.
            if (realPropertiesID == 0 || newOwnerID == 0)
            {
                Helper.MessageBoxInformation("Please select property and a new owner.");
                return;
            }
            // Everything the repositories enlist in this ambient transaction commits only if
            // Complete is reached, which needs a Yes answer and a true result from
            // TransferProperty. Answering No, a false result or an exception disposes the scope
            // without Complete, so the enlisted inserts and the cancellation roll back together.
            using (var scope = new TransactionScope())
            {
                // The confirmation is asked after the scope opens. A No answer leaves the using
                // block, and the scope is disposed with nothing written.
                if (MessageBox.Show("Are you sure you want to transfer property?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The new record is inserted before the old one is cancelled.
                    // PreviousAssessmentModelList reads the old record by realPropertiesID inside
                    // this call, so it runs while that record is still active.
                    if (TransferProperty())
                    {
                        // The old record is cancelled by its id.
                        CancelProperty();

                        scope.Complete();
                        
                        // The success message appears only after Complete, but the commit itself
                        // happens when the scope is disposed at the end of the using block.
                        Helper.MessageBoxSuccess("Property successfully transferred.");
                        // The form closes on success without calling ResetForm.
                        Close();
                    }
                }
            }
        }


        // load methods
        internal void LoadSelectedLandProperty()
        {
            // The view row is read by realPropertiesID, and the child tables by landPropertiesID,
            // so both ids must be set first. The assessment table has to be loaded before
            // LoadLandAppraisal, which sums its rows.
            Dictionary<string, string> u = Factory.LandPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesID);
            dtOtherImprovementsFromDB = Factory.LandOtherImprovementsRepository().GetRecordsByLandPropertiesID(landPropertiesID);
            dtLandPropertyAssessmentFromDB = Factory.LandPropertyAssessmentRepository().GetViewRecordsByLandPropertiesID(landPropertiesID);
            dtAdjustmentFactorFromDB = Factory.LandAdjustmentFactorRepository().GetRecordsByLandPropertiesID(landPropertiesID);

            // The order matters. LoadRealProperty reassigns the admin fields set by
            // LoadOwnerAdministrator, and LoadLandProperty then overwrites dateOfEntry from the
            // same row.
            LoadOwnerAdministrator(u);
            LoadRealProperty(u);
            LoadLandProperty(u);
            LoadLandAppraisal();
        }

        /// <summary>
        /// The method copies the land-only columns into fields for LandPropertiesModel and shows
        /// the ARP number and barangay. Unlike the shared loaders, it catches its own failures.
        /// </summary>
        private void LoadLandProperty(Dictionary<string, string> data)
        {
            // Any missing key or bad date is reported in a message box and ends this method early.
            // Fields after the failing line keep whatever values they held before.
            try
            {
                titleCert = data["title_cert"];
                titleCertDate = !string.IsNullOrEmpty(data["title_cert_date"])
                                        ? Convert.ToDateTime(data["title_cert_date"]) : null;
                surveyNo = data["survey_no"];
                lotno = data["lot_no"];
                blockNo = data["block_no"];
                restrictionId = Helper.ParseNullableSByte(data["land_restrictions_id"]);

                // The same date was already parsed in LoadRealProperty. A failure here is caught
                // and reported instead of stopping the load.
                dateOfEntry = Convert.ToDateTime(data["date_of_entry"]);

                north = data["boundary_north"];
                east = data["boundary_east"];
                south = data["boundary_south"];
                west = data["boundary_west"];

                // The sketch bytes are read by landPropertiesID rather than from the view row, so
                // that id must already be set.
                sketch = Factory.LandPropertiesRepository().GetLandSketch(landPropertiesID);

                txtCompleteARPNo.Text = data["complete_arp_no"];
                txtBarangay.Text = data["barangay_name"];

            }
            catch (Exception ex)
            {
                MessageBox.Show("error " + ex.Message);
            }
        }

        /// <summary>
        /// The method snapshots the appraisal rows and fills the area and value boxes. The area
        /// comes from a repository sum, while the assessed value is summed locally from the
        /// assessment snapshot.
        /// </summary>
        private void LoadLandAppraisal()
        {
            dtLandAppraisalFromDB = Factory.LandAppraisalRepository().GetRecordsByLandPropertiesID(landPropertiesID);

            // The total is the sum of the stored assessed values. For example, rows of 1200.50 and
            // 800 give 2000.50, shown as "2,000.50" with N2 and the current culture's separators.
            // An empty table shows 0.00.
            decimal totalAssessedValue = 0;

            // This loop reads dtLandPropertyAssessmentFromDB, so LoadSelectedLandProperty must
            // load that table before calling this method. A null table would throw
            // NullReferenceException.
            foreach (DataRow row in dtLandPropertyAssessmentFromDB.Rows)
            {
                totalAssessedValue += Convert.ToDecimal(row["assessed_value"]);
            }

            txtAreaSQM.Text = Factory.LandAppraisalRepository().SumLandAreaPerLandPropertiesId(landPropertiesID).ToString("N2");
            txtAssessedValue.Text = totalAssessedValue.ToString("N2");
        }

        /// <summary>
        /// The view row is read by realPropertiesID. LoadBuildingProperty then uses
        /// buildingPropertiesID for its sums and the floor plan, so that id must be set before the
        /// call.
        /// </summary>
        internal void LoadSelectedBuildingProperty()
        {
            Dictionary<string, string> c = Factory.BuildingPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesID);

            LoadOwnerAdministrator(c);
            LoadRealProperty(c);
            LoadBuildingProperty(c);

            // These four tables are read by buildingPropertiesID, which must be set before this
            // method is called.
            dtBuildingDetailsFromDB = Factory.BuildingDetailsRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertiesID);
            dtStructuralMaterialsChecklistFromDB = Factory.BuildingStructuralMaterialsChecklistRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertiesID);
            dtAdditionalItemsFromDB = Factory.BuildingAdditionalItemsRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertiesID);
            dtBuildingPropertyAssessmentFromDB = Factory.BuildingPropertyAssessmentRepository().GetViewRecordsByBuildingPropertiesId(buildingPropertiesID);

        }

        /// <summary>
        /// The method has no try/catch, so a missing key or a bad date propagates to the caller.
        /// The land link read here becomes zero when the stored value is empty, and that zero later
        /// maps to null in BuildingPropertiesModel.
        /// </summary>
        private void LoadBuildingProperty(Dictionary<string, string> data)
        {
            // noted - need ng data sa land properties kapag ang building na transfer of ownership
            landPropertiesID = string.IsNullOrEmpty(data["land_properties_id"]) ? 0 : Convert.ToInt32(data["land_properties_id"]);

            // The building's own PIN is kept apart from the real-property PIN fields and is sent
            // as the building model's Pin.
            propertyPin = data["building_pin"];
            permitNo = data["permit_no"];
            permitNoDate = string.IsNullOrEmpty(data["permit_no_date"]) ? null : Convert.ToDateTime(data["permit_no_date"]);
            condoCertTitle = data["condo_cert_title"];
            certificateCompletionDate = string.IsNullOrEmpty(data["certificate_completion_date"]) ? null : Convert.ToDateTime(data["certificate_completion_date"]);
            certificateOccupancyDate = string.IsNullOrEmpty(data["certificate_occupancy_date"]) ? null : Convert.ToDateTime(data["certificate_occupancy_date"]);

            // Both totals come from repository sums by buildingPropertiesID rather than from the
            // snapshot tables, which are loaded after this method returns.
            txtAreaSQM.Text = Factory.BuildingDetailsRepository().SumBuildingArea(buildingPropertiesID).ToString("N2");
            txtAssessedValue.Text = Factory.BuildingPropertyAssessmentRepository().SumAssessedValue(buildingPropertiesID).ToString("N2");
            txtCompleteARPNo.Text = data["complete_arp_no"];
            txtBarangay.Text = data["barangay_name"];

            // The sketch field is reused to hold the floor plan for buildings.
            // BuildingPropertiesModel sends it as FloorPlan.
            sketch = Factory.BuildingPropertiesRepository().GetFloorPlan(buildingPropertiesID);
        }


        /// <summary>
        /// The parent and display data load first, and then the two machinery snapshots are read by
        /// machineryPropertiesID, which must already be set.
        /// </summary>
        internal void LoadSelectedMachineryProperty()
        {
            Dictionary<string, string> c = Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesID);

            LoadOwnerAdministrator(c);
            LoadRealProperty(c);
            LoadMachineryProperty(c);

            dtMachineryAppraisalFromDB = Factory.MachineryAppraisalRepository().GetRecordsByMachineryPropertiesId(machineryPropertiesID);
            dtMachineryPropertyAssessmentFromDB = Factory.MachineryPropertyAssessmentRepository().GetViewRecordsByMachineryPropertiesId(machineryPropertiesID);
        }

        /// <summary>
        /// The parent ids come from a second view read by realPropertiesID, while the PIN and
        /// display values come from the row passed in. An empty parent id becomes zero, which
        /// MachineryPropertiesModel turns into null.
        /// </summary>
        private void LoadMachineryProperty(Dictionary<string, string> data)
        {
            Dictionary<string, string> e = Factory.MachineryPropertiesRepository().GetViewRecordByRealPropertiesId(realPropertiesID);

            // noted - need ng data sa building & land properties kapag ang machinery na transfe rof ownership
            buildingPropertiesID = string.IsNullOrEmpty(e["building_properties_id"]) ? 0 : Convert.ToInt32(e["building_properties_id"]);
            landPropertiesID = string.IsNullOrEmpty(e["land_properties_id"]) ? 0 : Convert.ToInt32(e["land_properties_id"]);
            propertyPin = data["machinery_pin"];


            // Machinery has no area, so the field is blanked instead of keeping a value from an
            // earlier load.
            txtAreaSQM.Text = string.Empty;
            // The assessed value shown is a repository sum by machineryPropertiesID, formatted
            // with N2.
            txtAssessedValue.Text = Factory.MachineryPropertyAssessmentRepository().SumAssessedValue(machineryPropertiesID).ToString("N2");
            txtCompleteARPNo.Text = data["complete_arp_no"];
            txtBarangay.Text = data["barangay_name"];
        }
        // model methods
        internal LandPropertiesModel LandPropertiesModel()
        {
            // The model gets no id of its own. Every value comes from the fields set by
            // LoadLandProperty, and the sketch bytes are passed by reference.
            var propModel = new LandPropertiesModel
            {
                RestrictionId = restrictionId,
                TitleCertificate = titleCert,
                TitleCertificateDate = titleCertDate ?? null,
                SurveyNo = surveyNo,
                LotNo = lotno,
                BlockNo = blockNo,

                BoundaryNorth = north,
                BoundaryEast = east,
                BoundarySouth = south,
                BoundaryWest = west,

                Sketch = sketch
            };

            return propModel;
        }


        /// <summary>
        /// The method builds one model per row of the appraisal snapshot, in row order.
        /// Convert.ToSByte throws InvalidCastException on DBNull and OverflowException outside
        /// -128..127, and either one stops the whole transfer.
        /// </summary>
        internal List<LandAppraisalModel> LandAppraisalModelList()
        {
            List<LandAppraisalModel> models = new List<LandAppraisalModel>();

            foreach (DataRow l in dtLandAppraisalFromDB.Rows)
            {
                // The actual use and classification ids are required, so an empty value throws.
                // The class and land type are parsed as nullable.
                sbyte actualUse = Convert.ToSByte(l["actual_use_codes_id"]);
                sbyte classificationCodes = Convert.ToSByte(l["classification_codes_id"]);
                sbyte? propertyClassId = Helper.ParseNullableSByte(l["property_class_id"].ToString());
                // The land type is parsed as a nullable int and then narrowed to sbyte?, so it
                // must fit -128..127.
                int? landTypesId = Helper.ParseNullableInteger(l["types_of_land_id"].ToString());
                bool? isPopulated = Helper.ParseNullableBoolean(l["is_poblacion"].ToString());
                decimal area = Convert.ToDecimal(l["area"]);
                decimal unitValue = Convert.ToDecimal(l["unit_value"]);
                decimal marketValue = Convert.ToDecimal(l["market_value"]);

                var obj = new LandAppraisalModel
                {
                    ActualUse = new ActualUseModel { Id = actualUse },
                    ClassificationCode = new ClassificationCodeModel { Id = classificationCodes },
                    PropertyClass = new PropertyClassModel { Id = propertyClassId },
                    TypesOfLandID = (sbyte?)landTypesId,
                    IsPoblacion = isPopulated,
                    Area = area,
                    UnitValue = unitValue,
                    MarketValue = marketValue
                };

                models.Add(obj);
            }
            return models;
        }


        /// <summary>
        /// The owner, ARP number, transaction code and user are new, and every other value is
        /// copied from the loaded fields. The owner text is read from the new-owner boxes at call
        /// time and trimmed.
        /// </summary>
        internal RealPropertiesModel RealPropertiesModel()
        {
            // The (sbyte) casts on int fields do not check the range in an unchecked context, so
            // an id of 200 would become -56. Convert.ToInt16 on barangayID throws above 32767.
            RealPropertiesModel r = new RealPropertiesModel
            {
                TransactionCode = new TransactionCodeModel { Id = (sbyte)transactionCode },
                Owner = new OwnersModel { Id = newOwnerID },
                Barangay = new BarangayModel { Id = Convert.ToInt16(barangayID) },
                PropertyKind = propertyKind,
                ARPNo = Factory.RealPropertiesRepository().GenerateARPNo(barangayID, Helper.grYear),
                PIN = pin,
                PINLot = pinLot,
                PINSection = pinSection,
                OwnerName = txtNewOwnerName.Text.Trim(),
                OwnerAddress = txtNewOwnerAddress.Text.Trim(),
                OwnerContact = txtNewOwnerContact.Text.Trim(),
                OwnerTIN = txtNewOwnerTIN.Text.Trim(),
                AdminName = adminName,
                AdminAddress = adminAddress,
                AdminContact = adminContact,
                AdminTIN = adminTIN,
                Street = street,
                IsTaxable = isTaxable,
                EffectivityQuarter = (sbyte)effectiveQuarter,
                EffectivityYear = (Int16)effectivityYear,
                Memoranda = memoranda,
                DateOfEntry = dateOfEntry,
                GRYear = grYear,
                AppraisedBy = new SignatoriesModel { Id = (sbyte)appraisedBy },
                AppraisedDate = appraisedDate,
                RecommendingApprovalBy = new SignatoriesModel { Id = (sbyte)recomApprovedBy },
                RecommendingApprovalDate = recomApprovedDate,
                ApprovedBy = new SignatoriesModel { Id = (sbyte)approvedBy },
                ApprovedDate = !string.IsNullOrEmpty(approvedDate) ? Convert.ToDateTime(approvedDate) : null,
                IsCancelled = isCancelled,
                User = new UsersModel { Id = (sbyte)UserHelper.loggedUser.Id }
            };

            return r;
        }


        /// <summary>
        /// The method builds one model per row of the other-improvements snapshot. The tree type
        /// and class are nullable, while the count and the values must convert to decimal.
        /// </summary>
        internal List<LandOtherImprovementsModel> LandOtherImprovementsModelList()
        {
            List<LandOtherImprovementsModel> models = new List<LandOtherImprovementsModel>();

            foreach (DataRow data in dtOtherImprovementsFromDB.Rows)
            {
                var typeOfTreeId = Helper.ParseNullableSByte(data["types_of_tree_id"].ToString());
                var propertyClassId = Helper.ParseNullableSByte(data["property_class_id"].ToString());
                decimal totalNoOfTrees = Convert.ToDecimal(data["total_number"]);
                decimal unitValue = Convert.ToDecimal(data["unit_value"]);
                decimal marketValue = Convert.ToDecimal(data["market_value"]);

                var obj = new LandOtherImprovementsModel
                {
                    TypesOfTree = new TypesOfTreeModel { Id = typeOfTreeId },
                    PropertyClass = new PropertyClassModel { Id = propertyClassId },
                    TotalNumber = totalNoOfTrees,
                    UnitValue = unitValue,
                    MarketValue = marketValue
                };

                models.Add(obj);
            }
            return models;
        }


        /// <summary>
        /// The method builds one model per row of the adjustment snapshot. IsAgricultural is set to
        /// true for every row whatever the stored row held.
        /// </summary>
        internal List<LandAdjustmentFactorModel> LandAdjustmentFactorModelList()
        {
            List<LandAdjustmentFactorModel> models = new List<LandAdjustmentFactorModel>();

            foreach (DataRow data in dtAdjustmentFactorFromDB.Rows)
            {
                // A blank base value, value adjustment or market value is stored as 0.00, and a
                // blank area as null. Percentage has no fallback, so a blank percentage throws.
                decimal bmv = !string.IsNullOrWhiteSpace(data["base_market_value"].ToString()) ? Convert.ToDecimal(data["base_market_value"]) : 0.00m;
                string adjFactor = data["adjustment_factor"].ToString();
                decimal? area = string.IsNullOrWhiteSpace(data["area"].ToString()) ? null : Convert.ToDecimal(data["area"]);
                decimal perc = Convert.ToDecimal(data["percentage"]);
                decimal valueAdj = !string.IsNullOrWhiteSpace(data["value_adjustment"].ToString()) ? Convert.ToDecimal(data["value_adjustment"]) : 0.00m;
                decimal marketValue = !string.IsNullOrWhiteSpace(data["market_value"].ToString()) ? Convert.ToDecimal(data["market_value"]) : 0.00m;

                var obj = new LandAdjustmentFactorModel
                {
                    BaseMarketValue = bmv,
                    AdjustmentFactor = adjFactor,
                    Percentage = perc,
                    Area = area,
                    ValueAdjustment = valueAdj,
                    MarketValue = marketValue,
                    IsAgricultural = true
                };

                models.Add(obj);
            }
            return models;
        }

        /// <summary>
        /// The method builds one model per assessment row. Both ids must fit in sbyte, and DBNull
        /// in any of the four columns throws.
        /// </summary>
        internal List<LandPropertyAssessmentModel> LandPropertyAssessmentModelList()
        {
            List<LandPropertyAssessmentModel> models = new List<LandPropertyAssessmentModel>();

            foreach (DataRow data in dtLandPropertyAssessmentFromDB.Rows)
            {
                sbyte lalId = Convert.ToSByte(data["land_assessment_level_id"]);
                sbyte ccId = Convert.ToSByte(data["classification_codes_id"]);
                decimal mv = Convert.ToDecimal(data["market_value"]);
                decimal av = Convert.ToDecimal(data["assessed_value"]);

                var obj = new LandPropertyAssessmentModel
                {
                    LandAssesmentLevel = new LandAssesmentLevelModel { Id = lalId },
                    ClassificationCode = new ClassificationCodeModel { Id = ccId },
                    MarketValue = mv,
                    AssessedValue = av
                };

                models.Add(obj);
            }
            return models;
        }


        /// <summary>
        /// The floor plan loaded into the sketch field becomes FloorPlan, and a zero land link
        /// becomes null.
        /// </summary>
        internal BuildingPropertiesModel BuildingPropertiesModel()
        {
            BuildingPropertiesModel b = new BuildingPropertiesModel
            {
                LandPropertiesId = landPropertiesID != 0 ? landPropertiesID : null,
                Pin = propertyPin,
                PermitNo = permitNo,
                PermitNoDate = permitNoDate,
                CondoCertificateTitle = condoCertTitle,
                CertificateCompletionDate = certificateCompletionDate,
                CertificateOccupancyDate = certificateOccupancyDate,
                FloorPlan = sketch
            };

            return b;
        }


        /// <summary>
        /// The method builds one model per building-detail row. The two dates may be blank, but
        /// every other column must convert, or the transfer stops with an exception.
        /// </summary>
        internal List<BuildingDetailsModel> BuildingDetailsModelList()
        {
            List<BuildingDetailsModel> models = new List<BuildingDetailsModel>();

            foreach (DataRow data in dtBuildingDetailsFromDB.Rows)
            {
                // A blank or whitespace date text maps to null. Any other text must parse as a
                // date or Convert throws.
                DateTime? ParseDateTimeIfEmpty(string dateTimeText)
                {
                    if (!string.IsNullOrWhiteSpace(dateTimeText))
                    {
                        return Convert.ToDateTime(dateTimeText);
                    }
                    return null;
                }

                // Each of the five lookup ids must be in -128..127, because Convert.ToSByte throws
                // OverflowException outside that range.
                SByte classificationCodeId = Convert.ToSByte(data["classification_codes_id"]);
                SByte actualUseId = Convert.ToSByte(data["actual_use_codes_id"]);
                SByte buildingKindId = Convert.ToSByte(data["kinds_of_buildings_id"]);
                SByte buildingStructTypeId = Convert.ToSByte(data["building_structural_type_id"]);
                SByte buildingClassId = Convert.ToSByte(data["building_class_id"]);
                // The column must hold digits. An empty or DBNull value turns into "" and makes
                // Convert.ToInt32 throw FormatException.
                int? buildingDepreciationId = Convert.ToInt32(data["building_depreciation_id"].ToString());
                SByte floor = Convert.ToSByte(data["floor"]);
                decimal area = Convert.ToDecimal(data["area"]);
                decimal percentageCompl = Convert.ToDecimal(data["percentage_completion"]);
                DateTime? dateCompl = ParseDateTimeIfEmpty(data["date_completed"].ToString());
                DateTime? dateOccupied = ParseDateTimeIfEmpty(data["date_occupied"].ToString());
                decimal unitValue = Convert.ToDecimal(data["unit_value"]);
                decimal marketValue = Convert.ToDecimal(data["market_value"]);

                var obj = new BuildingDetailsModel
                {
                    ClassificationCodeModel = new ClassificationCodeModel { Id = classificationCodeId },
                    ActualUseModel = new ActualUseModel { Id = actualUseId },
                    BuildingKindModel = new BuildingKindModel { Id = buildingKindId },
                    BuildingStructuralTypeModel = new BuildingStructuralTypeModel { Id = buildingStructTypeId },
                    BuildingClassModel = new BuildingClassModel { Id = buildingClassId },
                    BuildingDepreciationModel = new BuildingDepreciationModel { Id = (int)buildingDepreciationId },
                    FloorNo = floor,
                    FloorArea = area,
                    PercentageCompletion = percentageCompl,
                    DateCompleted = dateCompl,
                    DateOccupied = dateOccupied,
                    UnitValue = unitValue,
                    MarketValue = marketValue
                };

                models.Add(obj);
            }
            return models;
        }


        /// <summary>
        /// The method builds one model per checklist row, with the building and material ids
        /// converted to int.
        /// </summary>
        internal List<BuildingStructuralMaterialsChecklistModel> BuildingStructuralMaterialsChecklistModelList()
        {
            List<BuildingStructuralMaterialsChecklistModel> models = new List<BuildingStructuralMaterialsChecklistModel>();

            foreach (DataRow data in dtStructuralMaterialsChecklistFromDB.Rows)
            {
                var obj = new BuildingStructuralMaterialsChecklistModel
                {
                    BuildingPropertiesModel = new BuildingPropertiesModel { Id = Convert.ToInt32(data["building_properties_id"]) },
                    BuildingStructuralMaterialsModel = new BuildingStructuralMaterialsModel { Id = Convert.ToInt32(data["building_structural_materials_id"]) },
                    FloorNo = (sbyte)data["floor_no"],

                };

                models.Add(obj);
            }
            return models;
        }

        /// <summary>
        /// The method builds one model per additional-item row. The supplementary-structure id is
        /// read as Int32, but the depreciation id is read as SByte and then widened.
        /// </summary>
        internal List<BuildingAdditionalItemsModel> BuildingAdditionalItemsModelList()
        {
            List<BuildingAdditionalItemsModel> models = new List<BuildingAdditionalItemsModel>();

            foreach (DataRow data in dtAdditionalItemsFromDB.Rows)
            {
                SByte classificationCodeId = Convert.ToSByte(data["classification_codes_id"]);
                SByte actualUseId = Convert.ToSByte(data["actual_use_codes_id"]);
                Int32 buildingsuppUnitValuesId = Convert.ToInt32(data["building_supplementary_structures_market_values_id"]);
                // Going through SByte means a depreciation id above 127 throws OverflowException
                // here, even though the model field is an int.
                SByte buildingDepId = Convert.ToSByte(data["building_depreciation_id"]);
                SByte floor = Convert.ToSByte(data["floor_no"]);
                decimal area = Convert.ToDecimal(data["area"]);
                decimal percentageComp = Convert.ToDecimal(data["percentage_completion"]);
                decimal unitValue = Convert.ToDecimal(data["unit_value"]);
                decimal marketValue = Convert.ToDecimal(data["market_value"]);

                var obj = new BuildingAdditionalItemsModel
                {
                    ClassificationCodeModel = new ClassificationCodeModel { Id = classificationCodeId },
                    ActualUseModel = new ActualUseModel { Id = actualUseId },
                    BuildingSupplementaryStructuresUnitValuesModel = new BuildingSupplementaryStructuresUnitValuesModel { Id = (int)buildingsuppUnitValuesId },
                    BuildingDepreciationModel = new BuildingDepreciationModel { Id = (int)buildingDepId },
                    FloorNo = floor,
                    Area = area,
                    PercentageCompletion = percentageComp,
                    UnitValue = unitValue,
                    MarketValue = marketValue
                };
                models.Add(obj);
            }
            return models;
        }

        /// <summary>
        /// The method builds one model per building assessment row. The level id is read as int,
        /// and the classification id must fit in sbyte.
        /// </summary>
        internal List<BuildingPropertyAssessmentModel> BuildingPropertyAssessmentModelList()
        {
            List<BuildingPropertyAssessmentModel> models = new List<BuildingPropertyAssessmentModel>();

            foreach (DataRow data in dtBuildingPropertyAssessmentFromDB.Rows)
            {
                int baId = Convert.ToInt32(data["building_assessment_level_id"]);
                SByte ccId = Convert.ToSByte(data["classification_codes_id"]);
                decimal mv = Convert.ToDecimal(data["market_value"]);
                decimal av = Convert.ToDecimal(data["assessed_value"]);

                var obj = new BuildingPropertyAssessmentModel
                {
                    BuildingAssessmentLevelModel = new BuildingAssessmentLevelModel { Id = baId },
                    ClassificationCodeModel = new ClassificationCodeModel { Id = ccId },
                    MarketValue = mv,
                    AssessedValue = av
                };

                models.Add(obj);
            }
            return models;
        }



        /// <summary>
        /// Only the parent links and the PIN are set. A zero id for either parent becomes null.
        /// </summary>
        internal MachineryPropertiesModel MachineryPropertiesModel()
        {
            MachineryPropertiesModel m = new MachineryPropertiesModel
            {
                LandPropertyId = landPropertiesID != 0 ? landPropertiesID : null,
                BuildingPropertyId = buildingPropertiesID != 0 ? buildingPropertiesID : null,
                Pin = propertyPin
            };

            return m;
        }


        /// <summary>
        /// The method builds one model per machinery appraisal row. Brand, capacity and conversion
        /// factor are copied as text, and every other column must convert to its numeric or date
        /// type.
        /// </summary>
        internal List<MachineryAppraisalModel> MachineryAppraisalModelList()
        {
            List<MachineryAppraisalModel> models = new List<MachineryAppraisalModel>();

            foreach (DataRow data in dtMachineryAppraisalFromDB.Rows)
            {
                int machineryKindsId = Convert.ToInt32(data["machinery_kinds_id"]);
                int classificationCodeId = Convert.ToInt32(data["classification_codes_id"]);
                int actualUseCodeId = Convert.ToInt32(data["actual_use_codes_id"]);
                int machineryDepRateId = Convert.ToInt32(data["machinery_depreciation_rate_id"]);
                string brand = data["brand"].ToString();
                string capacity = data["capacity"].ToString();
                DateTime dateAcquired = Convert.ToDateTime(data["date_acquired"]);
                // Any text other than "0" counts as second-hand, including an empty value.
                bool isSecondHand = data["is_secondhand"].ToString() != "0" ? true : false;
                int quantity = Convert.ToInt32(data["quantity"]);
                short estimatedYears = Convert.ToInt16(data["estimated_years"]);
                short remainingYears = Convert.ToInt16(data["remaining_years"]);
                short yearInstalled = Convert.ToInt16(data["year_installed"]);
                short yearInitialOperation = Convert.ToInt16(data["year_initial_operation"]);
                decimal originalCost = Convert.ToDecimal(data["original_cost"]);
                string conversionFactor = data["conversion_factor"].ToString();
                decimal rcn = Convert.ToDecimal(data["rcn"]);
                // The years are read as Int32 and then widened to decimal. A stored 3.5 becomes 4
                // because Convert.ToInt32 rounds half to even, and 2.5 becomes 2.
                int yearUsed = Convert.ToInt32(data["years_used"]);
                decimal depreciatedValue = Convert.ToDecimal(data["depreciated_value"]);

                var obj = new MachineryAppraisalModel
                {
                    MachineryKindsId = machineryKindsId,
                    ClassificationCodeId = classificationCodeId,
                    ActualUseCodeId = actualUseCodeId,
                    MachineryDepreciationRateId = machineryDepRateId,
                    Brand = brand,
                    Capacity = capacity,
                    DateAcquired = dateAcquired,
                    IsSecondHand = isSecondHand,
                    Quantity = quantity,
                    EstimatedYears = estimatedYears,
                    RemainingYears = remainingYears,
                    YearInstalled = yearInstalled,
                    YearInitialOperation = yearInitialOperation,
                    OriginalCost = originalCost,
                    ConversionFactor = conversionFactor,
                    RCN = rcn,
                    YearsUsed = (decimal)yearUsed,
                    DepreciatedValue = depreciatedValue
                };

                models.Add(obj);
            }
            return models;
        }



        /// <summary>
        /// The method builds one model per machinery assessment row. Both ids are read as int, and
        /// the values are read as decimal.
        /// </summary>
        internal List<MachineryPropertyAssessmentModel> MachineryPropertyAssessmentModelList()
        {
            List<MachineryPropertyAssessmentModel> models = new List<MachineryPropertyAssessmentModel>();

            foreach (DataRow data in dtMachineryPropertyAssessmentFromDB.Rows)
            {
                int mALId = Convert.ToInt32(data["machinery_assessment_level_id"]);
                int ccId = Convert.ToInt32(data["classification_codes_id"]);
                decimal mv = Convert.ToDecimal(data["market_value"]);
                decimal av = Convert.ToDecimal(data["assessed_value"]);

                var obj = new MachineryPropertyAssessmentModel
                {
                    MachineryAssessmentLevelId = mALId,
                    ClassificationId = ccId,
                    MarketValue = mv,
                    AssessedValue = av
                };

                models.Add(obj);
            }
            return models;
        }

        private bool TransferProperty()
        {
            // Only the codes "L", "B" and "M" are handled. Any other kind returns false, so Save
            // shows no message, skips the cancellation and leaves the scope uncompleted.
            switch (propertyKind)
            {
                case "L":
                    return TransferLandProperty();
                case "B":
                    return TransferBuildingProperty();
                case "M":
                    return TransferMachineryProperty();
                default:
                    return false;
            }
        }

        /// <summary>
        /// The arguments run left to right. RealPropertiesModel, with its ARP number request, runs
        /// before the list builders, and an exception in any of them means the insert is never
        /// called.
        /// </summary>
        private bool TransferLandProperty()
        {
            return Factory.RealPropertiesRepository().InsertWithLandProperty(
                RealPropertiesModel(),
                LandPropertiesModel(),
                LandAppraisalModelList(),
                LandOtherImprovementsModelList(),
                LandAdjustmentFactorModelList(),
                LandPropertyAssessmentModelList(),
                PreviousAssessmentModelList()
                );
        }

        /// <summary>
        /// The building insert takes the same shape as the land insert, with the building model and
        /// its four lists in their place.
        /// </summary>
        private bool TransferBuildingProperty()
        {
            return Factory.RealPropertiesRepository().InsertWithBuildingProperty(
                RealPropertiesModel(),
                BuildingPropertiesModel(),
                BuildingDetailsModelList(),
                BuildingStructuralMaterialsChecklistModelList(),
                BuildingAdditionalItemsModelList(),
                BuildingPropertyAssessmentModelList(),
                PreviousAssessmentModelList()
                );
        }

        private bool TransferMachineryProperty()
        {
            // The models are built one by one before the insert, in the order the repository call
            // receives them.
            RealPropertiesModel realProperties = RealPropertiesModel();
            MachineryPropertiesModel machineryProp = MachineryPropertiesModel();
            List<PreviousAssessmentModel> prevAssessment = PreviousAssessmentModelList();
            List<MachineryAppraisalModel> machineryAppraisal = MachineryAppraisalModelList();
            List<MachineryPropertyAssessmentModel> machineryPropAssessment = MachineryPropertyAssessmentModelList();


            // In this call the previous assessments come before the appraisal list, which is not
            // the position they take in the land and building calls.
            return Factory.RealPropertiesRepository().InsertWithMachineryProperty(
                realProperties,
                machineryProp,
                prevAssessment,
                machineryAppraisal,
                machineryPropAssessment
                );
        }

        /// <summary>
        /// A No answer keeps the form open with its loaded fields and snapshots unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing here writes nothing, because no transaction scope is open outside
            // btnSave_Click.
            if(MessageBox.Show("Confirm cancellation of transfer of ownership.", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Close();
            }
        }
    }
}
