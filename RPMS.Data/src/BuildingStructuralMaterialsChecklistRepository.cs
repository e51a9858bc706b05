/*
 * Records which structural materials a building property has, one row per material and floor. The
 * rows are read back either one by one from a view or merged per material from an aggregated view.
 * Writes touch only the base table: Insert adds one row and DeleteByBuildingPropertiesId clears a
 * property's rows. A checklist can therefore be replaced by deleting it and then inserting each
 * new row.
 */
using RPMS.Domain.Interfaces;
using RPMS.Domain.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace RPMS.Data
{
    /// <summary>
    /// Structural materials checked for a building property, one row per material and floor
    /// (floor 0 for categories without floors).
    /// </summary>
    public class BuildingStructuralMaterialsChecklistRepository : IBuildingStructuralMaterialsChecklist
    {
        /// <summary>
        /// The shared command runner; every query and statement here goes through it.
        /// </summary>
        private readonly IDbGenericCommands _dbGenericCommands;
        private const string tableName = "building_structural_materials_checklist";
        /// <summary>
        /// Reads use two views over the checklist: one with a row per stored row, and one with a
        /// row per material and its floors merged.
        /// </summary>
        private const string viewTableName = "view_building_structural_materials_checklist";
        private const string aggregatedViewTableName = "view_building_structural_materials_checklist_aggregated";

        public BuildingStructuralMaterialsChecklistRepository(IDbGenericCommands dbGenericCommands)
        {
            _dbGenericCommands = dbGenericCommands;
        }

        public bool Delete(List<BuildingStructuralMaterialsChecklistModel> entityList)
        {
            throw new NotImplementedException();
        }

        public Dictionary<string, string> GetRecordByID(int Id)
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

        public bool IdExist(int id)
        {
            throw new NotImplementedException();
        }

        public bool Insert(BuildingStructuralMaterialsChecklistModel entity)
        {
            // The building property and material links must be non-null, since their Ids are read
            // while the array is built; floor_no travels as SByte.
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, entity.BuildingPropertiesModel.Id },
                new object[] { "@building_structural_materials_id", DbType.Int32, entity.BuildingStructuralMaterialsModel.Id },
                new object[] { "@floor_no", DbType.SByte, entity.FloorNo }
            };

            // Each call stores a single material on a single floor, so a material on floors 1 and
            // 2 takes two calls.
            string sql = $"INSERT INTO {tableName} (building_properties_id, building_structural_materials_id, floor_no) VALUES " +
                $"(@building_properties_id, @building_structural_materials_id, @floor_no)";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        public bool Update(BuildingStructuralMaterialsChecklistModel entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes the whole checklist of one building property in a single statement. Returns
        /// false when nothing was checked.
        /// </summary>
        public bool DeleteByBuildingPropertiesId(int buildingPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId }
            };

            string sql = $"DELETE FROM {tableName} WHERE building_properties_id = @building_properties_id";
            return _dbGenericCommands.ExecuteNonQuery(sql, parameters);
        }

        public DataTable GetViewRecordsByBuildingPropertiesId(int buildingPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId }
            };

            // Fills a new DataTable with every view column of the property's rows; there is no
            // ORDER BY, so the row order is whatever the database returns.
            string sql = $"SELECT * FROM {viewTableName} WHERE building_properties_id = @building_properties_id";
            return _dbGenericCommands.FillWithParameters(sql, new DataTable(), parameters);
        }

        /// <summary>
        /// One row per checked material, with its floors joined in one text ("floors", for example
        /// "1, 2", or "0" for a category without floors) and as the flags floor_1 to floor_4. Rows
        /// follow the category order, then the material order.
        /// </summary>
        public DataTable GetAggregatedViewRecordsByBuildingPropertiesId(int buildingPropertiesId)
        {
            object[][] parameters =
            {
                new object[] { "@building_properties_id", DbType.Int32, buildingPropertiesId }
            };

            // Sorting on category_id after sort_order keeps materials from two categories with the
            // same sort order from mixing, and the material id then orders rows within a category.
            string sql = $"SELECT * FROM {aggregatedViewTableName} WHERE building_properties_id = @building_properties_id " +
                $"ORDER BY sort_order, category_id, building_structural_materials_id";
            return _dbGenericCommands.FillWithParameters(sql, new DataTable(), parameters);
        }
    }
}
