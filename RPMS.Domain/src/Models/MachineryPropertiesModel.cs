namespace RPMS.Domain.Models
{
    /// <summary>
    /// Machinery part of a real property.
    /// </summary>
    public class MachineryPropertiesModel
    {
        public int Id { get; set; }
        public int? BuildingPropertyId { get; set; }
        public int? LandPropertyId { get; set; }
        public string Pin { get; set; }
        public RealPropertiesModel RealProperties { get; set; }
    }
}
