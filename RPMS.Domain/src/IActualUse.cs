using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Actual Use
     * Interface of Actual Use's Model.
     * The used model is "ActualUseModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IActualUse : IRepository<ActualUseModel>
    {
        #region Queries
        bool CodeExist(string code);
        bool CodeExist(string code, int id);
        int CountRecords();
        bool NameExist(string name);
        bool NameExist(string name, int id);
        Dictionary<string, string> GetRecordByName(string actualUseName);
        #endregion
    }
}
