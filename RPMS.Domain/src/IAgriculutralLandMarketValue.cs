using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Agricultural Land Market Value
     * Interface of Agricultural Land Market Value's Model.
     * The used model is "AgriculturalLandMarketValueModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IAgriculutralLandMarketValue : IRepository<AgriculturalLandMarketValueModel>
    {
        #region Queries
        int CountRecords();
        DataTable GetPropertyClassID();
        DataTable GetTypeOfLandID();
        decimal GetUnitValue(AgriculturalLandMarketValueModel entity);
        #endregion
    }
}
