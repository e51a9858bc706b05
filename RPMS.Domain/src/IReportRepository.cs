/*
 * Declares report queries: four figures per barangay, property kind, taxable flag, grYear and
 * date, each returned as string-keyed decimals, and three property assessment tables per grYear.
 */
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Report Repository
     * Interface of Report Repository.
     */
    public interface IReportRepository
    {
        #region Queries

        /// <summary>
        /// All four methods share this exact parameter list. propertyKind is a string here, whereas
        /// IQuarterlyReport takes a char.
        /// </summary>
        Dictionary<string, decimal> CancelledDuringPresentMonth(
            short brgyId,
            string propertyKind,
            bool is_taxable,
            short grYear,
            DateTime date);
        Dictionary<string, decimal> DuringPresentMonth(
            short brgyId, 
            string propertyKind, 
            bool is_taxable,  
            short grYear, 
            DateTime date);
        Dictionary<string, decimal> EndOfPresentMonth(
            short brgyId,
            string propertyKind,
            bool is_taxable,
            short grYear,
            DateTime date);
        Dictionary<string, decimal> PrecedingMonth(
            short brgyId, 
            string propertyKind, 
            bool is_taxable,  
            short grYear, 
            DateTime date);
        /// <summary>
        /// These take a lowercase gryear, which matters only for named arguments.
        /// </summary>
        DataTable GetGroupedPropertyAssessmentRecords(short gryear);
        DataTable GetGroupedPropertyAssessmentCancelledRecords(short gryear);
        DataTable GetPropertyAssessmentRecords(short gryear);
        #endregion
    }
}
