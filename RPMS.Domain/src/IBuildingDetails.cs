/*
 * Declares the contract for building-details storage on top of the generic repository: queries
 * keyed mostly by a building property id (counts, a view table, decimal area and market value
 * totals), one area query keyed by a land property and a class code id, and a delete scoped to one
 * building property.
 */
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Details
     * Interface of Building Details's Model.
     * The used model is "BuildingDetailsModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingDetails : IRepository<BuildingDetailsModel>
    {
        #region Queries
        int CountRecords();
        int CountRecords(int buildingPropertiesId);
        DataTable GetViewRecordsByBuildingPropertiesId(int buildingPropertiesId);
        decimal SumBuildingArea(int buildingPropertiesId);
        decimal GetBuildingArea(int buildingPropertiesId);
        decimal SumMarketValue(int buildingPropertiesId);
        decimal AreaByLandPropertyIDAndClassCodeID(int landPropertiesId, int classCodeID);
        #endregion

        #region Commands
        bool DeleteByBuildingPropertiesId(int buildingPropertiesId);
        #endregion
    }
}
