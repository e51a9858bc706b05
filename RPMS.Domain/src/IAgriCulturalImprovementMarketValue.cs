using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Agricultural Improvement Market Value
     * Interface of Agricultural Improvement Market Value's Model.
     * The used model is "AgriculturalImprovementMarketValueModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IAgriCulturalImprovementMarketValue : IRepository<AgriculturalImprovementMarketValueModel>
    {
        #region Queries
        int CountRecords();
        DataTable GetPropertyClassID();
        DataTable GetTypeOfTreesdID();
        decimal GetUnitValue(AgriculturalImprovementMarketValueModel entity);
        #endregion
    }
}
