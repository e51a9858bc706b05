namespace RPMS.Domain.Models
{
    /// <summary>
    /// Type of location.
    /// </summary>
    public class TypesOfLocationModel
    {
        public int Id { get; set; }
    }
}
