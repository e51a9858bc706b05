namespace RPMS.Domain.Models
{
    /// <summary>
    /// Assessment level of land per actual use and general revision year.
    /// </summary>
    public class LandAssesmentLevelModel
    {
        public sbyte Id { get; set; }
        public ActualUseModel ActualUseCode { get; set; }
        public decimal AssessementmentLevelPercentage { get; set; }
        public short GrYear { get; set; }
    }
}
