namespace RPMS.Domain.Models
{
    /// <summary>
    /// Urban land market value.
    /// </summary>
    public class ULMValuesModel
    {
    }
}
