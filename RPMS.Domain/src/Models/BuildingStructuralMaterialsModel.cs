namespace RPMS.Domain.Models
{
    /// <summary>
    /// Structural material listed under a category.
    /// </summary>
    public class BuildingStructuralMaterialsModel
    {
        public int Id { get; set; }
        public string MaterialName { get; set; }
        public BuildingStructuralMaterialsCategoriesModel BuildingStructuralMaterialsCategoriesModel { get; set; }
    }
}
