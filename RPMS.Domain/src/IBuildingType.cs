namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Type
     * Interface of Building Type.
     */
    public interface IBuildingType : IRepository<IBuildingType>
    {
        #region Queries
        int CountRecords();
        #endregion
    }
}
