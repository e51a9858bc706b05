/*
 * Keeps the structural materials, each filed under one category; writes go to the base table and
 * reads come from a view. Deleting a list runs in one TransactionScope. Insert and Update store
 * the name and the category link, taking the category id from the nested category model.
 * Per-category counts query the base table and per-category lists query the view, both filtered on
 * the category id.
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
    /// Structural materials listed under a category; writes go to the base table and reads come
    /// from the view, whose first two columns are id and material_name.
    /// </summary>
    public class BuildingStructuralMaterialsRepository : IBuildingStructuralMaterials
    {
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tableName = "building_structural_materials";
        /// <summary>
        /// GetRecordByID and the per-category list read this view; writes and the count use the
        /// base table.
        /// </summary>
        private const string viewTableName = "view_building_structural_materials";

        public BuildingStructuralMaterialsRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        /// <summary>
        /// All deletes share one transaction scope, so if any statement throws (for example a
        /// material still used in a checklist), none of the rows are removed.
        /// </summary>
        public bool Delete(List<BuildingStructuralMaterialsModel> entityList)
        {
            using (var scope = new TransactionScope())
            {
                foreach (var entity in entityList)
                {
                    // Material ids go as Int32, while category ids in this class go as SByte.
                    object[][] parameters =
                    {
                        new object[] { "@id", DbType.Int32, entity.Id }
                    };

                    string sql = $"DELETE FROM {tableName} WHERE id = @id";
                    // The statement's result is not read, so an id that matches nothing changes
                    // nothing and the loop moves on.
                    _dbGenericCommands.ExecuteNonQuery(sql, parameters);
                }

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

            // SELECT * returns every view column, and each one becomes a dictionary key.
            string sql = $"SELECT * FROM {viewTableName} WHERE id = @id";
            DataTable dataTable = _dbGenericCommands.ExecuteReader(sql, parameters);

            if (dataTable.Rows.Count > 0)
            {
                DataRow dataRow = dataTable.Rows[0];
                foreach (DataColumn column in dataTable.Columns)
                {
                    // DBNull values become empty strings.
                    dict[column.ColumnName] = dataRow[column].ToString();
                }
            }

            return dict;
        }

        public DataTable GetRecords()
        {
            throw new NotImplementedException();
        }

        public DataTable GetRecordsBySearch(string searchText)
        {
            throw new NotImplementedException();
        }

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(BuildingStructuralMaterialsModel entity)
        {
            // The category link must be set, since its Id supplies the foreign key; the new row's
            // id is left to the database.
            object[][] parameters =
            {
                new object[] { "@material_name", DbType.String, entity.MaterialName },
                new object[] { "@building_structural_materials_categories_id", DbType.SByte, entity.BuildingStructuralMaterialsCategoriesModel.Id }
            };

            string sql = $"INSERT INTO {tableName} (material_name, building_structural_materials_categories_id) VALUES (@material_name, @building_structural_materials_categories_id)";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        public bool Update(BuildingStructuralMaterialsModel entity)
        {
            object[][] parameters =
            {
                new object[] { "@id", DbType.Int32, entity.Id },
                new object[] { "@material_name", DbType.String, entity.MaterialName },
                new object[] { "@building_structural_materials_categories_id", DbType.SByte, entity.BuildingStructuralMaterialsCategoriesModel.Id }
            };

            // Changing the model's category Id moves the material to another category in the same
            // statement that renames it.
            string sql = $"UPDATE {tableName} SET material_name = @material_name, building_structural_materials_categories_id = @building_structural_materials_categories_id WHERE id = @id";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        /// <summary>
        /// Filters on the category's Id, the same filter as GetViewRecordsPerCategoryId, so the
        /// count matches the rows.
        /// </summary>
        public int CountRecordsPerCategoryId(BuildingStructuralMaterialsCategoriesModel structuralMaterialsCategoriesModel)
        {
            // The category model must be non-null; only its Id is read.
            object[][] parameters =
            {
                new object[] { "@building_structural_materials_categories_id", DbType.SByte, structuralMaterialsCategoriesModel.Id }
            };

            string sql = $"SELECT COUNT(*) FROM {tableName} WHERE building_structural_materials_categories_id = @building_structural_materials_categories_id";
            // COUNT always returns a number, so the reply converts cleanly, and a category with no
            // materials gives 0.
            return Convert.ToInt32(_dbGenericCommands.ExecuteScalar(sql, parameters));
        }

        public DataTable GetViewRecordsPerCategoryId(BuildingStructuralMaterialsCategoriesModel structuralMaterialsCategoriesModel)
        {
            object[][] parameters =
            {
                new object[] { "@building_structural_materials_categories_id", DbType.SByte, structuralMaterialsCategoriesModel.Id }
            };

            string sql = $"SELECT * FROM {viewTableName} WHERE building_structural_materials_categories_id = @building_structural_materials_categories_id ORDER BY id";
            return _dbGenericCommands.FillWithParameters(sql, new DataTable(), parameters);
        }
    }
}
