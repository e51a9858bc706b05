/*
 * Extends the generic repository for LandPropertiesModel with insert and update commands that take
 * the land record with its appraisal, other-improvement, adjustment-factor and assessment lists.
 * It also adds queries that return dictionaries, DataTables, a byte array and a decimal total.
 */
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Land Properties
     * Interface of Land Propertirs's Model.
     * The used model is "LandPropertiesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ILandProperties: IRepository<LandPropertiesModel>
    {
        #region Commands

        /// <summary>
        /// Insert and update take the same parameter list in the same order, so a positional call
        /// written for one fits the other.
        /// </summary>
        bool InsertLandProperties(
            LandPropertiesModel entity,
            List<LandAppraisalModel> landAppraisalModelist,
            List<LandOtherImprovementsModel> landOtherImprovementsModelList,
            List<LandAdjustmentFactorModel> landAgriculturalAdjustmentFactorModelList,
            List<LandPropertyAssessmentModel> landPropertyAssessmentModelList
            );
        bool UpdateLandProperties(
            LandPropertiesModel entity,
            List<LandAppraisalModel> landAppraisalModelist,
            List<LandOtherImprovementsModel> landOtherImprovementsModelList,
            List<LandAdjustmentFactorModel> landAgriculturalAdjustmentFactorModelList,
            List<LandPropertyAssessmentModel> landPropertyAssessmentModelList
            );
        #endregion

        #region Queries
        int GetLastInsertedIdByRptId(int rptId);
        Dictionary<string,string> GetViewRecordByRealPropertiesId(int realPropertiesID);
        byte[] GetLandSketch(int landPropertiesID);
        DataTable GetViewRecordsBySearch(string searchText);
        /// <summary>
        /// Overload of the search above that adds an int row limit.
        /// </summary>
        DataTable GetViewRecordsBySearch(string searchText, int rowLimit);
        DataTable GetViewRecordsBy_Search_And_IsCancelled(string searchText, bool isCancelled);
        Dictionary<string, string> GetViewRecordByLandPropertiesId(int landPropertyId);
        DataTable GetViewRecordsPerBarangay(short brgyId, short grYear);
        /// <summary>
        /// The parameter is spelled txtSerach in both pending searches, and named arguments must
        /// use that spelling.
        /// </summary>
        DataTable GetViewPendingRealPropertiesSubdivisionBySearch(string txtSerach);
        DataTable GetViewPendingRealPropertiesConsolidationBySearch(string txtSerach);
        /// <summary>
        /// Summed per int barangaysId, while GetViewRecordsPerBarangay takes a short brgyId and a
        /// grYear.
        /// </summary>
        decimal SumTotalLandArea(int barangaysId);
        #endregion
    }
}
