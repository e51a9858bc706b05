using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Assessment Level
     * Interface of Building Assessment Level's Model.
     * The used model is "BuildingAssessmentLevelModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingAssessmentLevel : IRepository<BuildingAssessmentLevelModel>
    {
        #region Queries
        int CountRecords();
        DataTable GetViewRecords(short grYear);
        DataTable GetRecordsPerActualUse(BuildingAssessmentLevelModel entity);
        DataTable GetInsertedActualUse();
        Dictionary<string, string> GetRecordByActualUseAndMarketValues(sbyte actualUseId, decimal marketValue, short grYear);
        DataTable GetRecordsGroupByActualUse();
        #endregion
    }
}
