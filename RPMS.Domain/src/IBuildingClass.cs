using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Class
     * Interface of Building Class's Model.
     * The used model is "BuildingClassModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingClass : IRepository<BuildingClassModel>
    {
        #region Queries
        int CountRecords();
        #endregion
    }
}
