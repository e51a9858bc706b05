namespace RPMS.Domain.Models
{
    /// <summary>
    /// Unit value of agricultural land per property class, type of land and general revision year.
    /// </summary>
    public class AgriculturalLandMarketValueModel
    {
        public int Id { get; set; }
        public short GRYear { get; set; }
        public PropertyClassModel PropertyClass { get; set; }
        public TypesOfLandModel TypesOfLand { get; set; }
        public decimal UnitValue { get; set; }
    }
}
