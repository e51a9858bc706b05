namespace RPMS.Domain.Models
{
    /// <summary>
    /// Permission granted to a role.
    /// </summary>
    public class RolesPermissionsModel
    {
        public int Id { get; set; }
        public sbyte RolesId { get; set; }
        public sbyte PermissionsId { get; set; }
    }
}
