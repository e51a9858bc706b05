using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Additional Items
     * Interface of Building Additional Items's Model.
     * The used model is "BuildingAdditionalItemsModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingAdditionalItems : IRepository<BuildingAdditionalItemsModel>
    {
        #region Queries
        int CountRecords();
        DataTable GetViewRecordsByBuildingPropertiesId(int buildingPropertiesId);
        decimal SumMarketValue(int buildingPropertiesId);
        #endregion

        #region Commands
        bool DeleteByBuildingPropertiesId(int buildingPropertiesId);
        #endregion
    }
}
