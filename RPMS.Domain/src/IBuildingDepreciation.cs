using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Depreciation
     * Interface of Building Depreciation's Model.
     * The used model is "BuildingDepreciationModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingDepreciation : IRepository<BuildingDepreciationModel>
    {
        #region Queries
        int CountRecords();
        DataTable GetRecordsByStructuralType(BuildingDepreciationModel buildingDepreciationModel);
        Dictionary<string, object> GetDepreciationRecord(sbyte buildingStructuralTypeId, sbyte buildingAge, short grYear);
        #endregion
    }
}
