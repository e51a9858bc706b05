using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Urban Land Market Value
     * Interface of Urban Land Market Value's Model.
     * The used model is "UrbanLandMarketValueModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IUrbanLandMarketValue : IRepository<UrbanLandMarketValueModel>
    {
        #region Queries
        int CountRecords();
        decimal GetUnitValue(UrbanLandMarketValueModel entity);
        DataTable GetViewRecords();
        DataTable GetViewRecordsBySearch(string searchText);
        DataTable GetViewRecordsBySearch_IsPob(string searchText, bool isPob);
        #endregion
    }
}
