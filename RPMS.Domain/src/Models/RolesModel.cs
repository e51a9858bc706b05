/*
 * Plain settable data for a role, holding one linked user rather than a list.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// User role.
    /// </summary>
    public class RolesModel
    {
        public sbyte Id { get; set; }
        public string RoleName { get; set; }
        public UsersModel UsersModel { get; set; }
    }
}
