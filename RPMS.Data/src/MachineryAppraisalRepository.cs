#region Using namespaces used by this file.

using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;

using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

#endregion

namespace RPMS.Data
{
	#region /**** REGION: MachineryAppraisalRepository ****/
	/// <summary>
	/// Repository class for the 'MachineryAppraisalRepository' database Model.
	/// </summary>
	public class MachineryAppraisalRepository : IMachineryAppraisal
	{
		#region /**** REGION: Private, hard-coded values governing the generic functionality of this class ****/


		private MySqlGenericCommands mySqlGenericCommands;
		/// <summary>
		/// The table name.
		/// </summary>
		private readonly string tableName = "machinery_appraisal";

		/// <summary>
		/// The table name.
		/// </summary>
		private readonly string viewTableName = "view_machinery_appraisal";



		#endregion


		#region /**** REGION: Constructor ****/

		/// <summary>
		/// Initializes the MachineryAppraisalRepository instance with the <paramref name="mySqlGenericCommands"/> passed.
		/// </summary>
		/// <param name="mySqlGenericCommands">The MySqlGenericCommands object containing MySql database connection object having SendMySqlCommand object, with connection to the MySql database and commands to be executed.</param>
		public MachineryAppraisalRepository(MySqlGenericCommands mySqlGenericCommands)
		{
			this.mySqlGenericCommands = mySqlGenericCommands;
		}


		#endregion
		#region /**** REGION: Public methods ****/

		/// <summary>
		/// Implementation of the IMachineryAppraisal interface function, will delete the record/s governed by this repository in its parent DataSource, provided by the <paramref name="entityList"/> List as basis for deleting, and returns true if the records were successfully deleted; otherwise, will return false.
		/// </summary>
		/// <param name="entityList">A List of MachineryAppraisalModel with <b>Id</b> key field containing previously stored records.</param>
		/// <returns>Will return true if the deletion was successful; otherwise, will return false.</returns>
		public bool Delete(List<MachineryAppraisalModel> entityList)
		{
			try
			{
				// All deletes run in one ambient transaction. This only binds them if the
				// connections opened inside the scope enlist in it.
				using (TransactionScope transactionScope = new TransactionScope())
				{
					// An empty list commits nothing and still returns true.
					foreach (var machineryAppraisal in entityList)
					{
						object[][] mySqlParameters = {
							new object[] { "@id", DbType.Int32, machineryAppraisal.Id }
						};

						string sqlCommand = $"DELETE FROM {tableName} WHERE id = @id";

						// The per-row result is ignored, so ids that no longer exist don't stop
						// the loop or change the return value.
						mySqlGenericCommands.ExecuteNonQuery(sqlCommand, mySqlParameters);
					}

					// Without Complete, disposing the scope rolls back every delete in the loop.
					// An exception thrown before this line therefore undoes them all.
					transactionScope.Complete();
					return true;
				}
			}
			catch (Exception)
			{
				throw;
			}

		}

		/// <summary>
		/// Implementation of the IMachineryAppraisal interface function, will insert the <paramref name="entity"/> into its parent DataSource and returns true if the insert was successful; otherwise, will return false.
		/// </summary>
		/// <param name="entity">An object of MachineryAppraisalModel with the required key value pairs used for inserting a new record.</param>
		/// <returns>Will return true if the insert was successful; otherwise, will return false.</returns>
		public bool Insert(MachineryAppraisalModel entity)
		{
			try
			{
				// The parameter names must match the placeholders in the INSERT below. Conversion
				// factor is sent as a string even though it is a factor.
				object[][] mySqlParameters = {
					new object[] { "@machinery_properties_id", DbType.Int32, entity.MachineryPropertyId },
					new object[] { "@machinery_kinds_id", DbType.Int32, entity.MachineryKindsId },
					new object[] { "@classification_codes_id", DbType.Int32, entity.ClassificationCodeId },
					new object[] { "@actual_use_codes_id", DbType.Int32, entity.ActualUseCodeId },
					new object[] { "@machinery_depreciation_rate_id", DbType.Int32, entity.MachineryDepreciationRateId },
					new object[] { "@brand", DbType.String, entity.Brand },
					new object[] { "@capacity", DbType.String, entity.Capacity },
					new object[] { "@date_acquired", DbType.DateTime, entity.DateAcquired },
					new object[] { "@is_secondhand", DbType.Boolean, entity.IsSecondHand },
					new object[] { "@quantity", DbType.Int32, entity.Quantity },
					new object[] { "@estimated_years", DbType.Int16, entity.EstimatedYears },
					new object[] { "@remaining_years", DbType.Int16, entity.RemainingYears},
					new object[] { "@year_installed", DbType.Int16, entity.YearInstalled },
					new object[] { "@year_initial_operation", DbType.Int16, entity.YearInitialOperation },
					new object[] { "@original_cost", DbType.Decimal, entity.OriginalCost },
					new object[] { "@conversion_factor", DbType.String, entity.ConversionFactor },
					new object[] { "@rcn", DbType.Decimal, entity.RCN },
					new object[] { "@years_used", DbType.Int16, entity.YearsUsed },
					new object[] { "@depreciated_value", DbType.Decimal, entity.DepreciatedValue },
				};

				string sqlCommand = "INSERT INTO " + this.tableName + "(machinery_properties_id, machinery_kinds_id, classification_codes_id, actual_use_codes_id, machinery_depreciation_rate_id, brand, capacity, date_acquired, is_secondhand, quantity, estimated_years, remaining_years, year_installed, year_initial_operation, original_cost, conversion_factor, rcn, years_used, depreciated_value) VALUES (@machinery_properties_id, @machinery_kinds_id, @classification_codes_id, @actual_use_codes_id, @machinery_depreciation_rate_id, @brand, @capacity, @date_acquired, @is_secondhand, @quantity, @estimated_years, @remaining_years, @year_installed, @year_initial_operation, @original_cost, @conversion_factor, @rcn, @years_used, @depreciated_value)";


				return mySqlGenericCommands.ExecuteNonQuery(sqlCommand, mySqlParameters);
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Implementation of the IMachineryAppraisal interface function, will retrieve the records whose <b>machinery_properties_id</b> matches the <paramref name="machineryPropertiesId"/> passed.
		/// </summary>
		/// <param name="machineryPropertiesId">The value referencing the record governed by this repository to find the match.</param>
		/// <returns>Will return the records referenced by the <paramref name="machineryPropertiesId"/> in a DataTable.</returns>
		public DataTable GetRecordsByMachineryPropertiesId(int machineryPropertiesId)
		{
			try
			{
				object[][] mySqlParameters = {
					new object[] { "@machinery_properties_id", DbType.Int32, machineryPropertiesId }
				};

				string sqlCommand = $"SELECT * FROM {viewTableName} WHERE machinery_properties_id = @machinery_properties_id";

				var dataTable = new DataTable();
				return mySqlGenericCommands.FillWithParameters(sqlCommand, dataTable, mySqlParameters);
			}
			catch (Exception)
			{
				throw;
			}
		}


		/// <summary>
		/// Implementation of the IMachineryAppraisal interface function, will delete the record/s governed by this repository in its parent DataSource, 
		/// provided by the <paramref name="machineryPropertiesId"/>, and returns true if the appraisals record/s were successfully deleted; otherwise, will return false.
		/// </summary>
		/// <param name="machineryPropertiesId">This is the parent id of this record</param>
		/// <returns>Will return true if the deletion was successful; otherwise, will return false.</returns>
		public bool DeleteByMachineryPropertiesId(int machineryPropertiesId)
		{
			try
			{
				object[][] mySqlParameters = {
					new object[] { "@machinery_properties_id", DbType.Int32, machineryPropertiesId }
				};

				// Removes every appraisal that belongs to the machinery property, with no check of
				// how many rows matched.
				string sqlCommand = $"DELETE FROM {tableName} WHERE machinery_properties_id = @machinery_properties_id";

				return mySqlGenericCommands.ExecuteNonQuery(sqlCommand, mySqlParameters);
			}
			catch (Exception)
			{
				throw;
			}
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

		public bool Update(MachineryAppraisalModel entity)
		{
			throw new NotImplementedException();
		}
	}
}
#endregion
