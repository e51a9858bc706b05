namespace RPMS.Domain.Models
{
    /// <summary>
    /// Assessment level of buildings per actual use and market value bracket.
    /// </summary>
    public class BuildingAssessmentLevelModel
    {
        public int Id { get; set; }
        public ActualUseModel ActualUseModel { get; set; }
        public short GRYear { get; set; }
        public decimal MaxMarketValue { get; set; }
        public decimal MinMarketValue { get; set; }
        public decimal Percentage { get; set; }
    }
}
