/*
 * Carries the market value range of one supplementary structure for a category and a general
 * revision year.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Market value range of a supplementary structure.
    /// </summary>
    public class BuildingSupplementaryStructuresUnitValuesModel
    {
        public int Id { get; set; }
        public BuildingSupplementaryStructuresCategoriesModel BuildingSupplementaryStructuresCategoriesModel { get; set; }
        public short GRYear { get; set; }
        public decimal IsPercentage { get; set; }
        /// <summary>
        /// MinMarketValue and MaxMarketValue bound the range for the structure named in
        /// StructureName.
        /// </summary>
        public decimal MaxMarketValue { get; set; }
        public decimal MinMarketValue { get; set; }
        public string StructureName { get; set; }
    }
}
