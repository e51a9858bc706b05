namespace RPMS.Domain.Models
{
    /// <summary>
    /// Structural material checked for one floor of a building property.
    /// </summary>
    public class BuildingStructuralMaterialsChecklistModel
    {
        public BuildingPropertiesModel BuildingPropertiesModel { get; set; }
        public BuildingStructuralMaterialsModel BuildingStructuralMaterialsModel { get; set; }
        public sbyte FloorNo { get; set; }
    }
}
