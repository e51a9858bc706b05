using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Owner Types
     * Interface of Owner Types's Model.
     * The used model is "OwnerTypesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IOwnerTypes: IRepository<OwnerTypesModel>
    {
        #region Queries
        bool CodeExist(string code);
        /// <summary>
        /// The id overload leaves the record being edited out of the check.
        /// </summary>
        bool CodeExist(string code, int id);
        /// <summary>
        /// Looks up one owner type by its name.
        /// </summary>
        Dictionary<string, string> GetRecordByName(string name);
        bool NameExist(string name);
        bool NameExist(string name, int id);
        #endregion
    }
}
