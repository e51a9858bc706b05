namespace RPMS.Domain.Models
{
    /// <summary>
    /// Type of road.
    /// </summary>
    public class TypesOfRoad
    {
    }
}
