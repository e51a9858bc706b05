namespace RPMS.Domain.Models
{
    /// <summary>
    /// Depreciation rate of machinery.
    /// </summary>
    public class MachineryDepreciationRateModel
    {
    }
}
