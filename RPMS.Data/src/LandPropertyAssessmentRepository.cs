#region Using namespaces used by this file.

using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

using System;
using System.Collections.Generic;
using System.Data;

#endregion


namespace RPMS.Data;



/// <summary>
/// Repository class for the 'landPropertyAssessment' database entity.
/// </summary>
internal class LandPropertyAssessmentRepository : ILandPropertyAssessment
{

	#region Private, hard-coded values governing the generic functionality of this class.

	/// <summary>
	/// The LandPropertyAssessment table name.
	/// </summary>
	private const string tableName = "land_property_assessment";

	/// <summary>
	/// The table name.
	/// </summary>
	private const string viewTableName = "view_land_property_assessment";

	/// <summary>
	/// The View LandProperties table name.
	/// </summary>
	private const string viewLandProperties = "view_land_properties";

	#endregion


	#region Private data members

	/// <summary>
	/// Stores the inversion of control instantiation of the 'MySqlGenericCommands' class.
	/// </summary>
	private MySqlGenericCommands mySqlGenericCommands;
	#endregion


	#region Constructor

	/// <summary>
	/// Initializes the LandPropertyAssessmentRepository instance with the <paramref name="mySqlGenericCommands"/> passed.
	/// </summary>
	/// <param name="mySqlGenericCommands">The MySqlGenericCommands object containing MySql database connection object having SendMySqlCommand object, with connection to the MySql database and commands to be executed.</param>
	public LandPropertyAssessmentRepository(MySqlGenericCommands mySqlGenericCommands)
	{
		this.mySqlGenericCommands = mySqlGenericCommands;
	}

	#endregion




	#region Public methods.




	/// <summary>
	/// Implementation of the ILandPropertyAssessment interface function, will insert the <paramref name="entity"/> into its parent DataSource and returns true if the insert was successful; otherwise, will return false.
	/// </summary>
	/// <param name="entity">An object of LandPropertyAssessmentModel with the required key value pairs used for inserting a new record.</param>
	/// <returns>Will return true if the insert was successful; otherwise, will return false.</returns>
	public bool Insert(LandPropertyAssessmentModel entity)
	{
		// Each row is a name, a DbType and a value, in that order. The two level and
		// classification ids are sent as SByte, so their values must fit in -128..127.
		object[][] mySqlParameters = {
			new object[] {"@land_properties_id", DbType.Int32, entity.LandProperties.Id},
			new object[] {"@land_assessment_level_id", DbType.SByte, entity.LandAssesmentLevel.Id},
			new object[] {"@classification_codes_id", DbType.SByte, entity.ClassificationCode.Id},
			new object[] {"@market_value", DbType.Decimal, entity.MarketValue},
			new object[] {"@assessed_value", DbType.Decimal, entity.AssessedValue}
		};

		// The table name is a compile-time constant, so only the values pass through parameters.
		string sqlCommand = $"INSERT INTO {tableName} " +
							$"(land_properties_id, land_assessment_level_id, classification_codes_id, market_value, assessed_value) " +
							$"VALUES (@land_properties_id, @land_assessment_level_id, @classification_codes_id, @market_value, @assessed_value);";

		return mySqlGenericCommands.ExecuteNonQuery(sqlCommand, mySqlParameters);
	}





	/// <summary>
	/// Implementation of the ILandPropertyAssessment interface function, will retrieve all data from the Viewtable based on the land properties id and return them in a DataTable object.
	/// </summary>
	/// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a DataTable object.</returns>
	public DataTable GetViewRecordsByLandPropertiesID(int landPropertiesID)
	{
		object[][] mySqlParameters = {
			new object[] {"@land_properties_id", DbType.Int32, landPropertiesID}
		};

		// Matches every assessment row of one land property. An id with no rows gives an empty
		// table, not null.
		string sqlCommand = $"SELECT * " +
		                    $"FROM {viewTableName} " +
		                    $"WHERE land_properties_id = @land_properties_id";

		return mySqlGenericCommands.FillWithParameters(sqlCommand, new DataTable(), mySqlParameters);
	}





    /// <summary>
    /// Implementation of the ILandPropertyAssessment interface function, will retrieve the assessment summary grouped by actual use based on the land properties id and return them in a DataTable object.
    /// </summary>
    /// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a DataTable object.</returns>
    public DataTable GetAssessmentSummary(int landPropertiesID)
	{
		try
		{
			object[][] mySqlParameters = {
				new object[] {"@land_properties_id", DbType.Int32, landPropertiesID}
			};


			// The LEFT JOIN keeps use codes that have no appraisal rows. For those,
			// classification_code is null and the summed area is null.
			string sqlCommand = $"SELECT vla.classification_code, SUM(vla.area) AS area, vlpa.market_value, " +
			                    $"vlpa.actual_use_code, vlpa.assessment_level_percentage, vlpa.assessed_value " +
			                    $"FROM view_land_property_assessment AS vlpa " +
			                    $"LEFT JOIN view_land_appraisal AS vla " +
			                    $"ON vla.actual_use_codes_id = vlpa.actual_use_codes_id " +
			                    $"AND vla.land_properties_id = vlpa.land_properties_id " +
			                    $"WHERE vlpa.land_properties_id = @land_properties_id " +
			                    $"GROUP BY vlpa.actual_use_codes_id";

			return mySqlGenericCommands.FillWithParameters(sqlCommand, new DataTable(), mySqlParameters);
		}
		catch (Exception)
		{
			throw;
		}
	}



    /// <summary>
    /// Implementation of the ILandPropertyAssessment interface function, will delete the record/s whose <b>land_properties_id</b> matches the <paramref name="landPropertiesID"/> passed and returns true if the deletion was successful; otherwise, will return false.
	/// </summary>
	/// <param name="landPropertiesID">The value referencing the record governed by this repository to find the match.</param>
	/// <returns>Will return true if the deletion was successful; otherwise, will return false.</returns>
	public bool DeleteByLandPropertiesID(int landPropertiesID)
	{
		try
		{
			object[][] mySqlParameters = {
			new object[] {"@land_properties_id", DbType.Int32, landPropertiesID}};

			// Removes every assessment row of the property, not just one. A property with no rows
			// still reaches the executor without error.
			string sqlCommand = $"DELETE " +
			                    $"FROM {tableName} " +
			                    $"WHERE land_properties_id = @land_properties_id";

			return mySqlGenericCommands.ExecuteNonQuery(sqlCommand, mySqlParameters);
		}
		catch (Exception)
		{
			throw;
		}

	}

	/// <summary>
	/// Implementation of the LandPropertyAssessment interface function, Total Market Value.
	/// </summary>
	/// <param name="grYear">The grYear to find the match.</param>
	/// <returns>Total Market Value of all land based on taxyear</returns>
	public decimal SumLandTotalMarketValue(short grYear)
	{
		object[][] mySqlParameters = {
			new object[] {"@gryear", DbType.Int16, grYear}
		};

		// Reads the base table, while the assessed-value total reads the view. If the view filters
		// or repeats rows, the two totals can cover different rows.
		string sqlCommand = $"SELECT SUM(a.market_value) FROM {tableName} a " +
		                    $"INNER JOIN {viewLandProperties} b " +
		                    $"ON a.land_properties_id = b.land_properties_id " +
		                    $"WHERE b.is_cancelled = 0 " +
		                    $"AND b.is_pending = 0 " +
		                    $"AND b.gryear = @gryear";

		// SUM over no matching rows returns SQL NULL, which arrives as null or empty here and
		// becomes zero below.
		string sumMarketValue = mySqlGenericCommands.ExecuteScalar(sqlCommand, mySqlParameters);

		if (!string.IsNullOrEmpty(sumMarketValue))
		{
			// decimal.Parse uses the current culture. The scalar text must therefore use a decimal
			// separator that culture accepts.
			return decimal.Parse(sumMarketValue);
		}

		return decimal.Zero;

	}


	/// <summary>
	/// Implementation of the LandPropertyAssessment interface function, Total Assessed Value.
	/// </summary>
	/// <param name="grYear">The grYear to find the match.</param>
	/// <returns>Total Assessed Value of all land based on taxyear</returns>
	public decimal SumLandTotalAssessedValue(short grYear)
	{
		object[][] mySqlParameters = {
			new object[] {"@gryear", DbType.Int16, grYear}
		};

		// Sums from the view rather than the base table, with the same cancelled and pending
		// filter as the market total.
		string sqlCommand = $"SELECT SUM(a.assessed_value) FROM {viewTableName} a " +
		                    $"INNER JOIN {viewLandProperties} b " +
		                    $"ON a.land_properties_id = b.land_properties_id " +
		                    $"WHERE b.is_cancelled = 0 " +
		                    $"AND b.is_pending = 0 " +
		                    $"AND b.gryear = @gryear";
		string sumMarketValue = mySqlGenericCommands.ExecuteScalar(sqlCommand, mySqlParameters);

		if (!string.IsNullOrEmpty(sumMarketValue))
		{
			return decimal.Parse(sumMarketValue);
		}

		return decimal.Zero;
	}


    /// <summary>
    /// Implementation of the LandPropertyAssessment interface function Assessed Value per landproperties ID
    /// </summary>
    /// <param name="landPropertiesID">The landPropertiesID to find the match.</param>
    /// <returns>GetAssessedValuePerLandPropertiesID</returns>
    public decimal GetAssessedValuePerLandPropertiesID(int landPropertiesID)
	{
		object[][] mySqlParameters = {
			new object[] {"@land_properties_id", DbType.Int32, landPropertiesID}
		};

		// This query has no is_cancelled or is_pending filter, so a cancelled or pending property
		// still returns its value. The market-value query below does apply those filters.
		string sqlCommand = $"SELECT SUM(a.assessed_value) FROM {viewTableName} a " +
		                    $"INNER JOIN {viewLandProperties} b " +
		                    $"ON a.land_properties_id = b.land_properties_id " +
		                    $"WHERE a.land_properties_id = @land_properties_id";
		string assessedValue = mySqlGenericCommands.ExecuteScalar(sqlCommand, mySqlParameters);

		if (!string.IsNullOrEmpty(assessedValue))
        {
			return decimal.Parse(assessedValue);
        }
		return decimal.Zero;
	}


	/// <summary>
	/// Implementation of the LandPropertyAssessmentRepository interface function Market Value per landproperties ID.
	/// </summary>
	/// <param name="landPropertiesID">The landPropertiesID to find the match.</param>
	/// <returns>GetMarketValuePerLandPropertiesID.</returns>
	public decimal GetMarketValuePerLandPropertiesID(int landPropertiesID)
	{
		object[][] mySqlParameters = {
			new object[] {"@land_properties_id", DbType.Int32, landPropertiesID}
		};

		string sqlCommand = $"SELECT SUM(a.market_value) FROM {viewTableName} a " +
							$"INNER JOIN {viewLandProperties} b " +
							$"ON a.land_properties_id = b.land_properties_id " +
							$"WHERE b.is_cancelled = 0 " +
							$"AND b.is_pending = 0 " +
							$"AND a.land_properties_id = @land_properties_id";
		string marketValue = mySqlGenericCommands.ExecuteScalar(sqlCommand, mySqlParameters);

		if (!string.IsNullOrEmpty(marketValue))
		{
			return decimal.Parse(marketValue);
		}
		return decimal.Zero;
	}


	/// <summary>
	/// Implementation of the LandPropertyAssessmentRepository interface function, comma-separated Actual Use Codes per landproperties ID.
	/// </summary>
	/// <param name="landPropertiesID">The landPropertiesID to find the match.</param>
	/// <returns>The actual use codes separated by commas, or an empty string if none were found.</returns>
	public string GetActualUseCodesPerLandPropertiesID(int landPropertiesID)
	{
		object[][] mySqlParameters = {
			new object[] {"@land_properties_id", DbType.Int32, landPropertiesID}
		};

		// GROUP_CONCAT joins the codes with a comma and a space, for example "A, B". Because of
		// the GROUP BY, a property with no active rows returns no row at all, and the result
		// becomes an empty string.
		string sqlCommand = $"SELECT GROUP_CONCAT(actual_use_code SEPARATOR ', ') FROM {viewTableName} a " +
							$"INNER JOIN {viewLandProperties} b " +
							$"ON a.land_properties_id = b.land_properties_id " +
							$"WHERE b.is_cancelled = 0 " +
							$"AND b.is_pending = 0 " +
							$"AND a.land_properties_id = @land_properties_id " +
							$"GROUP BY a.land_properties_id";
		string actualUseCodes = mySqlGenericCommands.ExecuteScalar(sqlCommand, mySqlParameters);

		if (!string.IsNullOrEmpty(actualUseCodes))
		{
			return actualUseCodes;
		}
		return string.Empty;
	}

    /// <summary>
    /// Implementation of the ILandPropertyAssessment interface function, will retrieve all data from the Viewtable based on the land properties id and return them in a DataTable object.
    /// </summary>
    /// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a DataTable object.</returns>
    public DataTable GetView_TaxDec_Faas_RecordsBy_LandPropertiesId(int landPropertiesId)
	{
		object[][] mySqlParameters = {
			new object[] {"@land_properties_id", DbType.Int32, landPropertiesId}
		};

		// Agricultural rows collapse into one row whose values are summed. All other uses keep one
		// row each. The two halves are joined below, so both SELECT lists must keep the same
		// column order.
		string sqlCommand = $"SELECT  id, land_properties_id, land_assessment_level_id, classification_codes_id, " +
		                    $"SUM(market_value) AS market_value, SUM(assessed_value) AS assessed_value, actual_use_codes_id, " +
		                    $"actual_use_code, actual_use_name, assessment_level_percentage, classification_code, " +
		                    $"classification_name " +
		                    $"FROM view_land_property_assessment " +
		                    $"WHERE land_properties_id = @land_properties_id " +
		                    $"AND actual_use_name IN ('Agricultural' , 'Agricultural (Imprvts)') " +
		                    $"GROUP BY land_properties_id  " +

		                    $"UNION  " +

		                    $"SELECT  id, land_properties_id, land_assessment_level_id, classification_codes_id, " +
		                    $"market_value, assessed_value, actual_use_codes_id, actual_use_code, actual_use_name, assessment_level_percentage, " +
		                    $"classification_code, classification_name " +
		                    $"FROM view_land_property_assessment " +
		                    $"WHERE land_properties_id = @land_properties_id " +
		                    $"AND actual_use_name NOT IN ('Agricultural' , 'Agricultural (Imprvts)')";

        return mySqlGenericCommands.FillWithParameters(sqlCommand, new DataTable(), mySqlParameters);
    }


	/// <summary>
	/// Implementation of the LandPropertyAssessmentRepository interface function, will retrieve all the records grouped by complete_arp_no.
	/// </summary>
	/// <returns>Returns all the fetched data (column and row values) from the parent DataSource provided by this repository and stored in a DataTable object.</returns> 
	public DataTable GetViewGroupedRecords()
	{
		// Returns one row per complete_arp_no. Columns other than that key come from one row of
		// each group.
		string sqlCommand = $"SELECT *  FROM {viewTableName} GROUP BY complete_arp_no";
		return mySqlGenericCommands.Fill(sqlCommand, new DataTable());
	}

    /// <summary>
    /// Implementation of the ILandPropertyAssessment interface function, will retrieve the grouped record of the real property from the view table and return it in a Dictionary object.
    /// </summary>
    /// <returns>Returns the fetched column values of the first matching row stored in a Dictionary object.</returns>
    public Dictionary<string, string> GetViewGroupedRecordByRpId(int realPropertyId)
	{
		// Implementation specific to this repository.
		Dictionary<string, string> data = new Dictionary<string, string>();

		object[][] mySqlParameters = {
			new object[] {"@real_properties_id", DbType.Int32, realPropertyId}
		};

        // Only the assessed value is summed across the property's rows. The other columns come
        // from one row of the group.
        string sqlCommand = $"SELECT real_properties_id, pin, complete_arp_no, owner_name, date_of_entry, " +
							$"SUM(assessed_value) AS total_assessed_value, effectivity_quarter, effectivity_year FROM {viewTableName} " +
							$"WHERE real_properties_id = @real_properties_id " +
							$"GROUP BY real_properties_id";

        DataTable dataTable = mySqlGenericCommands.ExecuteReader(sqlCommand, mySqlParameters);

		// An unknown id gives an empty dictionary, not null. Callers must check for keys before
		// reading them.
		if (dataTable.Rows.Count > 0)
		{
			var rows = dataTable.Rows[0];
			foreach (DataColumn column in dataTable.Columns)
			{
				// DBNull.ToString() gives an empty string, so a null column is stored as "", not
				// null.
				data[column.ColumnName] = rows[column].ToString();
			}

			return data;
		}
		return data;
    }


    #endregion

    public bool IdExist(int id)
    {
        throw new NotImplementedException();
    }

    public DataTable GetRecords()
    {
        throw new NotImplementedException();
    }

    public DataTable GetRecordsBySearch(string searchText)
    {
        throw new NotImplementedException();
    }

    public Dictionary<string, string> GetRecordByID(int Id)
    {
        throw new NotImplementedException();
    }

    public bool Update(LandPropertyAssessmentModel entity)
    {
        throw new NotImplementedException();
    }

    public bool Delete(List<LandPropertyAssessmentModel> entityList)
    {
        throw new NotImplementedException();
    }
}
