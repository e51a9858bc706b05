using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Machinery Depreciation Rate
     * Interface of Machinery Depreciation Rate's Model.
     * The used model is "MachineryDepreciationRateModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IMachineryDepreciationRate:IRepository<MachineryDepreciationRateModel>
    {
        #region Queries
        /// <summary>
        /// Looks up depreciation rates by general revision year.
        /// </summary>
        Dictionary<string, string> GetRecordByGrYear(int grYear);
        #endregion
    }
}
