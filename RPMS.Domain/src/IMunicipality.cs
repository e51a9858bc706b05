using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Municipality
     * Interface of Municipality's Model.
     * The used model is "MunicipalityModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IMunicipality: IRepository<MunicipalityModel>
    {
        #region Queries

        /// <summary>
        /// Returns the municipality ID as strings.
        /// </summary>
        Dictionary<string, string> GetMunicipalityID();
        #endregion
    }
}
