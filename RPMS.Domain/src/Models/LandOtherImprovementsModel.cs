namespace RPMS.Domain.Models
{
    /// <summary>
    /// Plants and trees (other improvements) on a land property.
    /// </summary>
    public class LandOtherImprovementsModel
    {
        public LandPropertiesModel LandProperties { get; set; }
        public decimal MarketValue { get; set; }
        public bool NonBaring { get; set; }
        public PropertyClassModel PropertyClass { get; set; }
        public decimal TotalNumber { get; set; }
        public TypesOfTreeModel TypesOfTree { get; set; }
        public decimal UnitValue { get; set; }
    }
}
