namespace RPMS.Domain.Models
{
    /// <summary>
    /// Category of structural materials (roof, flooring, walls and so on).
    /// </summary>
    public class BuildingStructuralMaterialsCategoriesModel
    {
        public sbyte Id { get; set; }
        public string Category { get; set; }
        public sbyte SortOrder { get; set; }
        public bool HasFloors { get; set; }
    }
}
