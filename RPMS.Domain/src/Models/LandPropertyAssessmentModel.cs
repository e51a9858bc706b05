/*
 * Plain settable data for one land assessment row, joining a land property, its classification and
 * the assessment level row used for it; AssessedValue is stored, not derived here.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Assessment row of a land property.
    /// </summary>
    public class LandPropertyAssessmentModel
    {
        public decimal AssessedValue { get; set; }
        public ClassificationCodeModel ClassificationCode { get; set; }
        public LandAssesmentLevelModel LandAssesmentLevel { get; set; }
        public LandPropertiesModel LandProperties { get; set; }
        public decimal MarketValue { get; set; }
    }
}
