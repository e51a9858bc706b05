using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Province
     * Interface of Province's Model.
     * The used model is "ProvinceModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IProvince : IRepository<ProvinceModel>
    {
    }
}
