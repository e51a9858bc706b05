namespace RPMS.Domain.Models
{
    /// <summary>
    /// Municipality.
    /// </summary>
    public class MunicipalityModel
    {
    }
}
