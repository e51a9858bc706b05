namespace RPMS.Domain.Models
{
    /// <summary>
    /// Adjustment percentage per type of location and distance.
    /// </summary>
    public class TypesOfLocationAdjustmentFactorModel
    {
        public sbyte Id { get; set; }
        public LocationDistanceModel LocationDistance { get; set; }
        public decimal Percentage { get; set; }
        public TypesOfLocationModel TypeOfLocation { get; set; }
    }
}
