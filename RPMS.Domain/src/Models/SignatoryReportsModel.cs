namespace RPMS.Domain.Models
{
    /// <summary>
    /// Report that needs signatories.
    /// </summary>
    public class SignatoryReportsModel
    {
        public sbyte Id { get; set; }
    }
}
