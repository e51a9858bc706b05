using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Previous Assessment
     * Interface of Previous Assessment's Model.
     * The used model is "PreviousAssessmentModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IPreviousAssessment:IRepository<PreviousAssessmentModel>
    {
        #region Queries
        /// <summary>
        /// Previous assessment of one real property.
        /// </summary>
        Dictionary<string, string> GetRecordByRealPropertiesID(int realPropertiesID);
        /// <summary>
        /// The method name says RptId but the parameter is the real properties id; both refer to
        /// the same key.
        /// </summary>
        bool DeleteByRptId(int realPropertiesID);
        /// <summary>
        /// Takes a real property id despite the name.
        /// </summary>
        DataTable GetViewRecordsById(int realPropertiesID);

        #endregion
    }
}
