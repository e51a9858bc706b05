/*
 * Carries one floor of a building: its area, unit and market values, completion percentage and
 * dates. Nested models tie it to its building, actual use, class, kind, structural type,
 * classification and depreciation.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Floor of a building property with its appraisal.
    /// </summary>
    public class BuildingDetailsModel
    {
        public ActualUseModel ActualUseModel { get; set; }
        public BuildingClassModel BuildingClassModel { get; set; }
        public BuildingDepreciationModel BuildingDepreciationModel { get; set; }
        public BuildingKindModel BuildingKindModel { get; set; }
        public BuildingPropertiesModel BuildingPropertiesModel { get; set; }
        public BuildingStructuralTypeModel BuildingStructuralTypeModel { get; set; }
        public ClassificationCodeModel ClassificationCodeModel { get; set; }
        /// <summary>
        /// Both dates are nullable, so a floor may lack a completion or occupancy date.
        /// </summary>
        public DateTime? DateCompleted { get; set; }
        public DateTime? DateOccupied { get; set; }
        public decimal FloorArea { get; set; }
        public sbyte FloorNo { get; set; }
        public decimal MarketValue { get; set; }
        public decimal PercentageCompletion { get; set; }
        public decimal UnitValue { get; set; }
    }
}
