namespace RPMS.Domain.Models
{
    /// <summary>
    /// Unit value of a kind of tree per property class and general revision year.
    /// </summary>
    public class AgriculturalImprovementMarketValueModel
    {
        public int Id { get; set; }
        public short GRYear { get; set; }
        public PropertyClassModel PropertyClass { get; set; }
        public TypesOfTreeModel TypeofTree { get; set; }
        public decimal UnitValue { get; set; }
    }
}
