/*
 * Declares counts, sums and record tables for a quarterly report, most of them bounded by a
 * DateTime for the quarter's last day and a short grYear.
 */
using System.Data;

namespace RPMS.Domain.Interfaces
{
    public interface IQuarterlyReport
    {
        #region Queries
        /// <summary>
        /// Each count or sum that takes isTaxable also has an overload with an extra int
        /// landRestrictionId at the end.
        /// </summary>
        int CountByPropertyKind(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear);
        int CountByPropertyKind(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear, int landRestrictionId);
        /// <summary>
        /// Exempt variants drop isTaxable. This one and SumLandAreaForExempt key on ownerTypesId,
        /// while the exempt value sums key on actualUseCodesId.
        /// </summary>
        int CountByPropertyKindForExempt(char propKind, int ownerTypesId, DateTime lastDayOfQuarter, short grYear);
        decimal SumAssessedValue(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear);
        decimal SumAssessedValue(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear, int landRestrictionId);
        decimal SumAssessedValueForExempt(char propKind, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear);
        /// <summary>
        /// Land area sums take no propKind char, unlike the count and value sums.
        /// </summary>
        decimal SumLandArea(int actualUseCodesId, bool isTaxable, DateTime lastDayOfQuarter, short grYear);
        decimal SumLandArea(int actualUseCodesId, bool isTaxable, DateTime lastDayOfQuarter, short grYear, int landRestrictionId);
        decimal SumLandAreaForExempt(int ownerTypesId, DateTime lastDayOfQuarter, short grYear);
        decimal SumMarketValue(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear);
        decimal SumMarketValue(char propKind, bool isTaxable, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear, int landRestrictionId);
        decimal SumMarketValueForExempt(char propKind, int actualUseCodesId, DateTime lastDayOfQuarter, short grYear);

        /// <summary>
        /// Takes no date or grYear, unlike every other member here.
        /// </summary>
        DataTable GetLandAreaRecords();
        DataTable GetLandPropertyAssessmentRecord(bool isTaxable, DateTime lastQrtrDay, short grYear);
        DataTable GetBuildingPropertyAssessmentRecord(bool isTaxable, DateTime lastQrtrDay, short grYear);
        DataTable GetMachineryPropertyAssessmentRecord(bool isTaxable, DateTime lastQrtrDay, short grYear);
        #endregion
    }
}
