/*
 * Writes a real property row and, inside one TransactionScope, its land, building or machinery
 * part and its previous assessments; it also reads counts, sums and lists from two views. Each
 * insert-with-part method inserts the row, reads the new id back through GetLastInsertedID, links
 * the part model and each previous assessment to that id, and passes them on. Update-with-part
 * methods overwrite the row, pass the same id down, and replace previous assessments by deleting
 * and then inserting. Reassess, reclassify and subdivide insert a new record and then cancel the
 * old one inside an outer scope.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    /// <summary>
    /// Saves a real property together with its land, building or machinery part and its previous
    /// assessments; counts, sums and lists are read from view_real_properties and
    /// view_property_assessment.
    /// </summary>
    public class RealPropertiesRepository : IRealProperties
    {
        /// <summary>
        /// Runs every statement of this class; the part repositories below receive models already
        /// linked to the real property id.
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;
        /// <summary>
        /// Each part repository here is called only from inside a TransactionScope opened by this
        /// class.
        /// </summary>
        private readonly ILandProperties _landProperties;
        private readonly IBuildingProperties _buildingProperties;
        private readonly IMachineryProperties _machineryProperties;
        /// <summary>
        /// Writes previous assessment rows one at a time, and deletes them all by real property id.
        /// </summary>
        private readonly IPreviousAssessment _previousAssessment;

        private const string tableName = "real_properties";
        /// <summary>
        /// Listings, searches and counts read view_real_properties; sums and actual-use counts read
        /// view_property_assessment, which holds a row per assessment.
        /// </summary>
        private const string viewRealProperties = "view_real_properties";
        private const string viewPropertyAssessment = "view_property_assessment";

        public RealPropertiesRepository(IDbGenericCommands dbGenericCommands, ILandProperties landProperties, IBuildingProperties buildingProperties, IMachineryProperties machineryProperties, IPreviousAssessment previousAssessment)
        {
            _dbGenericCommands = dbGenericCommands;
            _landProperties = landProperties;
            _buildingProperties = buildingProperties;
            _machineryProperties = machineryProperties;
            _previousAssessment = previousAssessment;
        }

        #region Queries

        public bool IdExist(int id)
        {
            object[][] parameters =
            {
                new object[] { "@id", DbType.Int32, id }
            };

            // Any row with the id gives a non-empty reply and true; cancelled and pending rows
            // count as well.
            string query = $"SELECT id FROM {tableName} WHERE id = @id";
            return !string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The text matches anywhere in each column; at most 30 rows come back.
        /// </summary>
        public DataTable GetRecordsBySearch(string searchText)
        {
            // The text is wrapped in % on both sides; a % or _ inside the text also acts as a LIKE
            // wildcard.
            object[][] parameters =
            {
                new object[] { "@searchText", DbType.String, "%" + searchText + "%" }
            };

            // A match in any one of the five columns is enough, and cancelled and pending records
            // are not filtered out.
            string query = $"SELECT * FROM {viewRealProperties} WHERE complete_arp_no LIKE @searchText OR pin LIKE @searchText OR owner_name LIKE @searchText OR admin_name LIKE @searchText OR barangay_name LIKE @searchText LIMIT 30";
            return _dbGenericCommands.FillWithParameters(query, new DataTable(), parameters);
        }

        /// <summary>
        /// Every view column of the record as text; the dictionary is empty when there is no match.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            object[][] parameters =
            {
                new object[] { "@id", DbType.Int32, Id }
            };

            string query = $"SELECT * FROM {viewRealProperties} WHERE id = @id";
            // Reads the view row rather than the base table row, so the dictionary holds the
            // view's columns.
            return FirstRowToDictionary(_dbGenericCommands.ExecuteReader(query, parameters));
        }

        public Dictionary<string, string> GetViewProprtyAssmentRecordByArpNo(string arpNo)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Highest id created by the user. MAX(id) is NULL when the user has inserted nothing, and
        /// int.Parse then throws, which aborts a surrounding transaction.
        /// </summary>
        public int GetLastInsertedID(int userId)
        {
            object[][] parameters =
            {
                new object[] { "@created_by", DbType.Int32, userId }
            };

            // Scoped to created_by, so inserts by other users do not change the answer; if one
            // user inserts ids 40 and then 41, the result is 41.
            string query = $"SELECT MAX(id) FROM {tableName} WHERE created_by = @created_by";
            return int.Parse(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        /// <summary>
        /// Properties of the owner that are not cancelled; pending ones are included and the
        /// callers skip them.
        /// </summary>
        public DataTable GetRecordsByOwnerID(int ownerID)
        {
            object[][] parameters =
            {
                new object[] { "@owners_id", DbType.Int32, ownerID }
            };

            string query = $"SELECT * FROM {viewRealProperties} WHERE owners_id = @owners_id AND is_cancelled = 0";
            return _dbGenericCommands.FillWithParameters(query, new DataTable(), parameters);
        }

        /// <summary>
        /// The next series is one above the highest numeric series (the part before the extension)
        /// used in the barangay for the year, cancelled records included, zero-padded to five
        /// digits: "00001" when there is none.
        /// </summary>
        public string GenerateARPNo(int barangayID, short grYear)
        {
            // barangayID is an int sent as Int16, so it must fit in a short.
            object[][] parameters =
            {
                new object[] { "@barangays_id", DbType.Int16, barangayID },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // SUBSTRING_INDEX takes the text before the first hyphen, and CAST turns it into a
            // number. With 00012-A and 00013 stored, MAX gives 13 and the query returns 14.
            string query = $"SELECT COALESCE(MAX(CAST(SUBSTRING_INDEX(arp_no, '-', 1) AS UNSIGNED)), 0) + 1 FROM {tableName} WHERE barangays_id = @barangays_id AND gryear = @gryear";
            // D5 pads to five digits, so 14 becomes "00014"; a series above 99999 prints with more
            // digits.
            return int.Parse(_dbGenericCommands.ExecuteScalar(query, parameters)).ToString("D5");
        }

        /// <summary>
        /// Active (not cancelled, not pending) properties of one kind in the year.
        /// </summary>
        public int CountByPropertyKind(char propKind, short grYear)
        {
            // The char goes as a one-character string so it compares with the text column
            // property_kind.
            object[][] parameters =
            {
                new object[] { "@property_kind", DbType.String, propKind.ToString() },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            string query = $"SELECT COUNT(id) FROM {viewRealProperties} WHERE property_kind = @property_kind AND gryear = @gryear AND is_cancelled = 0 AND is_pending = 0";
            // COUNT always returns a number, so int.Parse never meets an empty reply here.
            return int.Parse(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        public bool ARPNumberExist(string arpNo, short barangayID, short grYear)
        {
            object[][] parameters =
            {
                new object[] { "@arp_no", DbType.String, arpNo },
                new object[] { "@barangays_id", DbType.Int16, barangayID },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // Cancelled records keep their numbers, so a cancelled record's ARP number still
            // counts as taken in its barangay and year.
            string query = $"SELECT id FROM {tableName} WHERE arp_no = @arp_no AND barangays_id = @barangays_id AND gryear = @gryear LIMIT 1";
            return !string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        public bool ARPNumberExist(string arpNo, short barangayID, short grYear, int id)
        {
            object[][] parameters =
            {
                new object[] { "@arp_no", DbType.String, arpNo },
                new object[] { "@barangays_id", DbType.Int16, barangayID },
                new object[] { "@gryear", DbType.Int16, grYear },
                new object[] { "@id", DbType.Int32, id }
            };

            // The extra id condition leaves out the record being edited, so saving it with its own
            // number is not a clash.
            string query = $"SELECT id FROM {tableName} WHERE arp_no = @arp_no AND barangays_id = @barangays_id AND gryear = @gryear AND id <> @id LIMIT 1";
            return !string.IsNullOrEmpty(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        public int CountPerBarangay(int barangayId, short grYear)
        {
            object[][] parameters =
            {
                new object[] { "@barangays_id", DbType.Int16, barangayId },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // Counts active records of the barangay in the year; barangayId goes as Int16, as in
            // the other barangay queries.
            string query = $"SELECT COUNT(id) FROM {viewRealProperties} WHERE barangays_id = @barangays_id AND gryear = @gryear AND is_cancelled = 0 AND is_pending = 0";
            return int.Parse(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        public decimal SumAssessedValuePerBarangay(int barangayId, short grYear)
        {
            object[][] parameters =
            {
                new object[] { "@barangays_id", DbType.Int16, barangayId },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // Sums every assessment row of active records in the barangay and year; when there are
            // no rows, ParseDecimal returns zero.
            string query = $"SELECT SUM(assessed_value) FROM {viewPropertyAssessment} WHERE barangays_id = @barangays_id AND gryear = @gryear AND is_cancelled = 0 AND is_pending = 0";
            return ParseDecimal(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        /// <summary>
        /// Counts properties, not assessment rows: a property with two rows of the actual use counts
        /// once.
        /// </summary>
        public int CountPerActualUse(int actualUseId, short grYear)
        {
            object[][] parameters =
            {
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseId },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            string query = $"SELECT COUNT(DISTINCT real_properties_id) FROM {viewPropertyAssessment} WHERE actual_use_codes_id = @actual_use_codes_id AND gryear = @gryear AND is_cancelled = 0 AND is_pending = 0";
            return int.Parse(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        /// <summary>
        /// Active properties of the barangay with the given taxability in the year, one row each.
        /// </summary>
        public DataTable GetViewAssessmentRollRecords(short barangayId, bool isTaxable, short grYear)
        {
            // isTaxable is compared with is_taxable, so a taxable roll and an exempt roll take
            // separate calls.
            object[][] parameters =
            {
                new object[] { "@barangays_id", DbType.Int16, barangayId },
                new object[] { "@is_taxable", DbType.Boolean, isTaxable },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // Sorted by complete_arp_no, so the roll comes back in ARP number order.
            string query = $"SELECT * FROM {viewRealProperties} WHERE barangays_id = @barangays_id AND is_taxable = @is_taxable AND gryear = @gryear AND is_cancelled = 0 AND is_pending = 0 ORDER BY complete_arp_no";
            return _dbGenericCommands.FillWithParameters(query, new DataTable(), parameters);
        }

        public DataTable GetRecordsByKind(char propertyKind)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetActualUseHigherAssessedValue(int realPropertiesId)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetViewLandRecordByLandPropertiesId(int landPropertyId)
        {
            throw new NotImplementedException();
        }

        public decimal SumAssessedValue(int realPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@real_properties_id", DbType.Int32, realPropertiesId }
            };

            // There is no status filter, so a cancelled or pending record still sums its own rows.
            string query = $"SELECT SUM(assessed_value) FROM {viewPropertyAssessment} WHERE real_properties_id = @real_properties_id";
            return ParseDecimal(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        public DataTable GetViewRecordsOfAssessment(short barangayId, sbyte actualUseCodesId, short grYear)
        {
            throw new NotImplementedException();
        }

        public decimal SumMarketValue(int realPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@real_properties_id", DbType.Int32, realPropertiesId }
            };

            // Market value counterpart of SumAssessedValue, also without a status filter.
            string query = $"SELECT SUM(market_value) FROM {viewPropertyAssessment} WHERE real_properties_id = @real_properties_id";
            return ParseDecimal(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        public decimal SumAssessedValuePerActualUse(int actualUseId, short grYear)
        {
            object[][] parameters =
            {
                new object[] { "@actual_use_codes_id", DbType.Int32, actualUseId },
                new object[] { "@gryear", DbType.Int16, grYear }
            };

            // Sums assessment rows, so a property with rows of 1500 and 500 under this use adds
            // 2000 here but counts once in CountPerActualUse.
            string query = $"SELECT SUM(assessed_value) FROM {viewPropertyAssessment} WHERE actual_use_codes_id = @actual_use_codes_id AND gryear = @gryear AND is_cancelled = 0 AND is_pending = 0";
            return ParseDecimal(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        /// <summary>
        /// Every assessment row (land, building or machinery) of the property.
        /// </summary>
        public DataTable GetViewPropertyAssessments(int realPropertyId)
        {
            object[][] parameters =
            {
                new object[] { "@real_properties_id", DbType.Int32, realPropertyId }
            };

            string query = $"SELECT * FROM {viewPropertyAssessment} WHERE real_properties_id = @real_properties_id";
            return _dbGenericCommands.FillWithParameters(query, new DataTable(), parameters);
        }

        /// <summary>
        /// All years and cancelled or pending records are left out.
        /// </summary>
        public decimal SumMarketValuePerBarangay(int barangayId)
        {
            object[][] parameters =
            {
                new object[] { "@barangays_id", DbType.Int16, barangayId }
            };

            string query = $"SELECT SUM(market_value) FROM {viewPropertyAssessment} WHERE barangays_id = @barangays_id AND is_cancelled = 0 AND is_pending = 0";
            return ParseDecimal(_dbGenericCommands.ExecuteScalar(query, parameters));
        }

        #endregion

        #region Commands

        /// <summary>
        /// Inserts only the real_properties row; created_by is the model's user, which
        /// GetLastInsertedID uses to find the row again.
        /// </summary>
        public bool Insert(RealPropertiesModel entity)
        {
            // Builds the same parameter set that Update uses, without @id.
            object[][] parameters = RealPropertiesParameters(entity);

            // created_at comes from the database clock through NOW(); the id column is absent, so
            // the database assigns it.
            string query = $"INSERT INTO {tableName} (transaction_codes_id, owners_id, barangays_id, property_kind, arp_no, pin, pin_section, pin_lot, owner_name, owner_address, owner_contact, owner_tin, admin_name, admin_address, admin_contact, admin_tin, street, is_taxable, is_cancelled, is_pending, effectivity_quarter, effectivity_year, memoranda, date_of_entry, gryear, appraised_by, appraised_date, recom_approval_by, recom_approval_date, approved_by, approved_date, created_at, created_by) VALUES (@transaction_codes_id, @owners_id, @barangays_id, @property_kind, @arp_no, @pin, @pin_section, @pin_lot, @owner_name, @owner_address, @owner_contact, @owner_tin, @admin_name, @admin_address, @admin_contact, @admin_tin, @street, @is_taxable, @is_cancelled, @is_pending, @effectivity_quarter, @effectivity_year, @memoranda, @date_of_entry, @gryear, @appraised_by, @appraised_date, @recom_approval_by, @recom_approval_date, @approved_by, @approved_date, NOW(), @user_id)";
            return _dbGenericCommands.ExecuteNonQuery(query, parameters);
        }

        /// <summary>
        /// Overwrites every column of the row with the model's values; the model's user becomes
        /// updated_by.
        /// </summary>
        public bool Update(RealPropertiesModel entity)
        {
            // LINQ Append adds @id to the shared set, and ToArray turns the result back into the
            // array form that the runner takes.
            object[][] parameters = RealPropertiesParameters(entity)
                .Append(new object[] { "@id", DbType.Int32, entity.Id })
                .ToArray();

            // created_at and created_by are not in the SET list, so the original creator and
            // creation time stay as they were.
            string query = $"UPDATE {tableName} SET transaction_codes_id = @transaction_codes_id, owners_id = @owners_id, barangays_id = @barangays_id, property_kind = @property_kind, arp_no = @arp_no, pin = @pin, pin_section = @pin_section, pin_lot = @pin_lot, owner_name = @owner_name, owner_address = @owner_address, owner_contact = @owner_contact, owner_tin = @owner_tin, admin_name = @admin_name, admin_address = @admin_address, admin_contact = @admin_contact, admin_tin = @admin_tin, street = @street, is_taxable = @is_taxable, is_cancelled = @is_cancelled, is_pending = @is_pending, effectivity_quarter = @effectivity_quarter, effectivity_year = @effectivity_year, memoranda = @memoranda, date_of_entry = @date_of_entry, gryear = @gryear, appraised_by = @appraised_by, appraised_date = @appraised_date, recom_approval_by = @recom_approval_by, recom_approval_date = @recom_approval_date, approved_by = @approved_by, approved_date = @approved_date, updated_at = NOW(), updated_by = @user_id WHERE id = @id";
            return _dbGenericCommands.ExecuteNonQuery(query, parameters);
        }

        /// <summary>
        /// The land, building and machinery rows and previous assessments go with it through the
        /// foreign keys; a land property that a building or machinery still references makes the
        /// database refuse (MySqlException 1451), which is left to the caller.
        /// </summary>
        public bool Delete(int realPropertiesID)
        {
            object[][] parameters =
            {
                new object[] { "@id", DbType.Int32, realPropertiesID }
            };

            // Removes the row by id alone, whatever its cancelled or pending state.
            string query = $"DELETE FROM {tableName} WHERE id = @id";
            return _dbGenericCommands.ExecuteNonQuery(query, parameters);
        }

        public bool Delete(List<RealPropertiesModel> entityList)
        {
            throw new NotImplementedException();
        }

        public bool CancelPropertyByARPNumber(string arpNo)
        {
            throw new NotImplementedException();
        }

        public bool CancelPropertyByRPTId(int realPropertyId)
        {
            object[][] parameters =
            {
                new object[] { "@id", DbType.Int32, realPropertyId }
            };

            // Only the flag changes; cancelling a record that is already cancelled leaves it as it
            // was.
            string query = $"UPDATE {tableName} SET is_cancelled = 1 WHERE id = @id";
            return _dbGenericCommands.ExecuteNonQuery(query, parameters);
        }

        /// <summary>
        /// Returns true only by reaching Complete; any failure comes out as an exception, not as
        /// false.
        /// </summary>
        public bool InsertWithLandProperty(RealPropertiesModel realPropertiesModel, LandPropertiesModel landPropertiesModel, List<LandAppraisalModel> landAppraisalModelList, List<LandOtherImprovementsModel> landOtherImprovementsModelList, List<LandAdjustmentFactorModel> landAdjustmentFactorModelList, List<LandPropertyAssessmentModel> landPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            // Every insert below, the children's included, enlists in this one scope; an exception
            // anywhere leaves it without Complete and nothing is kept.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // Sets realPropertiesModel.Id to the new id as a side effect, so the caller's
                // model carries that id after the call returns.
                int rptId = InsertRealProperty(realPropertiesModel);

                // A fresh model holding only the new Id is the link that the land repository
                // reads; its other fields are left unset.
                landPropertiesModel.RealProperties = new RealPropertiesModel { Id = rptId };
                _landProperties.InsertLandProperties(landPropertiesModel, landAppraisalModelList, landOtherImprovementsModelList, landAdjustmentFactorModelList, landPropertyAssessmentModelList);
                // Runs after the row exists, so each previous assessment can point at rptId.
                InsertPreviousAssessments(rptId, previousAssessmentModel);

                // When this method is called from a Supersede helper, its scope joins the outer
                // one and Complete here only casts a vote; the outer Complete commits.
                transactionScope.Complete();
                return true;
            }
        }

        /// <summary>
        /// The model's Id and the land model's Id must name the stored rows; each child list and
        /// the previous assessments replace what is stored.
        /// </summary>
        public bool UpdateWithLandProperty(RealPropertiesModel realPropertiesModel, LandPropertiesModel landPropertiesModel, List<LandAppraisalModel> landAppraisalModelList, List<LandOtherImprovementsModel> landOtherImprovementsModelList, List<LandAdjustmentFactorModel> landAdjustmentFactorModelList, List<LandPropertyAssessmentModel> landPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // The row is rewritten first inside the scope, so a failure in the land or
                // previous assessment writes undoes the rewrite too.
                Update(realPropertiesModel);

                // Replaces whatever link the land model held with one carrying only
                // realPropertiesModel.Id.
                landPropertiesModel.RealProperties = new RealPropertiesModel { Id = realPropertiesModel.Id };
                _landProperties.UpdateLandProperties(landPropertiesModel, landAppraisalModelList, landOtherImprovementsModelList, landAdjustmentFactorModelList, landPropertyAssessmentModelList);
                // Runs after the land writes; because replacement deletes before inserting, an
                // empty list clears the stored previous assessments.
                ReplacePreviousAssessments(realPropertiesModel.Id, previousAssessmentModel);

                transactionScope.Complete();
                return true;
            }
        }

        public bool ReassessLandProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, LandPropertiesModel landPropertiesModel, List<LandAppraisalModel> landAppraisalModelList, List<LandOtherImprovementsModel> landOtherImprovementsModelList, List<LandAdjustmentFactorModel> landAdjustmentFactorModelList, List<LandPropertyAssessmentModel> landPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            // Reassessment and reclassification share one path: a new record is saved, and the
            // record named by realPropertiesId is cancelled.
            return SupersedeLandProperty(realPropertiesId, realPropertiesModel, landPropertiesModel, landAppraisalModelList, landOtherImprovementsModelList, landAdjustmentFactorModelList, landPropertyAssessmentModelList, previousAssessmentModel);
        }

        public bool ReclassifyLandProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, LandPropertiesModel landPropertiesModel, List<LandAppraisalModel> landAppraisalModelList, List<LandOtherImprovementsModel> landOtherImprovementsModelList, List<LandAdjustmentFactorModel> landAdjustmentFactorModelList, List<LandPropertyAssessmentModel> landPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            // Same body as ReassessLandProperty; the two differ only in name.
            return SupersedeLandProperty(realPropertiesId, realPropertiesModel, landPropertiesModel, landAppraisalModelList, landOtherImprovementsModelList, landAdjustmentFactorModelList, landPropertyAssessmentModelList, previousAssessmentModel);
        }

        /// <summary>
        /// The mother lot is cancelled with its first part; later parts cancel it again, which
        /// changes nothing.
        /// </summary>
        public bool SubDivideLandProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, LandPropertiesModel landPropertiesModel, List<LandAppraisalModel> landAppraisalModelList, List<LandOtherImprovementsModel> landOtherImprovementsModelList, List<LandAdjustmentFactorModel> landAdjustmentFactorModelList, List<LandPropertyAssessmentModel> landPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            // Each call saves one part of the subdivision as its own new record.
            return SupersedeLandProperty(realPropertiesId, realPropertiesModel, landPropertiesModel, landAppraisalModelList, landOtherImprovementsModelList, landAdjustmentFactorModelList, landPropertyAssessmentModelList, previousAssessmentModel);
        }

        public bool InsertWithBuildingProperty(RealPropertiesModel realPropertiesModel, BuildingPropertiesModel buildingPropertiesModel, List<BuildingDetailsModel> buildingDetailsModelList, List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists, List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList, List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // Same order as the land insert: the row, then its id, then the building part,
                // then the previous assessments.
                int rptId = InsertRealProperty(realPropertiesModel);

                buildingPropertiesModel.RealPropertiesModel = new RealPropertiesModel { Id = rptId };
                _buildingProperties.InsertBuildingProperties(buildingPropertiesModel, buildingDetailsModelList, buildingStructuralMaterialsChecklists, buildingAdditionalItemsModelList, buildingPropertyAssessmentModelList);
                InsertPreviousAssessments(rptId, previousAssessmentModel);

                transactionScope.Complete();
                return true;
            }
        }

        public bool UpdateWithBuildingProperty(RealPropertiesModel realPropertiesModel, BuildingPropertiesModel buildingPropertiesModel, List<BuildingDetailsModel> buildingDetailsModelList, List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists, List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList, List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // The real_properties row is rewritten before the building part, so the building
                // update runs in the same transaction as the new values.
                Update(realPropertiesModel);

                // BuildingPropertiesRepository.Update writes real_properties_id from this link.
                buildingPropertiesModel.RealPropertiesModel = new RealPropertiesModel { Id = realPropertiesModel.Id };
                _buildingProperties.UpdateBuildingProperties(buildingPropertiesModel, buildingDetailsModelList, buildingStructuralMaterialsChecklists, buildingAdditionalItemsModelList, buildingPropertyAssessmentModelList);
                // Previous assessments are replaced last, by delete then insert, under the same
                // scope.
                ReplacePreviousAssessments(realPropertiesModel.Id, previousAssessmentModel);

                transactionScope.Complete();
                return true;
            }
        }

        public bool ReassessBuildingProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, BuildingPropertiesModel buildingPropertiesModel, List<BuildingDetailsModel> buildingDetailsModelList, List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists, List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList, List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            return SupersedeBuildingProperty(realPropertiesId, realPropertiesModel, buildingPropertiesModel, buildingDetailsModelList, buildingStructuralMaterialsChecklists, buildingAdditionalItemsModelList, buildingPropertyAssessmentModelList, previousAssessmentModel);
        }

        public bool ReclassifyBuildingProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, BuildingPropertiesModel buildingPropertiesModel, List<BuildingDetailsModel> buildingDetailsModelList, List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists, List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList, List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            return SupersedeBuildingProperty(realPropertiesId, realPropertiesModel, buildingPropertiesModel, buildingDetailsModelList, buildingStructuralMaterialsChecklists, buildingAdditionalItemsModelList, buildingPropertyAssessmentModelList, previousAssessmentModel);
        }

        /// <summary>
        /// Unlike the land and building versions, previous assessments come before the appraisal
        /// and assessment lists in the argument order.
        /// </summary>
        public bool InsertWithMachineryProperty(RealPropertiesModel realPropertiesModel, MachineryPropertiesModel machineryPropertiesModel, List<PreviousAssessmentModel> previousAssessmentModel, List<MachineryAppraisalModel> machineryAppraisalModelList, List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                int rptId = InsertRealProperty(realPropertiesModel);

                // The machinery model's link property is named RealProperties, as on the land
                // model, and not RealPropertiesModel as on the building model.
                machineryPropertiesModel.RealProperties = new RealPropertiesModel { Id = rptId };
                _machineryProperties.InsertMachineryProperties(machineryPropertiesModel, machineryAppraisalModelList, machineryPropertyAssesmentModelList);
                InsertPreviousAssessments(rptId, previousAssessmentModel);

                transactionScope.Complete();
                return true;
            }
        }

        public bool UpdatedWithMachineryProperty(RealPropertiesModel realPropertiesModel, MachineryPropertiesModel machineryPropertiesModel, List<PreviousAssessmentModel> previousAssessmentModel, List<MachineryAppraisalModel> machineryAppraisalModelList, List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // Overwrites the row, then the machinery part and its lists, then replaces the
                // previous assessments, all under one scope.
                Update(realPropertiesModel);

                machineryPropertiesModel.RealProperties = new RealPropertiesModel { Id = realPropertiesModel.Id };
                _machineryProperties.UpdateMachineryProperties(machineryPropertiesModel, machineryAppraisalModelList, machineryPropertyAssesmentModelList);
                ReplacePreviousAssessments(realPropertiesModel.Id, previousAssessmentModel);

                transactionScope.Complete();
                return true;
            }
        }

        public bool ReassessMachineryProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, MachineryPropertiesModel machineryPropertiesModel, List<PreviousAssessmentModel> previousAssessmentModel, List<MachineryAppraisalModel> machineryAppraisalModelList, List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList)
        {
            // Reassessing and reclassifying machinery take the same path: a new record is saved,
            // then the old one is cancelled.
            return SupersedeMachineryProperty(realPropertiesId, realPropertiesModel, machineryPropertiesModel, previousAssessmentModel, machineryAppraisalModelList, machineryPropertyAssesmentModelList);
        }

        public bool ReclassifyMachineryProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, MachineryPropertiesModel machineryPropertiesModel, List<PreviousAssessmentModel> previousAssessmentModel, List<MachineryAppraisalModel> machineryAppraisalModelList, List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList)
        {
            return SupersedeMachineryProperty(realPropertiesId, realPropertiesModel, machineryPropertiesModel, previousAssessmentModel, machineryAppraisalModelList, machineryPropertyAssesmentModelList);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Saves the new record, then cancels the superseded one, which stays stored with its own
        /// children and previous assessments.
        /// </summary>
        private bool SupersedeLandProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, LandPropertiesModel landPropertiesModel, List<LandAppraisalModel> landAppraisalModelList, List<LandOtherImprovementsModel> landOtherImprovementsModelList, List<LandAdjustmentFactorModel> landAdjustmentFactorModelList, List<LandPropertyAssessmentModel> landPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            // The default TransactionScope joins an ambient one when there is one, so the insert's
            // own scope nests here and nothing commits until this Complete.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // This call replaces realPropertiesModel.Id with the new id, which is why the
                // record to cancel arrives separately as realPropertiesId.
                InsertWithLandProperty(realPropertiesModel, landPropertiesModel, landAppraisalModelList, landOtherImprovementsModelList, landAdjustmentFactorModelList, landPropertyAssessmentModelList, previousAssessmentModel);
                // The cancellation runs after the new record is stored; an exception in either
                // step leaves both undone, since neither scope completes.
                CancelPropertyByRPTId(realPropertiesId);

                transactionScope.Complete();
                return true;
            }
        }

        private bool SupersedeBuildingProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, BuildingPropertiesModel buildingPropertiesModel, List<BuildingDetailsModel> buildingDetailsModelList, List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists, List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList, List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // Same two steps as SupersedeLandProperty, using the building insert.
                InsertWithBuildingProperty(realPropertiesModel, buildingPropertiesModel, buildingDetailsModelList, buildingStructuralMaterialsChecklists, buildingAdditionalItemsModelList, buildingPropertyAssessmentModelList, previousAssessmentModel);
                CancelPropertyByRPTId(realPropertiesId);

                transactionScope.Complete();
                return true;
            }
        }

        private bool SupersedeMachineryProperty(int realPropertiesId, RealPropertiesModel realPropertiesModel, MachineryPropertiesModel machineryPropertiesModel, List<PreviousAssessmentModel> previousAssessmentModel, List<MachineryAppraisalModel> machineryAppraisalModelList, List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList)
        {
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // The machinery insert takes previous assessments before the appraisal lists, so
                // the arguments are passed in that order.
                InsertWithMachineryProperty(realPropertiesModel, machineryPropertiesModel, previousAssessmentModel, machineryAppraisalModelList, machineryPropertyAssesmentModelList);
                CancelPropertyByRPTId(realPropertiesId);

                transactionScope.Complete();
                return true;
            }
        }

        /// <summary>
        /// Inserts the row and reads its id back as the newest id of the model's user, inside the
        /// caller's scope, so it sees the uncommitted row.
        /// </summary>
        private int InsertRealProperty(RealPropertiesModel realPropertiesModel)
        {
            Insert(realPropertiesModel);
            // The model's User must be set. The lookup finds the highest id that this user
            // created, which is the row just inserted when the user has made no other insert in
            // between.
            realPropertiesModel.Id = GetLastInsertedID(realPropertiesModel.User.Id);
            return realPropertiesModel.Id;
        }

        /// <summary>
        /// Links and inserts each previous assessment in list order, one statement per item.
        /// </summary>
        private void InsertPreviousAssessments(int rptId, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            // An empty list inserts nothing; a null list throws before any row is written for it.
            foreach (var previousAssessment in previousAssessmentModel)
            {
                // Writes the new id into each of the caller's models before inserting it, so the
                // models keep that id afterwards.
                previousAssessment.RealPropertiesId = rptId;
                _previousAssessment.Insert(previousAssessment);
            }
        }

        private void ReplacePreviousAssessments(int rptId, List<PreviousAssessmentModel> previousAssessmentModel)
        {
            // Delete comes before insert, so the new list replaces the old one instead of adding
            // to it; both steps run in the caller's scope.
            _previousAssessment.DeleteByRptId(rptId);
            InsertPreviousAssessments(rptId, previousAssessmentModel);
        }

        /// <summary>
        /// Parameters shared by Insert and Update. Ids of signatories, users and transaction codes
        /// are sbyte, so they go as SByte; an approved date that is not set is stored as NULL.
        /// </summary>
        private static object[][] RealPropertiesParameters(RealPropertiesModel entity)
        {
            // Every linked model (transaction code, owner, barangay, the three signatories and the
            // user) must be non-null, since their Ids are read here.
            return new object[][]
            {
                new object[] { "@transaction_codes_id", DbType.SByte, entity.TransactionCode.Id },
                new object[] { "@owners_id", DbType.Int32, entity.Owner.Id },
                new object[] { "@barangays_id", DbType.Int16, entity.Barangay.Id },
                new object[] { "@property_kind", DbType.String, entity.PropertyKind },
                new object[] { "@arp_no", DbType.String, entity.ARPNo },
                new object[] { "@pin", DbType.String, entity.PIN },
                new object[] { "@pin_section", DbType.String, entity.PINSection },
                new object[] { "@pin_lot", DbType.String, entity.PINLot },
                new object[] { "@owner_name", DbType.String, entity.OwnerName },
                new object[] { "@owner_address", DbType.String, entity.OwnerAddress },
                new object[] { "@owner_contact", DbType.String, entity.OwnerContact },
                new object[] { "@owner_tin", DbType.String, entity.OwnerTIN },
                new object[] { "@admin_name", DbType.String, entity.AdminName },
                new object[] { "@admin_address", DbType.String, entity.AdminAddress },
                new object[] { "@admin_contact", DbType.String, entity.AdminContact },
                new object[] { "@admin_tin", DbType.String, entity.AdminTIN },
                new object[] { "@street", DbType.String, entity.Street },
                new object[] { "@is_taxable", DbType.Boolean, entity.IsTaxable },
                new object[] { "@is_cancelled", DbType.Boolean, entity.IsCancelled },
                new object[] { "@is_pending", DbType.Boolean, entity.IsPending },
                new object[] { "@effectivity_quarter", DbType.SByte, entity.EffectivityQuarter },
                new object[] { "@effectivity_year", DbType.Int16, entity.EffectivityYear },
                new object[] { "@memoranda", DbType.String, entity.Memoranda },
                new object[] { "@date_of_entry", DbType.DateTime, entity.DateOfEntry },
                new object[] { "@gryear", DbType.Int16, entity.GRYear },
                new object[] { "@appraised_by", DbType.SByte, entity.AppraisedBy.Id },
                new object[] { "@appraised_date", DbType.DateTime, entity.AppraisedDate },
                new object[] { "@recom_approval_by", DbType.SByte, entity.RecommendingApprovalBy.Id },
                new object[] { "@recom_approval_date", DbType.DateTime, entity.RecommendingApprovalDate },
                new object[] { "@approved_by", DbType.SByte, entity.ApprovedBy.Id },
                new object[] { "@approved_date", DbType.DateTime, entity.ApprovedDate },
                new object[] { "@user_id", DbType.SByte, entity.User.Id }
            };
        }

        /// <summary>
        /// Every column of the first row as text; empty when there is no row.
        /// </summary>
        private static Dictionary<string, string> FirstRowToDictionary(DataTable dataTable)
        {
            // Keys are column names, and a DBNull value becomes an empty string.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            if (dataTable.Rows.Count > 0)
            {
                var data = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    dictionary[column.ColumnName] = data[column].ToString();
                }
            }
            return dictionary;
        }

        /// <summary>
        /// SUM over no rows is NULL, which arrives as an empty string and is read as zero.
        /// </summary>
        private static decimal ParseDecimal(string result)
        {
            // decimal.Parse uses the current culture, so the text must use that culture's decimal
            // separator; "2000.50" gives 2000.50m.
            return string.IsNullOrEmpty(result) ? decimal.Zero : decimal.Parse(result);
        }

        #endregion
    }
}
