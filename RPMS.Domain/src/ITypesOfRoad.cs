using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Types of Road
     * Interface of Types of Road's Model.
     * The used model is "TypesOfRoad".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ITypesOfRoad: IRepository<TypesOfRoad>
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
