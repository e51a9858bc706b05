namespace RPMS.Domain.Models
{
    /// <summary>
    /// Unit value range per kind, class and structural type of building.
    /// </summary>
    public class BuildingUnitValuesModel
    {
        public int Id { get; set; }
        public BuildingClassModel BuildingClass { get; set; }
        public BuildingKindModel BuildingKind { get; set; }
        public BuildingStructuralTypeModel BuildingStructuralType { get; set; }
        public short GRYear { get; set; }
        public decimal MaximumUnitValue { get; set; }
        public decimal MinimumUnitValue { get; set; }
    }
}
