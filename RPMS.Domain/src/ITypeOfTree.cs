using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Type of Tree
     * Interface of Type of Tree's Model.
     * The used model is "TypesOfTreeModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ITypeOfTree :IRepository<TypesOfTreeModel>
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
