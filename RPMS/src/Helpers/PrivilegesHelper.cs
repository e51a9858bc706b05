using System.Linq;

namespace RPMS.Helpers
{
    public static class PrivilegesHelper
    {
        /// <summary>
        /// True when the logged user's role holds the permission named after the privilege.
        /// </summary>
        public static bool HasPrivilege(Privileges privilege)
        {
            return UserHelper.loggedUser.PermissionNames.Contains(privilege.ToString());
        }
    }
}
