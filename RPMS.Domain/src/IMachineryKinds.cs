using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Machinery Kinds.
     * Interface of Machinery Kinds's Model.
     * The used model is "MachineryKindsModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IMachineryKinds: IRepository<MachineryKindsModel>
    {
        #region Queries

        /// <summary>
        /// Name check before an insert.
        /// </summary>
        bool NameExist(string name);
        /// <summary>
        /// Argument order here is id then name, the reverse of most other NameExist overloads.
        /// </summary>
        bool NameExist(int id, string name);
        #endregion
    }
}
