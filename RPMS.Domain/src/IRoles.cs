using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Roles
     * Interface of Roles's Model.
     * The used model is "RolesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IRoles: IRepository<RolesModel>
    {
        #region Queries

        /// <summary>
        /// Search with a cap on the rows returned.
        /// </summary>
        DataTable GetViewRecordsBySearch(string searchKey, int rowLimit);
        bool RoleNameExist(string roleName);
        /// <summary>
        /// The id overload leaves the role being edited out of the check.
        /// </summary>
        bool RoleNameExist(int roleId, string roleName);
        /// <summary>
        /// Latest role created by the user, so that its permissions can be attached.
        /// </summary>
        int GetLastInsertedId(int userId);
        #endregion
    }
}
