namespace RPMS.Domain.Models
{
    /// <summary>
    /// Permission that can be granted to a role.
    /// </summary>
    public class PermissionsModel
    {
        public sbyte Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
