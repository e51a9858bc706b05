using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Property Class
     * Interface of Property Class's Model.
     * The used model is "PropertyClassModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IPropertyClass : IRepository<PropertyClassModel>
    {
    }
}
