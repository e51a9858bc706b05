using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Transaction Code
     * Interface of Transaction Code's Model.
     * The used model is "TransactionCodeModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ITransactionCode: IRepository<TransactionCodeModel>
    {
        #region Queries
        bool CodeExist(string code);
        /// <summary>
        /// The id overload leaves the edited record out of the check.
        /// </summary>
        bool CodeExist(string code, int id);
        /// <summary>
        /// Looks up one transaction code by its code.
        /// </summary>
        Dictionary<string, string> GetRecordPerCode(string code);
        bool NameExist(string name);
        /// <summary>
        /// The id overload leaves the record being edited out of the name check.
        /// </summary>
        bool NameExist(string name, int id);
        #endregion
    }
}
