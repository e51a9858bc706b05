namespace RPMS.Domain.Models
{
    /// <summary>
    /// Distance bracket used by location adjustment factors.
    /// </summary>
    public class LocationDistanceModel
    {
        public int Id { get; set; }
    }
}
