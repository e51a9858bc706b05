namespace RPMS.Domain.Models
{
    /// <summary>
    /// Restriction on land (CARP, litigation and so on).
    /// </summary>
    public class LandRestrictionsModel
    {
    }
}
