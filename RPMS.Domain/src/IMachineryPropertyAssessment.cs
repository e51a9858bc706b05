using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Machinery Property Assessment
     * Interface of Machinery Property Assessment's Model.
     * The used model is "MachineryPropertyAssessmentModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IMachineryPropertyAssessment : IRepository<MachineryPropertyAssessmentModel>
    {
        #region Commands

        bool DeleteByMachineryPropertiesId(int machineryPropertiesId);
        #endregion

        #region Queries
        /// <summary>
        /// Assessment rows of one machinery property.
        /// </summary>
        DataTable GetViewRecordsByMachineryPropertiesId(int machineryPropertiesId);
        /// <summary>
        /// The actual-use codes of one machinery property's assessment, joined with ", ".
        /// </summary>
        string GetActualUseCodes(int machineryPropertiesId);
        /// <summary>
        /// The parameter is named for buildings, but it is the id the machinery sums filter on.
        /// </summary>
        decimal SumMarketValue(int buildingPropertiesId);
        decimal SumAssessedValue(int buildingPropertiesId);
        /// <summary>
        /// Totals across a general revision year rather than per property.
        /// </summary>
        decimal SumTotalMarketValue(short grYear);
        decimal SumTotalAssessedValue(short grYear);
        DataTable GetViewGroupedRecords();
        /// <summary>
        /// One grouped row looked up by real property id.
        /// </summary>
        Dictionary<string, string> GetViewGroupedRecordByRpId(int realPropertyId);
        #endregion
    }
}
