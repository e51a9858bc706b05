namespace RPMS.Domain.Models
{
    /// <summary>
    /// Adjustment percentage per type of road.
    /// </summary>
    public class TypesOfRoadAdjustmentModel
    {
        public int Id { get; set; }
        public short GrYear { get; set; }
        public decimal Percentage { get; set; }
        public int TypesOfRoad { get; set; }
    }
}
