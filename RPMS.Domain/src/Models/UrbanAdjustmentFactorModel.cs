namespace RPMS.Domain.Models
{
    /// <summary>
    /// Urban land adjustment factor.
    /// </summary>
    public class UrbanAdjustmentFactorModel
    {
    }
}
