/*
 * Declares the repository contract for building properties. It offers counts, single-row lookups
 * and searches over a view, and two commands that each save a building together with its floors,
 * structural material checklist, additional items and assessment rows in one call.
 */
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Properties
     * Interface of Building Properties's Model.
     * The used model is "BuildingPropertiesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingProperties : IRepository<BuildingPropertiesModel>
    {
        #region Queries
        int CountRecords(int buildingPropertiesId);
        int GetLastInsertedIdByRptId(int rptId);
        DataTable GetViewRecordsBySearchByIan(string searchText, bool isCancelled);
        DataTable GetViewRecordsBySearch(string searchText);
        Dictionary<string, string> GetViewRecordByRealPropertiesId(int realPropertiesID);
        Dictionary<string, string> GetViewRecordByBuildingPropertiesId(int buildingPropertiesId);
        /// <summary>
        /// The return type is nullable, so callers must handle null as well as a byte array.
        /// </summary>
        byte[]? GetFloorPlan(int buildingPropertiesId);
        int CountPerLandPropertiesId(int landPropertiesId);
        /// <summary>
        /// This overload of the search above also takes a row limit.
        /// </summary>
        DataTable GetViewRecordsBySearch(string searchText, int rowLimit);
        #endregion

        #region Commands
        /// <summary>
        /// Each list holds child rows of the building given in the first argument, and all of them
        /// are passed together in one call.
        /// </summary>
        bool InsertBuildingProperties(
            BuildingPropertiesModel buildingPropertiesModel,
            List<BuildingDetailsModel> buildingDetailsModelList,
            List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists,
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList,
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList);
        /// <summary>
        /// This takes the same arguments as the insert, so callers supply the building's full set
        /// of child lists again.
        /// </summary>
        bool UpdateBuildingProperties(
            BuildingPropertiesModel buildingPropertiesModel,
            List<BuildingDetailsModel> buildingDetailsModelList,
            List<BuildingStructuralMaterialsChecklistModel> buildingStructuralMaterialsChecklists,
            List<BuildingAdditionalItemsModel> buildingAdditionalItemsModelList,
            List<BuildingPropertyAssessmentModel> buildingPropertyAssessmentModelList);
        #endregion
    }
}
