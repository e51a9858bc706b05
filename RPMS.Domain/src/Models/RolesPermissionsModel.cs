namespace RPMS.Domain.Models
{
    /// <summary>
    /// Permission granted to a role.
    /// </summary>
    public class RolesPermissionsModel
    {
        public sbyte RolesId { get; set; }
        public sbyte PermissionsId { get; set; }
    }
}
