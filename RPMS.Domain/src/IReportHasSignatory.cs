/*
 * Extends the generic repository for ReportHasSignatoryModel with a delete keyed by an sbyte
 * signatory id and a lookup by report name and signing place.
 */
using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
    * I - ReportHasSignatory Interface
    */
    public interface IReportHasSignatory : IRepository<ReportHasSignatoryModel>
    {
        #region Commands
        bool DeleteBySignatoryId(sbyte signatoryId);
        #endregion

        #region Queries

        Dictionary<string, string> GetViewSignatoryByDocNameTitle(string reportName, string whereToSign);
        #endregion
    }
}
