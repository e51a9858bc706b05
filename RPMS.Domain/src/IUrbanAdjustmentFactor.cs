using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Urban Adjustment Factor
     * Interface of Urban Adjustment Factor's Model.
     * The used model is "UrbanAdjustmentFactorModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IUrbanAdjustmentFactor : IRepository<UrbanAdjustmentFactorModel>
    {
        #region Queries
        int CountRecords();
        decimal GetPercentageByAdjustmentFactor(string adjustment_factor_types, string adjustmentFactor);
        #endregion
    }
}
