namespace RPMS.Domain.Models
{
    /// <summary>
    /// Type of agricultural land.
    /// </summary>
    public class TypesOfLandModel
    {
        public sbyte Id { get; set; }
        public string Name { get; set; }
    }
}
