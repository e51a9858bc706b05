/*
 * Plain settable data for one machinery appraisal row; unlike the land rows it refers to related
 * records by integer ids rather than model objects, so callers must look them up themselves.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Appraisal row of a machinery property.
    /// </summary>
    public class MachineryAppraisalModel
    {
        public int Id { get; set; }
        public int ActualUseCodeId { get; set; }
        public string Brand { get; set; }
        public string Capacity { get; set; }
        public int ClassificationCodeId { get; set; }
        /// <summary>
        /// Kept as text, not a number, so any arithmetic with it needs parsing first.
        /// </summary>
        public string ConversionFactor { get; set; }
        public DateTime DateAcquired { get; set; }
        public decimal DepreciatedValue { get; set; }
        public short EstimatedYears { get; set; }
        public bool IsSecondHand { get; set; }
        public int MachineryDepreciationRateId { get; set; }
        public int MachineryKindsId { get; set; }
        public int MachineryPropertyId { get; set; }
        public decimal OriginalCost { get; set; }
        public int Quantity { get; set; }
        public decimal RCN { get; set; }
        public short RemainingYears { get; set; }
        public short YearInitialOperation { get; set; }
        public short YearInstalled { get; set; }
        /// <summary>
        /// Decimal, unlike the short year fields beside it, so it can hold a fractional count.
        /// </summary>
        public decimal YearsUsed { get; set; }
    }
}
