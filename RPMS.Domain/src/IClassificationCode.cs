using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Classification Code
     * Interface of Classification Code's Model.
     * The used model is "ClassificationCodeModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IClassificationCode: IRepository<ClassificationCodeModel>
    {
        #region Queries
        /// <summary>
        /// Looks up one code by its name and returns its columns as strings.
        /// </summary>
        Dictionary<string, string> GetRecordByName(string classificationName);
        bool NameExist(string name);
        /// <summary>
        /// The id overload leaves the record being edited out of the duplicate check.
        /// </summary>
        bool NameExist(string name, int id);
        #endregion
    }
}
