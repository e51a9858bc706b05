using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Kind
     * Interface of Building Kind's Model.
     * The used model is "BuildingKindModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingKind : IRepository<BuildingKindModel>
    {
        #region Queries
        int CountRecords();
        bool NameExist(string name);
        bool NameExist(string name, int id);
        #endregion
    }
}
