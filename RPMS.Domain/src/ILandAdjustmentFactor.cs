using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Land Adjustment Factor
     * Interface of Land Adjustment Factor's Model.
     * The used model is "LandAdjustmentFactorModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ILandAdjustmentFactor: IRepository<LandAdjustmentFactorModel>
    {
        #region Queries
        /// <summary>
        /// Fetches all adjustment factors of one land property.
        /// </summary>
        DataTable GetRecordsByLandPropertiesID(int landPropertiesID);
        /// <summary>
        /// Clears the factors of one land property so an edited list can be written again.
        /// </summary>
        bool DeleteByLandPropertiesID(int landPropertiesID);
        /// <summary>
        /// Adds up the percentages of one land property's factors; a land property with no factors
        /// should add to zero.
        /// </summary>
        decimal SumTotalPercentage(int landPropertiesID);
        #endregion
    }
}
