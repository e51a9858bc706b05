namespace RPMS.Domain.Models
{
    /// <summary>
    /// Adjustment factor applied to a land property's market value.
    /// </summary>
    public class LandAdjustmentFactorModel
    {
        public string AdjustmentFactor { get; set; }
        public decimal? Area { get; set; }
        public decimal BaseMarketValue { get; set; }
        public bool IsAgricultural { get; set; }
        public LandPropertiesModel LandProperties { get; set; }
        public decimal MarketValue { get; set; }
        public decimal Percentage { get; set; }
        public decimal ValueAdjustment { get; set; }
    }
}
