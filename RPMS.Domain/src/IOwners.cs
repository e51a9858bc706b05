using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Owners
     * Interface of Owners's Model.
     * The used model is "OwnersModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IOwners: IRepository<OwnersModel>
    {
        #region Queries
        /// <summary>
        /// ownerTypeID is sbyte, so it must be no more than 127.
        /// </summary>
        DataTable GetRecordsPerOwnerTypesID(sbyte ownerTypeID);
        /// <summary>
        /// Search limited to one owner type.
        /// </summary>
        DataTable GetRecordsBySearch(sbyte ownerTypeID, string searchText);
        bool NameExist(string name);
        /// <summary>
        /// The id overload leaves the edited owner out of the duplicate check.
        /// </summary>
        bool NameExist(string name, int id);
        #endregion
    }
}
