/*
 * Reads and writes building property records in the building_properties table and the
 * view_building_properties view, handing every SQL statement and its parameters to the injected
 * generic-command object, with each parameter given as a name, DbType and value triple. Single-row
 * reads copy the first row into dictionaries of strings, searches return DataTables, and counts
 * are parsed from the text that ExecuteScalar returns. InsertBuildingProperties and
 * UpdateBuildingProperties wrap the parent row and four kinds of child rows in one
 * TransactionScope. They stamp each child with the parent's id and pass it to the matching
 * injected child repository, calling Insert, Update and GetLastInsertedIdByRptId along the way.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    /// <summary>
    /// All fields are readonly or const and set once, so the class keeps no state of its own
    /// between calls; any state lives in the injected command and repository objects.
    /// </summary>
    public class BuildingPropertiesRepository : IBuildingProperties
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tblBuildingProperties = "building_properties";
        private const string viewBuildingProperties = "view_building_properties";
        /// <summary>
        /// The four child repositories are used only by InsertBuildingProperties and
        /// UpdateBuildingProperties, which call their Insert and DeleteByBuildingPropertiesId
        /// methods.
        /// </summary>
        private readonly IBuildingDetails _buildingDetails;
        private readonly IBuildingStructuralMaterialsChecklist _buildingStructuralMaterialsChecklist;
        private readonly IBuildingAdditionalItems _buildingAdditionalItems;
        private readonly IBuildingPropertyAssessment _buildingPropertyAssessment;
        public BuildingPropertiesRepository(IDbGenericCommands dbGenericCommands, IBuildingDetails buildingDetails, IBuildingStructuralMaterialsChecklist buildingStructuralMaterialsChecklist, IBuildingAdditionalItems buildingAdditionalItems, IBuildingPropertyAssessment buildingPropertyAssessment)
        {
            _dbGenericCommands = dbGenericCommands;
            _buildingDetails = buildingDetails;
            _buildingStructuralMaterialsChecklist = buildingStructuralMaterialsChecklist;
            _buildingAdditionalItems = buildingAdditionalItems;
            _buildingPropertyAssessment = buildingPropertyAssessment;
        }

        /// <summary>
        /// The argument is matched against real_properties_id, so this counts the building rows
        /// under one real property. A null or empty scalar string gives 0; any other text goes
        /// through int.Parse, so a non-numeric result throws.
        /// </summary>
        public int CountRecords(int buildingPropertiesId)
        {
            var dParams = new object[][] {
                new object[] { "@real_properties_id", DbType.Int32, buildingPropertiesId }
            };
            var sql = "SELECT COUNT(id) FROM building_properties WHERE real_properties_id = @real_properties_id";
            var result = this._dbGenericCommands.ExecuteScalar(sql, dParams);
            if (!string.IsNullOrEmpty(result))
            {
                return int.Parse(result);
            }
            return 0;
        }

        /// <summary>
        /// Returns one building_properties row as column-name to text pairs. When no row matches,
        /// the dictionary still holds all nine keys, with "0" for the three id keys and null for
        /// the rest, so callers can index any key without checking. A matched row with a NULL
        /// column gives an empty string instead of null, because DBNull.ToString() returns "".
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            var result = new Dictionary<string, string>
            {
                { "id", "0" },
                { "real_properties_id", "0" },
                { "land_properties_id", "0" },
                { "permit_no", null },
                { "permit_no_date", null },
                { "condo_cert_title", null },
                { "certificate_completion_date", null },
                { "certificate_occupancy_date", null },
                { "floor_plan", null }
            };

            try
            {
                var dParams = new object[][] {
                    new object[] { "@id", DbType.Int32, Id }
                };
                var sql = "SELECT * FROM building_properties WHERE id = @id";

                using (var dt = this._dbGenericCommands.ExecuteReader(sql, dParams))
                {
                    if (dt.Rows.Count < 1) return result;

                    result["id"] = dt.Rows[0]["id"].ToString();
                    result["real_properties_id"] = dt.Rows[0]["real_properties_id"].ToString();
                    result["land_properties_id"] = dt.Rows[0]["land_properties_id"].ToString();
                    result["permit_no"] = dt.Rows[0]["permit_no"].ToString();
                    result["permit_no_date"] = dt.Rows[0]["permit_no_date"].ToString();
                    result["condo_cert_title"] = dt.Rows[0]["condo_cert_title"].ToString();
                    result["certificate_completion_date"] = dt.Rows[0]["certificate_completion_date"].ToString();
                    result["certificate_occupancy_date"] = dt.Rows[0]["certificate_occupancy_date"].ToString();
                    result["floor_plan"] = dt.Rows[0]["floor_plan"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Searches the view for the text anywhere in owner name, complete ARP number, PIN, permit
        /// number or administrator name, returning at most 30 rows, including owner_type. The text
        /// is wrapped in % on both sides, so an empty string becomes "%%" and matches every row
        /// whose column is non-null. A % or _ typed inside searchText keeps its LIKE meaning. There
        /// is no ORDER BY, so which 30 rows come back depends on the database.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            try
            {
                var dParams = new object[][] {
                    new object[] { "@searchText", DbType.String, "%" + searchText + "%" }
                };
                var sql = "SELECT real_properties_id, building_properties_id, owners_id, owner_name, complete_arp_no, pin, permit_no, admin_name, barangay_name, owner_type FROM view_building_properties WHERE owner_name LIKE @searchText OR complete_arp_no LIKE @searchText OR pin LIKE @searchText OR permit_no LIKE @searchText OR admin_name LIKE @searchText LIMIT 30";

                var dt = new DataTable();

                return this._dbGenericCommands.FillWithParameters(sql, dt, dParams);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts one parent row from the model and returns what ExecuteNonQuery reports. The new
        /// id is not read back here; InsertBuildingProperties recovers it through
        /// GetLastInsertedIdByRptId. The real property id is read from entity.RealPropertiesModel,
        /// so that reference must be set before the call.
        /// </summary>
        public bool Insert(BuildingPropertiesModel entity)
        {
            try
            {
                var dParams = new object[][] {
                    new object[] { "@real_properties_id", DbType.Int32, entity.RealPropertiesModel.Id },
                    new object[] { "@land_properties_id", DbType.Int32, entity.LandPropertiesId },
                    new object[] { "@pin", DbType.String, entity.Pin },
                    new object[] { "@permit_no", DbType.String, entity.PermitNo },
                    new object[] { "@permit_no_date", DbType.Date, entity.PermitNoDate },
                    new object[] { "@condo_cert_title", DbType.String, entity.CondoCertificateTitle },
                    new object[] { "@certificate_completion_date", DbType.Date, entity.CertificateCompletionDate },
                    new object[] { "@certificate_occupancy_date", DbType.Date, entity.CertificateOccupancyDate },
                    new object[] { "@floor_plan", DbType.Binary, entity.FloorPlan }
                };
                // id is not in the column list, so the database supplies it; the column list and
                // the VALUES list must stay in the same order.
                var sql = "INSERT INTO building_properties (real_properties_id, land_properties_id, pin, permit_no, permit_no_date, condo_cert_title, certificate_completion_date, certificate_occupancy_date, floor_plan) VALUES (@real_properties_id, @land_properties_id, @pin, @permit_no, @permit_no_date, @condo_cert_title, @certificate_completion_date, @certificate_occupancy_date, @floor_plan)";
                return this._dbGenericCommands.ExecuteNonQuery(sql, dParams);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves a new building property and all its child lists as one unit. The parent is
        /// inserted first, because every child needs its id. Then the building details, structural
        /// checklist rows, additional items and assessments are inserted in that order. If any step
        /// throws, ts.Complete() is never reached, and disposing the scope rolls back the work
        /// enlisted in it. An empty list inserts nothing of that kind, while a null list throws in
        /// its foreach.
        /// </summary>
        public bool InsertBuildingProperties(
            BuildingPropertiesModel buildingPropertiesModel,
            List<BuildingDetailsModel> buildingDetailsModelList,
            List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists,
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList,
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList)
        {
            // The scope is the ambient transaction for the commands run inside the using block.
            // Its work commits only if Complete is called before the block disposes it.
            using (var ts = new TransactionScope())
            {
                // insert in the building properties
                this.Insert(buildingPropertiesModel);

                // get the real properties id from the building properties model
                var realPropertiesId = buildingPropertiesModel.RealPropertiesModel.Id;

                // iterate and insert 
                foreach (var bdm in buildingDetailsModelList)
                {
                    // The parent id is looked up again for every item, as the highest
                    // building_properties id under this real property. For example, if real
                    // property 7 already had building rows 3 and 12 and the insert above created
                    // row 15, each lookup returns 15 and every child is stamped with 15. Assigning
                    // a new model object replaces whatever BuildingPropertiesModel the caller had
                    // set on the item.
                    bdm.BuildingPropertiesModel = new BuildingPropertiesModel
                    {
                        Id = this.GetLastInsertedIdByRptId(realPropertiesId)
                    };
                    _buildingDetails.Insert(bdm);
                }

                // Structural checklist rows get the same id stamping, and each later list follows
                // the same pattern; each kind is finished before the next one starts.
                foreach (var bsm in buildingStructuralMaterialsChecklists)
                {
                    bsm.BuildingPropertiesModel = new BuildingPropertiesModel
                    {
                        Id = this.GetLastInsertedIdByRptId(realPropertiesId)
                    };
                    _buildingStructuralMaterialsChecklist.Insert(bsm);
                }

                foreach (var bai in buildingAdditionalItemsModelList)
                {
                    bai.BuildingPropertiesModel = new BuildingPropertiesModel
                    {
                        Id = this.GetLastInsertedIdByRptId(realPropertiesId)
                    };
                    _buildingAdditionalItems.Insert(bai);
                }

                foreach (var bpa in buildingPropertyAssessmentModelList)
                {
                    bpa.BuildingPropertiesModel = new BuildingPropertiesModel
                    {
                        Id = this.GetLastInsertedIdByRptId(realPropertiesId)
                    };
                    _buildingPropertyAssessment.Insert(bpa);
                }
                // Reached only when every call above returned without throwing. Marking the scope
                // complete lets its work commit when the using block disposes it.
                ts.Complete();
                return true;
            }
        }

        /// <summary>
        /// Overwrites every column of the row with the given id from the entity, including
        /// real_properties_id and floor_plan, so fields the caller leaves at their defaults are
        /// written too. If no row has that id, nothing changes in the table.
        /// </summary>
        public bool Update(BuildingPropertiesModel entity)
        {
            var dParams = new object[][] {
                new object[] { "@id", DbType.Int32, entity.Id },
                new object[] { "@real_properties_id", DbType.Int32, entity.RealPropertiesModel.Id },
                new object[] { "@land_properties_id", DbType.Int32, entity.LandPropertiesId },
                new object[] { "@pin", DbType.String, entity.Pin },
                new object[] { "@permit_no", DbType.String, entity.PermitNo },
                new object[] { "@permit_no_date", DbType.Date, entity.PermitNoDate },
                new object[] { "@condo_cert_title", DbType.String, entity.CondoCertificateTitle },
                new object[] { "@certificate_completion_date", DbType.Date, entity.CertificateCompletionDate },
                new object[] { "@certificate_occupancy_date", DbType.Date, entity.CertificateOccupancyDate },
                new object[] { "@floor_plan", DbType.Binary, entity.FloorPlan }
            };
            var sql = "UPDATE building_properties SET real_properties_id = @real_properties_id, land_properties_id = @land_properties_id, pin = @pin, permit_no = @permit_no, permit_no_date = @permit_no_date, condo_cert_title = @condo_cert_title, certificate_completion_date = @certificate_completion_date, certificate_occupancy_date = @certificate_occupancy_date, floor_plan = @floor_plan WHERE id = @id";
            return this._dbGenericCommands.ExecuteNonQuery(sql, dParams);
        }

        /// <summary>
        /// Replaces a building property's children with the given lists inside one transaction. The
        /// parent is updated first; then, for each child kind in turn, every row with this parent
        /// id is deleted and the list items are inserted again, stamped with
        /// buildingPropertiesModel.Id. Unlike the insert path, the id comes straight from the
        /// model, with no lookup. An empty list leaves no rows of that kind. A null list throws
        /// after that kind's delete, and since Complete is then skipped, the deletes roll back with
        /// the rest.
        /// </summary>
        public bool UpdateBuildingProperties(
            BuildingPropertiesModel buildingPropertiesModel,
            List<BuildingDetailsModel> buildingDetailsModelList,
            List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists,
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList,
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList)
        {
            using (var ts = new TransactionScope())
            {
                // update the building properties
                this.Update(buildingPropertiesModel);
                // delete all the a record currently associated on the building details
                _buildingDetails.DeleteByBuildingPropertiesId(buildingPropertiesModel.Id);
                // iterate and insert to restore the records on the building details
                foreach (var bdm in buildingDetailsModelList)
                {
                    // Each item gets a new model object holding only the parent id, which replaces
                    // any reference the caller had set on it.
                    bdm.BuildingPropertiesModel = new BuildingPropertiesModel
                    {
                        Id = buildingPropertiesModel.Id
                    };
                    _buildingDetails.Insert(bdm);
                }

                // delete all the records in structural materials checklist
                _buildingStructuralMaterialsChecklist.DeleteByBuildingPropertiesId(buildingPropertiesModel.Id);
                // restore
                foreach (var bsm in buildingStructuralMaterialsChecklists)
                {
                    bsm.BuildingPropertiesModel = new BuildingPropertiesModel
                    {
                        Id = buildingPropertiesModel.Id
                    };
                    _buildingStructuralMaterialsChecklist.Insert(bsm);
                }

                // Additional items and then assessments repeat the delete-then-insert pattern, so
                // the order of the four child kinds matches the insert path.
                _buildingAdditionalItems.DeleteByBuildingPropertiesId(buildingPropertiesModel.Id);
                foreach (var bai in buildingAdditionalItemsModelList)
                {
                    bai.BuildingPropertiesModel = new BuildingPropertiesModel
                    {
                        Id = buildingPropertiesModel.Id
                    };
                    _buildingAdditionalItems.Insert(bai);
                }

                _buildingPropertyAssessment.DeleteByBuildingPropertiesId(buildingPropertiesModel.Id);
                foreach (var bpa in buildingPropertyAssessmentModelList)
                {
                    bpa.BuildingPropertiesModel = new BuildingPropertiesModel
                    {
                        Id = buildingPropertiesModel.Id
                    };
                    _buildingPropertyAssessment.Insert(bpa);
                }
                ts.Complete();
                return true;
            }
        }

        /// <summary>
        /// Returns the largest building_properties id under a real property;
        /// InsertBuildingProperties treats this as the row it has just inserted. For example, rows
        /// with ids 4 and 9 under rptId 2 give 9. Unlike CountRecords, the scalar string goes
        /// straight to int.Parse, so a null, empty or non-numeric result throws rather than giving
        /// 0; MAX over no rows yields SQL NULL.
        /// </summary>
        public int GetLastInsertedIdByRptId(int rptId)
        {
            var dParams = new object[][] {
                new object[] { "@real_properties_id", DbType.Int32, rptId }
            };
            var sql = "SELECT MAX(id) FROM building_properties WHERE real_properties_id = @real_properties_id";
            return int.Parse(this._dbGenericCommands.ExecuteScalar(sql, dParams));
        }

        /// <summary>
        /// Runs the same five-column LIKE search as GetRecordsBySearch, but keeps only rows whose
        /// is_cancelled equals the flag, caps the result at 30 rows and leaves out owner_type. The
        /// parentheses around the OR group make the is_cancelled test apply to every alternative;
        /// without them, AND would bind only to the last LIKE.
        /// </summary>
        public DataTable GetViewRecordsBySearchByIan(string searchText, bool isCancelled)
        {
            var dParams = new object[][] {
                new object[] { "@searchText", DbType.String, "%" + searchText + "%" },
                new object[] { "@is_cancelled", DbType.Boolean, isCancelled }
            };
            var sql = "SELECT real_properties_id, building_properties_id, owners_id, owner_name, complete_arp_no, pin, permit_no, admin_name, barangay_name FROM view_building_properties WHERE (owner_name LIKE @searchText OR complete_arp_no LIKE @searchText OR pin LIKE @searchText OR permit_no LIKE @searchText OR admin_name LIKE @searchText) AND is_cancelled = @is_cancelled LIMIT 30";
            return this._dbGenericCommands.FillWithParameters(sql, new DataTable(), dParams);
        }

        /// <summary>
        /// The LIKE columns use the text wrapped in % wildcards, while the columns compared with =
        /// use the plain text, so barangay name, ARP number and PIN match exactly.
        /// No row limit is applied here.
        /// </summary>
        public DataTable GetViewRecordsBySearch(string searchText)
        {
            var dParams = new object[][] {
                    new object[] { "@searchText", DbType.String, "%" + searchText + "%" },
                    new object[] { "@exactText", DbType.String, searchText }
                };
            // Returns every column of the view. An empty searchText matches every row with a
            // non-null owner_name, owner_address, owner_contact or owner_tin through the "%%"
            // pattern. It also matches any row whose barangay name, complete ARP number or PIN is
            // exactly empty.
            var sql = "SELECT * FROM view_building_properties WHERE owner_name LIKE @searchText OR owner_address LIKE @searchText OR barangay_name = @exactText OR owner_contact LIKE @searchText OR owner_tin LIKE @searchText OR complete_arp_no = @exactText OR pin = @exactText";
            return this._dbGenericCommands.FillWithParameters(sql, new DataTable(), dParams);
        }

        /// <summary>
        /// Copies the first view row for a real property into a dictionary of 56 text values,
        /// including property_kind and building_pin. When nothing matches, the dictionary is empty,
        /// unlike GetRecordByID's pre-filled defaults, so callers must check for a key before
        /// indexing it. The query has no ORDER BY, so when several building rows share the real
        /// property, which row is copied depends on the database. NULL columns come back as empty
        /// strings. Every named column must exist in the view, or the DataRow indexer throws.
        /// </summary>
        public Dictionary<string, string> GetViewRecordByRealPropertiesId(int realPropertiesID)
        {
            var result = new Dictionary<string, string>();

            var dParams = new object[][] {
                new object[] { "@real_properties_id", DbType.Int32, realPropertiesID }
            };
            var sql = "SELECT * FROM view_building_properties WHERE real_properties_id = @real_properties_id";

            using (var dt = this._dbGenericCommands.ExecuteReader(sql, dParams))
            {
                if (dt.Rows.Count < 1) return result;

                result.Add("transaction_codes_id", dt.Rows[0]["transaction_codes_id"].ToString());
                result.Add("owners_id", dt.Rows[0]["owners_id"].ToString());
                result.Add("barangays_id", dt.Rows[0]["barangays_id"].ToString());
                result.Add("property_kind", dt.Rows[0]["property_kind"].ToString());
                result.Add("arp_no", dt.Rows[0]["arp_no"].ToString());
                result.Add("pin", dt.Rows[0]["pin"].ToString());
                result.Add("owner_name", dt.Rows[0]["owner_name"].ToString());
                result.Add("owner_address", dt.Rows[0]["owner_address"].ToString());
                result.Add("owner_contact", dt.Rows[0]["owner_contact"].ToString());
                result.Add("owner_tin", dt.Rows[0]["owner_tin"].ToString());
                result.Add("admin_name", dt.Rows[0]["admin_name"].ToString());
                result.Add("admin_address", dt.Rows[0]["admin_address"].ToString());
                result.Add("admin_contact", dt.Rows[0]["admin_contact"].ToString());
                result.Add("admin_tin", dt.Rows[0]["admin_tin"].ToString());
                result.Add("street", dt.Rows[0]["street"].ToString());
                result.Add("is_taxable", dt.Rows[0]["is_taxable"].ToString());
                result.Add("effectivity_quarter", dt.Rows[0]["effectivity_quarter"].ToString());
                result.Add("effectivity_year", dt.Rows[0]["effectivity_year"].ToString());
                result.Add("memoranda", dt.Rows[0]["memoranda"].ToString());
                result.Add("date_of_entry", dt.Rows[0]["date_of_entry"].ToString());
                result.Add("gryear", dt.Rows[0]["gryear"].ToString());
                result.Add("appraised_by", dt.Rows[0]["appraised_by"].ToString());
                result.Add("appraised_date", dt.Rows[0]["appraised_date"].ToString());
                result.Add("recom_approval_by", dt.Rows[0]["recom_approval_by"].ToString());
                result.Add("recom_approval_date", dt.Rows[0]["recom_approval_date"].ToString());
                result.Add("approved_by", dt.Rows[0]["approved_by"].ToString());
                result.Add("approved_date", dt.Rows[0]["approved_date"].ToString());
                result.Add("is_cancelled", dt.Rows[0]["is_cancelled"].ToString());
                result.Add("created_at", dt.Rows[0]["created_at"].ToString());
                result.Add("created_by", dt.Rows[0]["created_by"].ToString());
                result.Add("updated_at", dt.Rows[0]["updated_at"].ToString());
                result.Add("updated_by", dt.Rows[0]["updated_by"].ToString());
                result.Add("complete_arp_no", dt.Rows[0]["complete_arp_no"].ToString());
                result.Add("transaction_code", dt.Rows[0]["transaction_code"].ToString());
                result.Add("transaction", dt.Rows[0]["transaction"].ToString());
                result.Add("owner_types_id", dt.Rows[0]["owner_types_id"].ToString());
                result.Add("owner_type_code", dt.Rows[0]["owner_type_code"].ToString());
                result.Add("owner_type", dt.Rows[0]["owner_type"].ToString());
                result.Add("real_owner_name", dt.Rows[0]["real_owner_name"].ToString());
                result.Add("municipalities_id", dt.Rows[0]["municipalities_id"].ToString());
                result.Add("barangay_code", dt.Rows[0]["barangay_code"].ToString());
                result.Add("barangay_name", dt.Rows[0]["barangay_name"].ToString());
                result.Add("is_poblacion", dt.Rows[0]["is_poblacion"].ToString());
                result.Add("municipality_code", dt.Rows[0]["municipality_code"].ToString());
                result.Add("municipality_name", dt.Rows[0]["municipality_name"].ToString());
                result.Add("province_code", dt.Rows[0]["province_code"].ToString());
                result.Add("province_name", dt.Rows[0]["province_name"].ToString());
                result.Add("building_properties_id", dt.Rows[0]["building_properties_id"].ToString());
                result.Add("land_properties_id", dt.Rows[0]["land_properties_id"].ToString());
                result.Add("building_pin", dt.Rows[0]["building_pin"].ToString());
                result.Add("permit_no", dt.Rows[0]["permit_no"].ToString());
                result.Add("permit_no_date", dt.Rows[0]["permit_no_date"].ToString());
                result.Add("condo_cert_title", dt.Rows[0]["condo_cert_title"].ToString());
                result.Add("certificate_completion_date", dt.Rows[0]["certificate_completion_date"].ToString());
                result.Add("certificate_occupancy_date", dt.Rows[0]["certificate_occupancy_date"].ToString());
                result.Add("floor_plan", dt.Rows[0]["floor_plan"].ToString());
            }

            return result;
        }

        /// <summary>
        /// Builds the same kind of dictionary as GetViewRecordByRealPropertiesId, but keyed on one
        /// building row. It yields 54 keys, because property_kind and building_pin are not copied.
        /// An empty dictionary means no view row has that building id.
        /// </summary>
        public Dictionary<string, string> GetViewRecordByBuildingPropertiesId(int buildingPropertiesId)
        {
            var result = new Dictionary<string, string>();

            try
            {
                var dParams = new object[][] {
                    new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId }
                };
                var sql = "SELECT * FROM view_building_properties WHERE building_properties_id = @building_properties_id";

                using (var dt = this._dbGenericCommands.ExecuteReader(sql, dParams))
                {
                    if (dt.Rows.Count < 1) return result;

                    result.Add("transaction_codes_id", dt.Rows[0]["transaction_codes_id"].ToString());
                    result.Add("owners_id", dt.Rows[0]["owners_id"].ToString());
                    result.Add("barangays_id", dt.Rows[0]["barangays_id"].ToString());
                    result.Add("arp_no", dt.Rows[0]["arp_no"].ToString());
                    result.Add("complete_arp_no", dt.Rows[0]["complete_arp_no"].ToString());
                    result.Add("pin", dt.Rows[0]["pin"].ToString());
                    result.Add("owner_name", dt.Rows[0]["owner_name"].ToString());
                    result.Add("owner_address", dt.Rows[0]["owner_address"].ToString());
                    result.Add("owner_contact", dt.Rows[0]["owner_contact"].ToString());
                    result.Add("owner_tin", dt.Rows[0]["owner_tin"].ToString());
                    result.Add("admin_name", dt.Rows[0]["admin_name"].ToString());
                    result.Add("admin_address", dt.Rows[0]["admin_address"].ToString());
                    result.Add("admin_contact", dt.Rows[0]["admin_contact"].ToString());
                    result.Add("admin_tin", dt.Rows[0]["admin_tin"].ToString());
                    result.Add("street", dt.Rows[0]["street"].ToString());
                    result.Add("is_taxable", dt.Rows[0]["is_taxable"].ToString());
                    result.Add("effectivity_quarter", dt.Rows[0]["effectivity_quarter"].ToString());
                    result.Add("effectivity_year", dt.Rows[0]["effectivity_year"].ToString());
                    result.Add("memoranda", dt.Rows[0]["memoranda"].ToString());
                    result.Add("date_of_entry", dt.Rows[0]["date_of_entry"].ToString());
                    result.Add("gryear", dt.Rows[0]["gryear"].ToString());
                    result.Add("appraised_by", dt.Rows[0]["appraised_by"].ToString());
                    result.Add("appraised_date", dt.Rows[0]["appraised_date"].ToString());
                    result.Add("recom_approval_by", dt.Rows[0]["recom_approval_by"].ToString());
                    result.Add("recom_approval_date", dt.Rows[0]["recom_approval_date"].ToString());
                    result.Add("approved_by", dt.Rows[0]["approved_by"].ToString());
                    result.Add("approved_date", dt.Rows[0]["approved_date"].ToString());
                    result.Add("is_cancelled", dt.Rows[0]["is_cancelled"].ToString());
                    result.Add("created_at", dt.Rows[0]["created_at"].ToString());
                    result.Add("created_by", dt.Rows[0]["created_by"].ToString());
                    result.Add("updated_at", dt.Rows[0]["updated_at"].ToString());
                    result.Add("updated_by", dt.Rows[0]["updated_by"].ToString());
                    result.Add("transaction_code", dt.Rows[0]["transaction_code"].ToString());
                    result.Add("transaction", dt.Rows[0]["transaction"].ToString());
                    result.Add("owner_types_id", dt.Rows[0]["owner_types_id"].ToString());
                    result.Add("owner_type_code", dt.Rows[0]["owner_type_code"].ToString());
                    result.Add("owner_type", dt.Rows[0]["owner_type"].ToString());
                    result.Add("real_owner_name", dt.Rows[0]["real_owner_name"].ToString());
                    result.Add("municipalities_id", dt.Rows[0]["municipalities_id"].ToString());
                    result.Add("barangay_code", dt.Rows[0]["barangay_code"].ToString());
                    result.Add("barangay_name", dt.Rows[0]["barangay_name"].ToString());
                    result.Add("is_poblacion", dt.Rows[0]["is_poblacion"].ToString());
                    result.Add("municipality_code", dt.Rows[0]["municipality_code"].ToString());
                    result.Add("municipality_name", dt.Rows[0]["municipality_name"].ToString());
                    result.Add("province_code", dt.Rows[0]["province_code"].ToString());
                    result.Add("province_name", dt.Rows[0]["province_name"].ToString());
                    result.Add("building_properties_id", dt.Rows[0]["building_properties_id"].ToString());
                    result.Add("land_properties_id", dt.Rows[0]["land_properties_id"].ToString());
                    result.Add("permit_no", dt.Rows[0]["permit_no"].ToString());
                    result.Add("permit_no_date", dt.Rows[0]["permit_no_date"].ToString());
                    result.Add("condo_cert_title", dt.Rows[0]["condo_cert_title"].ToString());
                    result.Add("certificate_completion_date", dt.Rows[0]["certificate_completion_date"].ToString());
                    result.Add("certificate_occupancy_date", dt.Rows[0]["certificate_occupancy_date"].ToString());
                    result.Add("floor_plan", dt.Rows[0]["floor_plan"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Returns the raw floor plan bytes of one building row, or null when the row is missing or
        /// the column is NULL. The NULL test works through text: DBNull.ToString() is empty, while
        /// a byte array's ToString() is its type name. So any stored array, even one of length
        /// zero, passes the test and is cast back to byte[]. The cast throws if the provider
        /// returns some other type.
        /// </summary>
        public byte[]? GetFloorPlan(int buildingPropertiesId)
        {
            var dParams = new object[][] {
                new object[] { "@id", DbType.Int32, buildingPropertiesId }
            };
            var sql = "SELECT floor_plan FROM building_properties WHERE id = @id";

            using (var dt = this._dbGenericCommands.ExecuteReader(sql, dParams))
            {
                if (dt.Rows.Count < 1) return null;

                var floorPlan = dt.Rows[0]["floor_plan"];
                if (string.IsNullOrWhiteSpace(floorPlan.ToString()))
                {
                    return null;
                }
                return (byte[])floorPlan;
            }
        }

        /// <summary>
        /// Counts the building rows placed on one land property; as in CountRecords, a null or
        /// empty scalar string gives 0.
        /// </summary>
        public int CountPerLandPropertiesId(int landPropertiesId)
        {
            var dParams = new object[][] {
                new object[] { "@land_properties_id", DbType.Int32, landPropertiesId }
            };
            var sql = "SELECT COUNT(id) FROM building_properties WHERE land_properties_id = @land_properties_id";
            var result = this._dbGenericCommands.ExecuteScalar(sql, dParams);
            if (!string.IsNullOrEmpty(result))
            {
                return int.Parse(result);
            }
            return 0;
        }

        public DataTable GetViewRecordsBySearch(string searchText, int rowLimit)
        {
            var dParams = new object[][] {
                    new object[] { "@searchText", DbType.String, "%" + searchText + "%" },
                    new object[] { "@row_limit", DbType.Int32, rowLimit },
                    new object[] { "@exactText", DbType.String, searchText }
                };
            var sql = "SELECT * FROM view_building_properties WHERE owner_name LIKE @searchText OR owner_address LIKE @searchText OR barangay_name = @exactText OR owner_contact LIKE @searchText OR owner_tin LIKE @searchText OR complete_arp_no = @exactText OR pin = @exactText LIMIT @row_limit";
            return this._dbGenericCommands.FillWithParameters(sql, new DataTable(), dParams);
        }


        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        public bool Delete(List<BuildingPropertiesModel> entityList)
        {
            throw new NotImplementedException();
        }
    }
}
