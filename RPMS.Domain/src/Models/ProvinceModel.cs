namespace RPMS.Domain.Models
{
    /// <summary>
    /// Province.
    /// </summary>
    public class ProvinceModel
    {
    }
}
