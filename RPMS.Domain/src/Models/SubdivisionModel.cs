namespace RPMS.Domain.Models
{
    /// <summary>
    /// Subdivision of a real property.
    /// </summary>
    public class SubdivisionModel
    {
        public int RealPropertiesID { get; set; }
    }
}
