using System.Collections.Generic;

namespace RPMS.Helpers
{
    /// <summary>
    /// The signed-in user. Set by the sign-in form.
    /// </summary>
    public static class UserHelper
    {
        public static User loggedUser;
    }

    public class User
    {
        public sbyte Id { get; set; }
        public string FullName { get; set; }
        public string RoleName { get; set; }
        /// <summary>
        /// Names of the role's permissions (view_roles_permissions.name, one Privileges member
        /// each); PrivilegesHelper checks these.
        /// </summary>
        public IEnumerable<string> PermissionNames { get; set; } = new List<string>();
        /// <summary>
        /// The same permissions as shown to the user (view_roles_permissions.description).
        /// </summary>
        public IEnumerable<string> UserPriviledges { get; set; } = new List<string>();
    }
}
