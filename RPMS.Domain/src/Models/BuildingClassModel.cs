namespace RPMS.Domain.Models
{
    /// <summary>
    /// Class of building.
    /// </summary>
    public class BuildingClassModel
    {
        public sbyte Id { get; set; }
    }
}
