/*
 * Extends the generic repository for LandPropertyAssessmentModel with a delete and queries keyed
 * by land properties id, totals by grYear, and grouped views keyed by real property id.
 */
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Land Property Assessment
     * Interface of Land Property Assessment's Model.
     * The used model is "LandPropertyAssessmentModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ILandPropertyAssessment: IRepository<LandPropertyAssessmentModel>
    {
        #region Commands
        bool DeleteByLandPropertiesID(int landPropertiesID);
        #endregion

        #region Queries
        DataTable GetViewRecordsByLandPropertiesID(int landPropertiesID);
        DataTable GetView_TaxDec_Faas_RecordsBy_LandPropertiesId(int landPropertiesId);
        DataTable GetAssessmentSummary(int landPropertiesID);
        /// <summary>
        /// These totals take a short grYear, while the per-record values below take a land
        /// properties id.
        /// </summary>
        decimal SumLandTotalMarketValue(short grYear);
        decimal SumLandTotalAssessedValue(short grYear);
        decimal GetAssessedValuePerLandPropertiesID(int landPropertiesID);
        decimal GetMarketValuePerLandPropertiesID(int landPropertiesID);
        string GetActualUseCodesPerLandPropertiesID (int landPropertiesID);
        /// <summary>
        /// Same grouped-view pair as on the building and machinery assessment interfaces.
        /// </summary>
        DataTable GetViewGroupedRecords();
        Dictionary<string, string> GetViewGroupedRecordByRpId(int realPropertyId);
        #endregion
    }
}
