/*
 * Carries one assessment row of a building: its market and assessed values, plus nested models for
 * the building, its classification and the assessment level applied.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Assessment row of a building property.
    /// </summary>
    public class BuildingPropertyAssessmentModel
    {
        public decimal AssessedValue { get; set; }
        public BuildingAssessmentLevelModel BuildingAssessmentLevelModel { get; set; }
        public BuildingPropertiesModel BuildingPropertiesModel { get; set; }
        public ClassificationCodeModel ClassificationCodeModel { get; set; }
        public decimal MarketValue { get; set; }
    }
}
