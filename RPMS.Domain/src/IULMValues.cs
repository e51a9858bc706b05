using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : ULM Values
     * Interface of ULM Values's Model.
     * The used model is "ULMValuesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IULMValues: IRepository<ULMValuesModel>
    {
        #region Queries

        /// <summary>
        /// Each getter returns its lookup values as strings.
        /// </summary>
        Dictionary<string, string> GetClassCode();
        Dictionary<string, string> GetPropClassID();
        Dictionary<string, string> GetMunicipalID();
        Dictionary<string, string> GetIsPoblacion();
        #endregion
    }
}
