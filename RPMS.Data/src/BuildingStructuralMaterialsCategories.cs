/*
 * Keeps the categories that structural materials are filed under, each with a name, a sort order
 * and a has_floors flag, in one table. Every read and write goes straight to that table through
 * IDbGenericCommands with named parameters. The list Delete wraps its per-row statements in a
 * TransactionScope, so the list is removed as one unit. The two CategoryExist overloads check for
 * a duplicate name: one for a new category and one for an existing category.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

namespace RPMS.Data
{
    /// <summary>
    /// Repository for the structural material categories. The class has no "Repository" suffix,
    /// matching the Factory method that builds it. Records are read by position: id, category,
    /// sort_order, has_floors.
    /// </summary>
    public class BuildingStructuralMaterialsCategories : IBuildingStructuralMaterialsCategories
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tableName = "building_structural_materials_categories";

        public BuildingStructuralMaterialsCategories(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        /// <summary>
        /// All deletes share one transaction scope. A category that still has materials raises
        /// MySQL error 1451, and none of the rows are removed.
        /// </summary>
        public bool Delete(List<BuildingStructuralMaterialsCategoriesModel> entityList)
        {
            // Disposing the scope without Complete rolls back every statement that enlisted in it,
            // so an exception from any row undoes the rows already deleted.
            using (var scope = new TransactionScope())
            {
                foreach (var entity in entityList)
                {
                    // Ids go as SByte, so category ids are kept within -128 to 127.
                    object[][] parameters =
                    {
                        new object[] { "@id", DbType.SByte, entity.Id }
                    };

                    string sql = $"DELETE FROM {tableName} WHERE id = @id";
                    _dbGenericCommands.ExecuteNonQuery(sql, parameters);
                }

                // Complete is reached only when no statement threw. The method returns true
                // whatever each ExecuteNonQuery reported, so a list naming ids that are already
                // gone still returns true.
                scope.Complete();
                return true;
            }
        }

        /// <summary>
        /// Returns the row's columns as strings, or an empty dictionary when the id is not found.
        /// </summary>
        public Dictionary<string, string> GetRecordByID(int Id)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();

            object[][] parameters =
            {
                new object[] { "@id", DbType.Int32, Id }
            };

            // The dictionary keys are exactly these four column names.
            string sql = $"SELECT id, category, sort_order, has_floors FROM {tableName} WHERE id = @id";
            DataTable dataTable = _dbGenericCommands.ExecuteReader(sql, parameters);

            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    dict[column.ColumnName] = dataRow[column].ToString();
                }
            }

            return dict;
        }

        public DataTable GetRecords()
        {
            // sort_order sets the display order, and id breaks ties between categories with the
            // same sort order.
            string sql = $"SELECT id, category, sort_order, has_floors FROM {tableName} ORDER BY sort_order, id";
            return _dbGenericCommands.Fill(sql, new DataTable());
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(BuildingStructuralMaterialsCategoriesModel entity)
        {
            object[][] parameters =
            {
                new object[] { "@category", DbType.String, entity.Category },
                new object[] { "@sort_order", DbType.SByte, entity.SortOrder },
                new object[] { "@has_floors", DbType.Boolean, entity.HasFloors }
            };

            // No id is supplied, so the new row's id comes from the database and is not returned.
            string sql = $"INSERT INTO {tableName} (category, sort_order, has_floors) VALUES (@category, @sort_order, @has_floors)";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        public bool Update(BuildingStructuralMaterialsCategoriesModel entity)
        {
            object[][] parameters =
            {
                new object[] { "@id", DbType.SByte, entity.Id },
                new object[] { "@category", DbType.String, entity.Category },
                new object[] { "@sort_order", DbType.SByte, entity.SortOrder },
                new object[] { "@has_floors", DbType.Boolean, entity.HasFloors }
            };

            // Every editable column is overwritten from the model, so callers pass the full model
            // and not only the changed fields.
            string sql = $"UPDATE {tableName} SET category = @category, sort_order = @sort_order, has_floors = @has_floors WHERE id = @id";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        public bool CategoryExist(string category)
        {
            object[][] parameters =
            {
                new object[] { "@category", DbType.String, category }
            };

            string sql = $"SELECT id FROM {tableName} WHERE category = @category";
            // Any matching row gives a non-blank id and true; no row gives an empty reply and
            // false.
            return !string.IsNullOrWhiteSpace(_dbGenericCommands.ExecuteScalar(sql, parameters));
        }

        /// <summary>
        /// Leaves the category being edited out, so keeping its current name is not a clash.
        /// </summary>
        public bool CategoryExist(string category, sbyte id)
        {
            object[][] parameters =
            {
                new object[] { "@id", DbType.SByte, id },
                new object[] { "@category", DbType.String, category }
            };

            // A row matches only when both conditions hold, so a name held by another category
            // still returns true.
            string sql = $"SELECT id FROM {tableName} WHERE id <> @id AND category = @category";
            return !string.IsNullOrWhiteSpace(_dbGenericCommands.ExecuteScalar(sql, parameters));
        }
    }
}
