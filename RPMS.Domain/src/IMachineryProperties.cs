/*
 * Extends the generic repository for MachineryPropertiesModel with insert and update commands that
 * take the machinery record with its appraisal and assessment lists. It also adds view queries
 * that return DataTables or string dictionaries, and a count per land properties id.
 */
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Machinery Properties
     * Interface of Machinery Properties's Model.
     * The used model is "MachineryPropertiesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IMachineryProperties:IRepository<MachineryPropertiesModel>
    {
        #region Commands

        /// <summary>
        /// Sits under Commands but returns an int id looked up by an rpt id, like the member of the
        /// same name on ILandProperties.
        /// </summary>
        int GetLastInsertedIdByRptId(int rptId);
        bool InsertMachineryProperties(
            MachineryPropertiesModel machineryPropertiesModel,
            List<MachineryAppraisalModel> machineryAppraisalModelList,
            List<MachineryPropertyAssessmentModel> machineryPropertyAssesmentModelList
            );
        /// <summary>
        /// Same order as the insert: record, appraisal list, then assessment list.
        /// </summary>
        bool UpdateMachineryProperties(
            MachineryPropertiesModel machineryPropertiesModel, 
            List<MachineryAppraisalModel> machineryAppraisalModelList, 
            List<MachineryPropertyAssessmentModel> machineryPropertyAssessmentModelList);
        #endregion

        #region Queries
        DataTable GetViewRecords();
        DataTable GetViewRecordsBySearch(string searchText);
        DataTable GetViewRecordsBy_Search_And_IsCancelled(string searchText, bool isCancelled);
        Dictionary<string, string> GetViewRecordById(int machineryId);
        Dictionary<string, string> GetViewRecordByRealPropertiesId(int realPropertiesID);
        int CountPerLandPropertiesId(int landPropertiesId);
        #endregion
    }
}
