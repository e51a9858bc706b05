/*
 * Extends the generic repository for BuildingPropertyAssessmentModel with a delete and queries
 * keyed by building properties id, totals keyed by grYear, and grouped views keyed by real
 * property id.
 */
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Property Assessment
     * Interface of Building Property Assessment's Model.
     * The used model is "BuildingPropertyAssessmentModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingPropertyAssessment : IRepository<BuildingPropertyAssessmentModel>
    {
        #region Commands

        bool DeleteByBuildingPropertiesId(int buildingPropertiesId);
        #endregion

        #region Queries

        /// <summary>
        /// Takes a land properties id, while the other per-record members here take a building
        /// properties id.
        /// </summary>
        string GetActualUseCodes(int landPropertiesID);
        DataTable GetViewRecordsByBuildingPropertiesId(int buildingPropertiesId);
        decimal SumAssessedValue(int buildingPropertiesId);
        decimal SumMarketValue(int buildingPropertiesId);
        /// <summary>
        /// These totals take a short grYear instead of a record id.
        /// </summary>
        decimal SumTotalAssessedValue(short grYear);
        decimal SumTotalMarketValue(short grYear);
        DataTable GetViewGroupedRecords();
        Dictionary<string, string> GetViewGroupedRecordByRpId(int realPropertyId);
        #endregion
    }
}
