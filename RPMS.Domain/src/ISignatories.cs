/*
 * Extends the generic repository for SignatoriesModel with three DataTable queries: a listing
 * limited by row count and search text, reports per signatory id, and names per signing place.
 */
using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
    * I - Signatories Interface
    */
    public interface ISignatories : IRepository<SignatoriesModel>
    {
        #region Queries

        DataTable GetViewRecords(int rowLimit, string searchTxt);
        DataTable GetReportsToSignBySignatory(sbyte signatoryId);
        DataTable GetSignatoryNameByWhereToSign(string whereToSign);
        #endregion
    }
}
