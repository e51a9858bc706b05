using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Machinery Assessment Level
     * Interface of Machinery Assessment Level's Model.
     * The used model is "MachineryAssessmentLevelModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IMachineryAssessmentLevel:IRepository<MachineryAssessmentLevelModel>
    {
        #region Queries

        /// <summary>
        /// sbyte caps actual use ids at 127 in this lookup, though the checks below take int.
        /// </summary>
        Dictionary<string, string> GetRecordByActualUseID(sbyte actualUseID, short grYear);
        /// <summary>
        /// Prevents a second level for the same actual use within the same year.
        /// </summary>
        bool ActualUseExist(int actualUseCodeId, short gr_year);
        /// <summary>
        /// The id overload leaves the record being edited out of the check.
        /// </summary>
        bool ActualUseExist(int id, int actualUseCodeId, short gr_year);
        DataTable GetViewRecords();
        #endregion
    }
}
