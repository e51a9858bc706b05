namespace RPMS.Domain.Models
{
    /// <summary>
    /// Kind of building.
    /// </summary>
    public class BuildingKindModel
    {
        public sbyte Id { get; set; }
        public string BuildingName { get; set; }
    }
}
