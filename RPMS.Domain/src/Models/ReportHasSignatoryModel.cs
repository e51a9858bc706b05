namespace RPMS.Domain.Models
{
    /// <summary>
    /// Link between a signatory and a report.
    /// </summary>
    public class ReportHasSignatoryModel
    {
        public SignatoriesModel SignatoriesModel { get; set; }
        public SignatoryReportsModel SignatoryReportsModel { get; set; }
    }
}
