using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Unit Values
     * Interface of Building Unit Values's Model.
     * The used model is "BuildingUnitValuesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingUnitValues :IRepository<BuildingUnitValuesModel>
    {
        #region Queries
        /// <summary>
        /// Unit values belong to a general revision year, so callers must pass the year they are
        /// working in.
        /// </summary>
        DataTable GetRecords(short grYear);
        /// <summary>
        /// Narrows GetRecords to one building type within the same year.
        /// </summary>
        DataTable GetRecordsPerBuildingType(sbyte buildingTypeId, short grYear);
        /// <summary>
        /// Looks up one row by kind, type and class read from the given model; the values come back
        /// untyped as object.
        /// </summary>
        Dictionary<string, object> GetRecordByKindAndTypeAndClass(BuildingUnitValuesModel entity);
        #endregion
    }
}
