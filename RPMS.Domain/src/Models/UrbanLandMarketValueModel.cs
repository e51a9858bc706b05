namespace RPMS.Domain.Models
{
    /// <summary>
    /// Unit value of urban land per classification and property class.
    /// </summary>
    public class UrbanLandMarketValueModel
    {
        public short Id { get; set; }
        public sbyte ClassificationCodeId { get; set; }
        public short GRYear { get; set; }
        public bool IsPoblacion { get; set; }
        public sbyte MunicipalityId { get; set; }
        public sbyte PropertyClassId { get; set; }
        public decimal UnitValue { get; set; }
    }
}
