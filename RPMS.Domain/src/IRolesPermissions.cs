using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Roles Permissions
     * Interface of Roles Permissions's Model.
     * The used model is "RolesPermissionsModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IRolesPermissions:IRepository<RolesPermissionsModel>
    {
        #region Queries
        /// <summary>
        /// Clears one role's permissions before they are rewritten.
        /// </summary>
        bool DeleteByRoleId(int roleId);
        DataTable GetViewRecordsByRoleId(int roleId);
        #endregion

        #region Commands

        /// <summary>
        /// Saves the role together with its permissions.
        /// </summary>
        bool InsertBulk(RolesModel rolesModel, List<RolesPermissionsModel> rolesPermissionsModels);
        /// <summary>
        /// The permissions passed in replace the stored set of the role.
        /// </summary>
        bool UpdateBulk(RolesModel rolesModel, List<RolesPermissionsModel> rolesPermissionsModels);
        /// <summary>
        /// Deletes roles together with their permissions.
        /// </summary>
        bool DeleteBulk(List<RolesModel> rolesModels);
        #endregion
    }
}
