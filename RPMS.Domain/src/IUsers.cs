using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Users
     * Interface of Users's Model.
     * The used model is "UsersModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IUsers : IRepository<UsersModel>
    {
        #region Queries
        int CountRecords();
        DataTable GetViewRecordsBySearch(int limit, string searchText);
        bool AccIsValidated(string username, string password);
        Dictionary<string, string> GetUserRecordByAcc(string username, string password);
        #endregion
    }
}
