namespace RPMS.Domain.Models
{
    /// <summary>
    /// Depreciation rate of a building structural type by age.
    /// </summary>
    public class BuildingDepreciationModel
    {
        public int Id { get; set; }
        public sbyte Age { get; set; }
        public BuildingStructuralTypeModel BuildingStructuralTypeModel { get; set; }
        public decimal GRYear { get; set; }
        public decimal Percentage { get; set; }
    }
}
