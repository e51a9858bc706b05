/*
 * Stores land property records in a MySQL database and reads them back, with every statement sent
 * through an injected generic command helper as SQL text plus parameter triples of name, DbType
 * and value. Writes go to the land_properties table. Many reads come from view_land_properties,
 * whose queried columns (owner, barangay, pending and cancelled flags) show it joins the land row
 * with owner and location data. InsertLandProperties and UpdateLandProperties save the parent row
 * and then its four child collections inside one TransactionScope, stamping each child with the
 * parent's id first. Searches wrap the text in % wildcards, and single-row lookups flatten the
 * first row into a string dictionary.
 */
using System.Data;
using System.Transactions;
using MySql.Data.MySqlClient;
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

namespace RPMS.Data;

/// <summary>
/// Implements ILandProperties. Instances hold no state beyond their injected collaborators, so each
/// call builds its own query and parameters.
/// </summary>
public class LandPropertiesRepository : ILandProperties
{

    /// <summary>
    /// Runs every SQL statement in this class. Parameters go in as arrays of three items: the
    /// placeholder name, its DbType and the value.
    /// </summary>
    private readonly IDbGenericCommands _dbGenericCommands;
    /// <summary>
    /// This and the next three child repositories are used only by InsertLandProperties and
    /// UpdateLandProperties, which set each child model's LandProperties link to the parent id
    /// before calling Insert.
    /// </summary>
    private readonly ILandAppraisal _landAppraisal;
    private readonly ILandOtherImprovements _landOtherImprovements;
    private readonly ILandAdjustmentFactor _landAdjustmentFactor;
    private readonly ILandPropertyAssessment _landPropertyAssessment;
    private readonly IPreviousAssessment _previousAssessment;

    /// <summary>
    /// Target of every insert and update here, and read directly by GetRecordByID, GetLandSketch
    /// and GetLastInsertedIdByRptId.
    /// </summary>
    private const string tableName = "land_properties";
    /// <summary>
    /// Read-only source for the search and view lookups. It carries columns such as owner_name,
    /// is_pending and is_cancelled that the land_properties queries never touch.
    /// </summary>
    private const string viewLandProperties = "view_land_properties";

    public LandPropertiesRepository(IDbGenericCommands dbGenericCommand, ILandAppraisal landAppraisal, ILandOtherImprovements landOtherImprovements, ILandAdjustmentFactor landAdjustmentFactor, ILandPropertyAssessment landPropertyAssessment, IPreviousAssessment previousAssessment)
    {
        _dbGenericCommands = dbGenericCommand;
        _landAppraisal = landAppraisal;
        _landOtherImprovements = landOtherImprovements;
        _landAdjustmentFactor = landAdjustmentFactor;
        _landPropertyAssessment = landPropertyAssessment;
        _previousAssessment = previousAssessment;
    }

    public int CountRecords()
    {
        throw new NotImplementedException();
    }

    public bool Delete(List<LandPropertiesModel> entityList)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Reads one land_properties row by id into a fixed set of thirteen keys.
    /// </summary>
    public Dictionary<string, string> GetRecordByID(int Id)
    {
        // Every key is preset to null, so a missing row still returns all thirteen keys. A found
        // row turns a NULL column into "" because DBNull.ToString() is empty. A caller can
        // therefore tell "no row" (null) from "empty column" ("").
        Dictionary<string, string> values = new Dictionary<string, string>
        {
            { "id", null },
            { "real_properties_id", null },
            { "land_restrictions_id", null },
            { "title_cert", null },
            { "title_cert_date", null },
            { "survey_no", null },
            { "lot_no", null },
            { "block_no", null },
            { "boundary_north", null },
            { "boundary_east", null },
            { "boundary_south", null },
            { "boundary_west", null },
            { "sketch", null }
        };

        try
        {
            object[][] parameters = new object[][]
            {
                new object[] {"@id",  DbType.Int32, Id}
            };

            string query = $"SELECT * FROM {tableName} WHERE id = @id";

            using DataTable dataTable = _dbGenericCommands.ExecuteReader(query, parameters);
            {
                // No match returns the preset dictionary untouched, with every value null.
                if (dataTable.Rows.Count < 1) return values;

                // Only row 0 is read. Each column is converted with ToString, so dates and numbers
                // arrive as text in the current culture's format.
                values["id"] = dataTable.Rows[0]["id"].ToString();
                values["real_properties_id"] = dataTable.Rows[0]["real_properties_id"].ToString();
                values["land_restrictions_id"] = dataTable.Rows[0]["land_restrictions_id"].ToString();
                values["title_cert"] = dataTable.Rows[0]["title_cert"].ToString();
                values["title_cert_date"] = dataTable.Rows[0]["title_cert_date"].ToString();
                values["survey_no"] = dataTable.Rows[0]["survey_no"].ToString();
                values["lot_no"] = dataTable.Rows[0]["lot_no"].ToString();
                values["block_no"] = dataTable.Rows[0]["block_no"].ToString();
                values["boundary_north"] = dataTable.Rows[0]["boundary_north"].ToString();
                values["boundary_east"] = dataTable.Rows[0]["boundary_east"].ToString();
                values["boundary_south"] = dataTable.Rows[0]["boundary_south"].ToString();
                values["boundary_west"] = dataTable.Rows[0]["boundary_west"].ToString();
                // The sketch column holds bytes, since Insert binds it as DbType.Binary and
                // GetLandSketch casts it to byte[]. ToString on a byte array gives its type name,
                // not the image, so use GetLandSketch for the actual bytes.
                values["sketch"] = dataTable.Rows[0]["sketch"].ToString();
            };
        }
        catch (Exception)
        {
            throw;
        }

        return values;
    }

    public DataTable GetRecords()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Returns up to 30 summary rows from the view whose owner, ARP number, PIN, title, survey,
    /// lot, block or administrator column contains the search text.
    /// </summary>
    public DataTable GetRecordsBySearch(string searchText)
    {
        try
        {
            // Wrapping in % turns LIKE into a substring match. For example "12" becomes "%12%" and
            // matches lot_no "A-120". An empty search text gives "%%", which matches every
            // non-null value. A % or _ typed by the user acts as a wildcard too.
            object[][] parameters = new object[][]
            {
                new object[] {"@searchText",  DbType.String, "%" + searchText + "%"},
                new object[] {"@complete_arp_no",  DbType.String, "%" + searchText + "%"},
                new object[] {"@pin",  DbType.String, "%" + searchText + "%"},
                new object[] {"@title_cert",  DbType.String, "%" + searchText + "%"},
                new object[] {"@admin_name",  DbType.String, "%" + searchText + "%"},
                new object[] {"@lot_no",  DbType.String, "%" + searchText + "%"},
                new object[] {"@survey_no",  DbType.String, "%" + searchText + "%"},
                new object[] {"@block_no",  DbType.String, "%" + searchText + "%"}
            };

            // Every LIKE uses the same @searchText placeholder. There is no ORDER BY, so the
            // server decides which 30 rows come back when more match.
            string query = $"SELECT real_properties_id, land_properties_id, owners_id, owner_name, complete_arp_no, pin, title_cert, survey_no, lot_no, block_no, admin_name, barangay_name, owner_type FROM {viewLandProperties} WHERE owner_name LIKE @searchText OR complete_arp_no LIKE @searchText OR pin LIKE @searchText OR title_cert LIKE @searchText OR survey_no LIKE @searchText OR lot_no LIKE @searchText OR block_no LIKE @searchText OR admin_name LIKE @searchText LIMIT 30";
            DataTable dataTable = new();

            // The helper fills the fresh DataTable and returns it.
            return _dbGenericCommands.FillWithParameters(query, dataTable, parameters);
        }
        catch (Exception)
        {
            throw;
        }
    }

    public bool IdExist(int id)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Inserts one land_properties row. entity.RealProperties must be non-null, because its Id is
    /// read while the parameters are built.
    /// </summary>
    public bool Insert(LandPropertiesModel entity)
    {
        // The id column is left out of the insert so the database supplies it. Callers that need
        // it afterwards use GetLastInsertedIdByRptId.
        object[][] parameters = new object[][]
        {
            new object[] {"@real_properties_id", DbType.Int32, entity.RealProperties.Id },
            new object[] { "@land_restrictions_id", DbType.SByte, entity.RestrictionId },
            new object[] { "@title_cert", DbType.String, entity.TitleCertificate },
            new object[] { "@title_cert_date", DbType.DateTime, entity.TitleCertificateDate },
            new object[] { "@survey_no", DbType.String, entity.SurveyNo },
            new object[] { "@lot_no", DbType.String, entity.LotNo },
            new object[] { "@block_no", DbType.String, entity.BlockNo },
            new object[] { "@boundary_north", DbType.String, entity.BoundaryNorth },
            new object[] { "@boundary_east", DbType.String, entity.BoundaryEast },
            new object[] { "@boundary_south", DbType.String, entity.BoundarySouth },
            new object[] { "@boundary_west", DbType.String, entity.BoundaryWest },
            new object[] { "@sketch", DbType.Binary, entity.Sketch },
        };

        string query = $"INSERT INTO {tableName} (real_properties_id, land_restrictions_id, title_cert, title_cert_date, survey_no, lot_no, block_no, boundary_north, boundary_east, boundary_south, boundary_west, sketch) VALUES (@real_properties_id, @land_restrictions_id, @title_cert, @title_cert_date, @survey_no, @lot_no, @block_no, @boundary_north, @boundary_east, @boundary_south, @boundary_west, @sketch)";
        // Returns whatever the helper reports for the non-query.
        return _dbGenericCommands.ExecuteNonQuery(query, parameters);
    }

    /// <summary>
    /// Saves a new land property with its appraisal, other-improvement, adjustment-factor and
    /// assessment rows as one unit.
    /// </summary>
    public bool InsertLandProperties(LandPropertiesModel landPropertiesModel, List<LandAppraisalModel> landAppraisalModelList, List<LandOtherImprovementsModel> landOtherImprovementsModelList, List<LandAdjustmentFactorModel> landAgriculturalAdjustmentFactorModelList, List<LandPropertyAssessmentModel> landPropertyAssessmentModelList)
    {

        // The using declaration disposes the scope when the method exits. If any insert throws
        // first, Complete is never reached, and commands whose connections enlisted in the ambient
        // transaction are not committed.
        using var scope = new TransactionScope();
        // The parent row must exist before the loops below, because every child looks up the new
        // parent id by its real property id.
        Insert(landPropertiesModel);

        // The new row's id is not returned by Insert, so the real property id is the key used to
        // find it again.
        int rptId = landPropertiesModel.RealProperties.Id;
        foreach (var appraisalModel in landAppraisalModelList)
        {
            // GetLastInsertedIdByRptId returns MAX(id) among land rows for this real property. It
            // yields the row just inserted as long as that row has the highest id. For example, if
            // real property 7 already had land row 12 and the insert made row 15, every child gets
            // 15. The lookup runs once per child row, so three appraisals cost three queries.
            appraisalModel.LandProperties = new LandPropertiesModel { Id = GetLastInsertedIdByRptId(rptId) };
            _landAppraisal.Insert(appraisalModel);
        }

        foreach (var improvementsModel in landOtherImprovementsModelList)
        {
            // Same parent-id lookup as above, repeated for every improvement row.
            improvementsModel.LandProperties = new LandPropertiesModel { Id = GetLastInsertedIdByRptId(rptId) };
            _landOtherImprovements.Insert(improvementsModel);
        }

        foreach (var adjustmentFactorModel in landAgriculturalAdjustmentFactorModelList)
        {
            // Same lookup, for each adjustment-factor row.
            adjustmentFactorModel.LandProperties = new LandPropertiesModel { Id = GetLastInsertedIdByRptId(rptId) };
            _landAdjustmentFactor.Insert(adjustmentFactorModel);
        }

        foreach (var propertyAssessmentModel in landPropertyAssessmentModelList)
        {
            // Same lookup, for each assessment row. The scope is completed only after all four
            // lists have been inserted.
            propertyAssessmentModel.LandProperties = new LandPropertiesModel { Id = GetLastInsertedIdByRptId(rptId) };
            _landPropertyAssessment.Insert(propertyAssessmentModel);
        }

        // Complete the transaction to commit it
        scope.Complete();

        // If all inserts succeed, return true
        return true;
    }

    /// <summary>
    /// Overwrites the editable columns of the row matched by entity.Id. real_properties_id is
    /// absent from SET, so this method never moves a land property to another real property.
    /// </summary>
    public bool Update(LandPropertiesModel entity)
    {
        try
        {
            object[][] parameters = new object[][]
            {
                new object[] { "@id", DbType.Int32, entity.Id },
                new object[] { "@land_restrictions_id", DbType.SByte, entity.RestrictionId },
                new object[] { "@title_cert", DbType.String, entity.TitleCertificate },
                new object[] { "@title_cert_date", DbType.DateTime, entity.TitleCertificateDate },
                new object[] { "@survey_no", DbType.String, entity.SurveyNo },
                new object[] { "@lot_no", DbType.String, entity.LotNo },
                new object[] { "@block_no", DbType.String, entity.BlockNo },
                new object[] { "@boundary_north", DbType.String, entity.BoundaryNorth },
                new object[] { "@boundary_east", DbType.String, entity.BoundaryEast },
                new object[] { "@boundary_south", DbType.String, entity.BoundarySouth },
                new object[] { "@boundary_west", DbType.String, entity.BoundaryWest },
                new object[] { "@sketch", DbType.Binary, entity.Sketch },
            };

            string query = $"UPDATE {tableName} SET land_restrictions_id = @land_restrictions_id, title_cert = @title_cert, title_cert_date = @title_cert_date, survey_no = @survey_no, lot_no = @lot_no, block_no = @block_no, boundary_north = @boundary_north, boundary_east = @boundary_east, boundary_south = @boundary_south, boundary_west = @boundary_west, sketch = @sketch WHERE id = @id";
            return _dbGenericCommands.ExecuteNonQuery(query, parameters);
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// Replaces a land property and all four child collections, using the parent's existing id
    /// throughout instead of looking it up.
    /// </summary>
    public bool UpdateLandProperties(LandPropertiesModel landPropertiesModel, List<LandAppraisalModel> landAppraisalModelList, List<LandOtherImprovementsModel> landOtherImprovementsModelList, List<LandAdjustmentFactorModel> landAgriculturalAdjustmentFactorModelList, List<LandPropertyAssessmentModel> landPropertyAssessmentModelList)
    {
        try
        {

            // As in InsertLandProperties, an exception before Complete leaves the scope
            // uncommitted when it is disposed at method exit.
            using var scope = new TransactionScope();
            // The parent update runs first. Then each child set is cleared by
            // DeleteByLandPropertiesID and rebuilt from its list, so an empty list leaves that
            // child set with only what the delete left behind.
            Update(landPropertiesModel);

            _landAppraisal.DeleteByLandPropertiesID(landPropertiesModel.Id);
            foreach (var appraisalModel in landAppraisalModelList)
            {
                // The id is already known here, so each child is linked directly and no MAX(id)
                // query is needed.
                appraisalModel.LandProperties = new LandPropertiesModel { Id = landPropertiesModel.Id };
                _landAppraisal.Insert(appraisalModel);
            }

            // Same delete-then-insert sequence, for other improvements.
            _landOtherImprovements.DeleteByLandPropertiesID(landPropertiesModel.Id);
            foreach (var improvementsModel in landOtherImprovementsModelList)
            {
                improvementsModel.LandProperties = new LandPropertiesModel { Id = landPropertiesModel.Id };
                _landOtherImprovements.Insert(improvementsModel);
            }

            // Same delete-then-insert sequence, for adjustment factors.
            _landAdjustmentFactor.DeleteByLandPropertiesID(landPropertiesModel.Id);
            foreach (var adjustmentFactorModel in landAgriculturalAdjustmentFactorModelList)
            {
                adjustmentFactorModel.LandProperties = new LandPropertiesModel { Id = landPropertiesModel.Id };
                _landAdjustmentFactor.Insert(adjustmentFactorModel);
            }

            // Same delete-then-insert sequence, for assessments. Complete runs only after all four
            // have been rebuilt.
            _landPropertyAssessment.DeleteByLandPropertiesID(landPropertiesModel.Id);
            foreach (var propertyAssessmentModel in landPropertyAssessmentModelList)
            {
                propertyAssessmentModel.LandProperties = new LandPropertiesModel { Id = landPropertiesModel.Id };
                _landPropertyAssessment.Insert(propertyAssessmentModel);
            }

            // Complete the transaction to commit it
            scope.Complete();

            // If all inserts succeed, return true
            return true;
        }
        catch (Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// Returns the highest land_properties id recorded for a real property. Example: rows 12 and 15
    /// for real property 7 give 15.
    /// </summary>
    public int GetLastInsertedIdByRptId(int rptId)
    {
        object[][] parameters = new object[][]
        {
            new object[] {"@real_properties_id", DbType.Int32, rptId },
        };

        string query = $"SELECT MAX(id) FROM {tableName} WHERE real_properties_id = @real_properties_id";
        // ExecuteScalar returns text here. When no row matches, MAX yields NULL, and int.Parse
        // throws if that comes back as null or empty text.
        return int.Parse(_dbGenericCommands.ExecuteScalar(query, parameters));
    }

    /// <summary>
    /// Copies every column of the first view row for a real property into a dictionary keyed by
    /// column name, or returns an empty dictionary when none match.
    /// </summary>
    public Dictionary<string, string> GetViewRecordByRealPropertiesId(int realPropertiesID)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();

        object[][] parameters = new object[][]
        {
            new object[] {"@real_properties_id", DbType.Int32, realPropertiesID}
        };

        // Names the view literally, the same one viewLandProperties holds.
        string query = "SELECT * FROM view_land_properties WHERE real_properties_id = @real_properties_id";

        // query all land properties
        DataTable landPropertiesDataTable = _dbGenericCommands.ExecuteReader(query, parameters);
        // With no ORDER BY, a real property that has several land rows contributes whichever row
        // the server returns first.
        if (landPropertiesDataTable.Rows.Count > 0)
        {
            DataRow dataRow = landPropertiesDataTable.Rows[0];
            // Loop through each column in the DataTable
            foreach (DataColumn column in landPropertiesDataTable.Columns)
            {
                // Add column name and value to the dictionary
                values[column.ColumnName] = dataRow[column].ToString();
            }

            return values;
        }
        else
        {
            // No rows means no keys at all, unlike GetRecordByID, which keeps its fixed keys with
            // null values.
            return values;
        }

    }

    /// <summary>
    /// Returns the stored sketch bytes for a land property id, or null when the column is empty.
    /// </summary>
    public byte[] GetLandSketch(int landPropertiesID)
    {
        object[][] parameters = new object[][]
        {
            new object[] { "@id", DbType.Int32, landPropertiesID}
        };
        string query = $"SELECT sketch FROM land_properties WHERE id = @id";
        // The id must exist, because Rows[0] below throws IndexOutOfRangeException on an empty
        // result.
        using var result = _dbGenericCommands.ExecuteReader(query, parameters);
        var sketch = result.Rows[0]["sketch"];
        // A NULL sketch arrives as DBNull, whose ToString is "", so null is returned. A byte
        // array's ToString is "System.Byte[]", which is not blank, so the value falls through to
        // the cast.
        if (string.IsNullOrWhiteSpace(sketch.ToString()))
        {
            return null;
        }
        return (byte[])sketch;
    }

    /// <summary>
    /// Searches non-pending view rows across owner, administrator, ARP, PIN, memoranda and land
    /// identification columns, returning at most 30.
    /// </summary>
    public DataTable GetViewRecordsBySearch(string searchText)
    {
        object[][] parameters = new object[][]
        {
            new object[] {"@searchText",  DbType.String, "%" + searchText + "%"}
        };

        // The parentheses around the OR chain matter. Without them AND binds tighter than OR, and
        // a pending row could match through any LIKE after the first.
        string query = $"SELECT * FROM {viewLandProperties} WHERE is_pending = 0 AND (complete_arp_no LIKE @searchText OR pin LIKE @searchText OR owner_name LIKE @searchText OR owner_address LIKE @searchText OR owner_contact LIKE @searchText OR owner_tin LIKE @searchText OR admin_name LIKE @searchText OR admin_name LIKE @searchText OR admin_contact LIKE @searchText OR admin_tin LIKE @searchText OR memoranda LIKE @searchText OR owner_type LIKE @searchText OR title_cert LIKE @searchText OR survey_no LIKE @searchText OR lot_no LIKE @searchText OR block_no LIKE @searchText) LIMIT 30";
        DataTable dataTable = new();

        return _dbGenericCommands.FillWithParameters(query, dataTable, parameters);
    }

    /// <summary>
    /// Same search as GetViewRecordsBySearch, but it also requires is_cancelled to equal the flag
    /// passed in.
    /// </summary>
    public DataTable GetViewRecordsBy_Search_And_IsCancelled(string searchText, bool isCancelled)
    {
        object[][] parameters = new object[][]
        {
            new object[] {"@searchText",  DbType.String, "%" + searchText + "%"},
            new object[] {"@is_cancelled",  DbType.Boolean, isCancelled}
        };

        // The bool is bound as DbType.Boolean and compared against is_cancelled. Pending rows are
        // still excluded and the result stays capped at 30.
        string query = $"SELECT * FROM {viewLandProperties} WHERE (complete_arp_no LIKE @searchText OR pin LIKE @searchText OR owner_name LIKE @searchText OR owner_address LIKE @searchText OR owner_contact LIKE @searchText OR owner_tin LIKE @searchText OR admin_name LIKE @searchText OR admin_name LIKE @searchText OR admin_contact LIKE @searchText OR admin_tin LIKE @searchText OR memoranda LIKE @searchText OR owner_type LIKE @searchText OR title_cert LIKE @searchText OR survey_no LIKE @searchText OR lot_no LIKE @searchText OR block_no LIKE @searchText) AND is_cancelled = @is_cancelled AND is_pending = 0 LIMIT 30";
        DataTable dataTable = new();

        return _dbGenericCommands.FillWithParameters(query, dataTable, parameters);
    }

    /// <summary>
    /// Builds a dictionary of named view columns for one land property id.
    /// </summary>
    public Dictionary<string, string> GetViewRecordByLandPropertiesId(int landPropertyId)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        try
        {
            object[][] parameters = new object[][]
            {
                new object[] {"@land_properties_id",  DbType.Int32, landPropertyId}
            };

            string query = $"SELECT * FROM {viewLandProperties} WHERE land_properties_id = @land_properties_id";

            using DataTable dataTable = _dbGenericCommands.ExecuteReader(query, parameters);
            {
                // No match returns an empty dictionary, not one with preset keys.
                if (dataTable.Rows.Count < 1) return values;

                // Add throws on a duplicate key, and the row indexer throws if the view lacks a
                // named column. Adding a column here therefore needs a distinct key that exists in
                // the view.
                values.Add("transaction_codes_id", dataTable.Rows[0]["transaction_codes_id"].ToString());
                values.Add("owners_id", dataTable.Rows[0]["owners_id"].ToString());
                values.Add("barangays_id", dataTable.Rows[0]["barangays_id"].ToString());
                values.Add("arp_no", dataTable.Rows[0]["arp_no"].ToString());
                values.Add("complete_arp_no", dataTable.Rows[0]["complete_arp_no"].ToString());
                values.Add("pin", dataTable.Rows[0]["pin"].ToString());
                values.Add("owner_name", dataTable.Rows[0]["owner_name"].ToString());
                values.Add("owner_address", dataTable.Rows[0]["owner_address"].ToString());
                values.Add("owner_contact", dataTable.Rows[0]["owner_contact"].ToString());
                values.Add("owner_tin", dataTable.Rows[0]["owner_tin"].ToString());
                values.Add("admin_name", dataTable.Rows[0]["admin_name"].ToString());
                values.Add("admin_address", dataTable.Rows[0]["admin_address"].ToString());
                values.Add("admin_contact", dataTable.Rows[0]["admin_contact"].ToString());
                values.Add("admin_tin", dataTable.Rows[0]["admin_tin"].ToString());
                values.Add("street", dataTable.Rows[0]["street"].ToString());
                values.Add("is_taxable", dataTable.Rows[0]["is_taxable"].ToString());
                values.Add("effectivity_quarter", dataTable.Rows[0]["effectivity_quarter"].ToString());
                values.Add("effectivity_year", dataTable.Rows[0]["effectivity_year"].ToString());
                values.Add("memoranda", dataTable.Rows[0]["memoranda"].ToString());
                values.Add("date_of_entry", dataTable.Rows[0]["date_of_entry"].ToString());
                values.Add("gryear", dataTable.Rows[0]["gryear"].ToString());
                values.Add("appraised_by", dataTable.Rows[0]["appraised_by"].ToString());
                values.Add("appraised_date", dataTable.Rows[0]["appraised_date"].ToString());
                values.Add("recom_approval_by", dataTable.Rows[0]["recom_approval_by"].ToString());
                values.Add("recom_approval_date", dataTable.Rows[0]["recom_approval_date"].ToString());
                values.Add("approved_by", dataTable.Rows[0]["approved_by"].ToString());
                values.Add("approved_date", dataTable.Rows[0]["approved_date"].ToString());
                values.Add("is_cancelled", dataTable.Rows[0]["is_cancelled"].ToString());
                values.Add("created_at", dataTable.Rows[0]["created_at"].ToString());
                values.Add("created_by", dataTable.Rows[0]["created_by"].ToString());
                values.Add("updated_at", dataTable.Rows[0]["updated_at"].ToString());
                values.Add("updated_by", dataTable.Rows[0]["updated_by"].ToString());
                values.Add("transaction_code", dataTable.Rows[0]["transaction_code"].ToString());
                values.Add("transaction", dataTable.Rows[0]["transaction"].ToString());
                values.Add("owner_types_id", dataTable.Rows[0]["owner_types_id"].ToString());
                values.Add("owner_type_code", dataTable.Rows[0]["owner_type_code"].ToString());
                values.Add("owner_type", dataTable.Rows[0]["owner_type"].ToString());
                values.Add("real_owner_name", dataTable.Rows[0]["real_owner_name"].ToString());
                values.Add("municipalities_id", dataTable.Rows[0]["municipalities_id"].ToString());
                values.Add("barangay_code", dataTable.Rows[0]["barangay_code"].ToString());
                values.Add("barangay_name", dataTable.Rows[0]["barangay_name"].ToString());
                values.Add("is_poblacion", dataTable.Rows[0]["is_poblacion"].ToString());
                values.Add("municipality_code", dataTable.Rows[0]["municipality_code"].ToString());
                values.Add("municipality_name", dataTable.Rows[0]["municipality_name"].ToString());
                values.Add("province_code", dataTable.Rows[0]["province_code"].ToString());
                values.Add("province_name", dataTable.Rows[0]["province_name"].ToString());
                values.Add("land_properties_id", dataTable.Rows[0]["land_properties_id"].ToString());
                values.Add("land_restrictions_id", dataTable.Rows[0]["land_restrictions_id"].ToString());
                values.Add("restriction", dataTable.Rows[0]["restriction"].ToString());
                values.Add("title_cert", dataTable.Rows[0]["title_cert"].ToString());
                values.Add("title_cert_date", dataTable.Rows[0]["title_cert_date"].ToString());
                values.Add("survey_no", dataTable.Rows[0]["survey_no"].ToString());
                values.Add("lot_no", dataTable.Rows[0]["lot_no"].ToString());
                values.Add("block_no", dataTable.Rows[0]["block_no"].ToString());
                values.Add("boundary_north", dataTable.Rows[0]["boundary_north"].ToString());
                values.Add("boundary_east", dataTable.Rows[0]["boundary_east"].ToString());
                values.Add("boundary_south", dataTable.Rows[0]["boundary_south"].ToString());
                values.Add("boundary_west", dataTable.Rows[0]["boundary_west"].ToString());
                // As in GetRecordByID, this is the byte array's ToString text, not the image
                // itself.
                values.Add("sketch", dataTable.Rows[0]["sketch"].ToString());
            };
        }
        catch (Exception)
        {
            throw;
        }

        return values;
    }

    /// <summary>
    /// Returns every active land property in one barangay for one gryear value, with no row cap.
    /// </summary>
    public DataTable GetViewRecordsPerBarangay(short brgyId, short grYear)
    {
        object[][] parameters = new object[][]
        {
            new object[] {"@barangays_id",  DbType.Int16, brgyId},
            new object[] {"@gryear",  DbType.Int16, grYear}
        };

        // Cancelled and pending rows are excluded, so only rows with both flags at 0 appear.
        string query = $"SELECT * FROM {viewLandProperties} WHERE is_cancelled = 0 AND is_pending = 0 AND barangays_id = @barangays_id AND gryear = @gryear";
        DataTable dataTable = new();

        return _dbGenericCommands.FillWithParameters(query, dataTable, parameters);
    }

    /// <summary>
    /// Searches pending view rows whose transaction_codes_id is 1, using the same wildcard column
    /// list as the other view searches.
    /// </summary>
    public DataTable GetViewPendingRealPropertiesSubdivisionBySearch(string txtSerach)
    {
        object[][] parameters = new object[][]
        {
            new object[] {"@searchText",  DbType.String, "%" + txtSerach + "%"},
        };

        // is_pending = 1 is the reverse of the regular searches, so only pending rows match,
        // capped at 30.
        string query = $"SELECT * FROM {viewLandProperties} WHERE is_pending = 1 AND transaction_codes_id = 1 AND (complete_arp_no LIKE @searchText OR pin LIKE @searchText OR owner_name LIKE @searchText OR owner_address LIKE @searchText OR owner_contact LIKE @searchText OR owner_tin LIKE @searchText OR admin_name LIKE @searchText OR admin_name LIKE @searchText OR admin_contact LIKE @searchText OR admin_tin LIKE @searchText OR memoranda LIKE @searchText OR owner_type LIKE @searchText OR title_cert LIKE @searchText OR survey_no LIKE @searchText OR lot_no LIKE @searchText OR block_no LIKE @searchText) LIMIT 30";
        DataTable dataTable = new();

        return _dbGenericCommands.FillWithParameters(query, dataTable, parameters);
    }

    /// <summary>
    /// Same as the method above, but with transaction_codes_id 2 in place of 1.
    /// </summary>
    public DataTable GetViewPendingRealPropertiesConsolidationBySearch(string txtSerach)
    {
        object[][] parameters = new object[][]
        {
            new object[] {"@searchText",  DbType.String, "%" + txtSerach + "%"},
        };

        string query = $"SELECT * FROM {viewLandProperties} WHERE is_pending = 1 AND transaction_codes_id = 2 AND (complete_arp_no LIKE @searchText OR pin LIKE @searchText OR owner_name LIKE @searchText OR owner_address LIKE @searchText OR owner_contact LIKE @searchText OR owner_tin LIKE @searchText OR admin_name LIKE @searchText OR admin_name LIKE @searchText OR admin_contact LIKE @searchText OR admin_tin LIKE @searchText OR memoranda LIKE @searchText OR owner_type LIKE @searchText OR title_cert LIKE @searchText OR survey_no LIKE @searchText OR lot_no LIKE @searchText OR block_no LIKE @searchText) LIMIT 30";
        DataTable dataTable = new();

        return _dbGenericCommands.FillWithParameters(query, dataTable, parameters);
    }

    /// <summary>
    /// Same filter as the 30-row GetViewRecordsBySearch, but the caller chooses the row cap.
    /// </summary>
    public DataTable GetViewRecordsBySearch(string searchText, int rowLimit)
    {
        object[][] parameters = new object[][]
        {
            new object[] {"@searchText",  DbType.String, "%" + searchText + "%"},
            new object[] {"@row_limit",  DbType.Int32, rowLimit}
        };

        // The cap is passed as the @row_limit parameter, not written into the SQL text.
        string query = $"SELECT * FROM {viewLandProperties} WHERE is_pending = 0 AND (complete_arp_no LIKE @searchText OR pin LIKE @searchText OR owner_name LIKE @searchText OR owner_address LIKE @searchText OR owner_contact LIKE @searchText OR owner_tin LIKE @searchText OR admin_name LIKE @searchText OR admin_name LIKE @searchText OR admin_contact LIKE @searchText OR admin_tin LIKE @searchText OR memoranda LIKE @searchText OR owner_type LIKE @searchText OR title_cert LIKE @searchText OR survey_no LIKE @searchText OR lot_no LIKE @searchText OR block_no LIKE @searchText) LIMIT @row_limit";

        return _dbGenericCommands.FillWithParameters(query, new DataTable(), parameters);
    }

    /// <summary>
    /// Adds up land_appraisal areas for all land properties whose real property lies in the given
    /// barangay.
    /// </summary>
    public decimal SumTotalLandArea(int barangayId)
    {
        object[][] parameters = new object[][]
        {
            new object[] {"@barangays_id",  DbType.Int16, barangayId},
        };

        // A land property contributes once per appraisal row, and one without appraisal rows adds
        // nothing. No cancelled or pending filter is applied here.
        string query = $"SELECT SUM(la.area) FROM real_properties as rp JOIN land_properties as lp on rp.id = lp.real_properties_id JOIN land_appraisal as la on lp.id = la.land_properties_id where rp.barangays_id = @barangays_id";
        var result = _dbGenericCommands.ExecuteScalar(query, parameters);

        // SUM over no rows is NULL, so a barangay without appraisals returns 0. Otherwise the text
        // is parsed. For example, areas 120.5 and 79.5 give "200.0", which becomes 200.0.
        if (string.IsNullOrEmpty(result))
            return decimal.Zero;

        return decimal.Parse(result);
    }
}
