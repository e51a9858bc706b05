namespace RPMS.Domain.Models
{
    /// <summary>
    /// Category of supplementary structures.
    /// </summary>
    public class BuildingSupplementaryStructuresCategoriesModel
    {
        public sbyte Id { get; set; }
        public string Category { get; set; }
    }
}
