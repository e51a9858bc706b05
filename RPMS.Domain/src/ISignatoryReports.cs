using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Signatory Reports
     * Interface of Signatory Reports.
     */
    public interface ISignatoryReports
    {
        #region Queries
        DataTable GetRecords();
        #endregion
    }
}
