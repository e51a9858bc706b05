/*
 * Plain settable data for one land appraisal row, linked back to its land through LandProperties;
 * nothing here computes or checks MarketValue.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Appraisal row of a land property.
    /// </summary>
    public class LandAppraisalModel
    {
        public ActualUseModel ActualUse { get; set; }
        public decimal Area { get; set; }
        public ClassificationCodeModel ClassificationCode { get; set; }
        public bool? IsPoblacion { get; set; }
        public LandPropertiesModel LandProperties { get; set; }
        public decimal MarketValue { get; set; }
        public PropertyClassModel PropertyClass { get; set; }
        /// <summary>
        /// Nullable id only, unlike the other links here, which hold whole model objects.
        /// </summary>
        public sbyte? TypesOfLandID { get; set; }
        public decimal UnitValue { get; set; }
    }
}
