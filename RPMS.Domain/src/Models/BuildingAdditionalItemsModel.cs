/*
 * Carries one additional item of a building. It links to the building, actual use, classification,
 * depreciation and supplementary structure unit value through nested models, not ids.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Additional item (supplementary structure) of a building property.
    /// </summary>
    public class BuildingAdditionalItemsModel
    {
        public ActualUseModel ActualUseModel { get; set; }
        public decimal Area { get; set; }
        public BuildingDepreciationModel BuildingDepreciationModel { get; set; }
        public BuildingPropertiesModel BuildingPropertiesModel { get; set; }
        public BuildingSupplementaryStructuresUnitValuesModel BuildingSupplementaryStructuresUnitValuesModel { get; set; }
        public ClassificationCodeModel ClassificationCodeModel { get; set; }
        /// <summary>
        /// The floor the item belongs to, a signed byte like FloorNo in the floor and checklist
        /// models.
        /// </summary>
        public sbyte FloorNo { get; set; }
        public decimal MarketValue { get; set; }
        public decimal PercentageCompletion { get; set; }
        public decimal UnitValue { get; set; }
    }
}
