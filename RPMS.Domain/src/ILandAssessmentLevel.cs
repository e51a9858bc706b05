using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Land Assessment Level
     * Interface of Land Assessment Level's Model.
     * The used model is "LandAssesmentLevelModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ILandAssessmentLevel:IRepository<LandAssesmentLevelModel>
    {
        #region Queries

        /// <summary>
        /// grYear is an int here but a short elsewhere; the level depends on both the actual use
        /// and the year.
        /// </summary>
        Dictionary<string, string> GetRecordByActualUseID (int actualUseID, int grYear);
        #endregion
    }
}
