namespace RPMS.Domain.Models
{
    /// <summary>
    /// Assessment level of machinery per actual use and general revision year.
    /// </summary>
    public class MachineryAssessmentLevelModel
    {
        public byte Id { get; set; }
        public int actualUseCodeId { get; set; }
        public decimal assesmentLevelPercentage { get; set; }
        public short grYear { get; set; }
    }
}
