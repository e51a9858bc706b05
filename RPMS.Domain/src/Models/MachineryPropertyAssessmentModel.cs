/*
 * Plain settable data for one machinery assessment row, linked to the machinery property,
 * classification and assessment level by integer ids only.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Assessment row of a machinery property.
    /// </summary>
    public class MachineryPropertyAssessmentModel
    {
        public int Id { get; set; }
        public decimal AssessedValue { get; set; }
        public int ClassificationId { get; set; }
        public int MachineryAssessmentLevelId { get; set; }
        public int MachineryPropertiesId { get; set; }
        public decimal MarketValue { get; set; }
    }
}
