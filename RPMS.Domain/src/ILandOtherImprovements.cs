using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Land Other Improvements
     * Interface of Land Other Improvements's Model.
     * The used model is "LandOtherImprovementsModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ILandOtherImprovements:IRepository<LandOtherImprovementsModel>
    {
        #region Queries
        /// <summary>
        /// All other improvement rows of one land property.
        /// </summary>
        DataTable GetRecordsByLandPropertiesID(int landPropertiesID);
        #endregion

        #region Commands
        /// <summary>
        /// Clears those rows so an update can insert the edited list in full.
        /// </summary>
        bool DeleteByLandPropertiesID(int landPropertiesID);
        #endregion
    }
}
