using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Types Of Land
     * Interface of Types Of Land's Model.
     * The used model is "TypesOfLandModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ITypesOfLand:IRepository<TypesOfLandModel>
    {
        #region Queries
        bool NameExist(string name);
        /// <summary>
        /// The id overload leaves the record being edited out.
        /// </summary>
        bool NameExist(string name, int id);
        #endregion
    }
}
