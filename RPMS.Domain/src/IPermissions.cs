using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Permissions
     * Interface of Permissions's Model.
     * The used model is "PermissionsModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IPermissions : IRepository<PermissionsModel>
    {
    }
}
