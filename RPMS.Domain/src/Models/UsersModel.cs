/*
 * Plain settable data for a user of the program: name parts, job title, login name and password,
 * and the role as a whole RolesModel object.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// User of the program.
    /// </summary>
    public class UsersModel
    {
        public sbyte Id { get; set; }
        public string FirstName { get; set; }
        public string JobTitle { get; set; }
        public string LastName { get; set; }
        public string MiddleInitial { get; set; }
        public string Password { get; set; }
        public RolesModel Roles { get; set; }
        public string Username { get; set; }
    }
}
