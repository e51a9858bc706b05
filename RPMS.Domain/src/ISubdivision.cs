using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Subdivision
     * Interface of Subdivision's Model.
     * The used model is "SubdivisionModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ISubdivision:IRepository<SubdivisionModel>
    {
        #region Queries
        /// <summary>
        /// Search over subdivision records.
        /// </summary>
        DataTable GetViewRecordsBySearch(string txtSearch);
        #endregion
    }
}
