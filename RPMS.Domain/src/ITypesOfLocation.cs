using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Types Of Location
     * Interface of Types Of Location.
     */
    public interface ITypesOfLocation
    {
        #region Queries
        DataTable GetRecords();
        #endregion
    }
}
