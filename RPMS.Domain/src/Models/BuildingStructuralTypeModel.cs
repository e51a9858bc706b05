namespace RPMS.Domain.Models
{
    /// <summary>
    /// Structural type of building.
    /// </summary>
    public class BuildingStructuralTypeModel
    {
        public sbyte Id { get; set; }
    }
}
