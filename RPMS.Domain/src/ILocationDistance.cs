using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Location Distance
     * Interface of Location Distance.
     */
    public interface ILocationDistance
    {
        #region Queries
        DataTable GetRecords();
        #endregion
    }
}
