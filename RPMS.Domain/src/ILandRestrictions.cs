using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Land Restrictions
     * Interface of Land Restrictions's Model.
     * The used model is "LandRestrictionsModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ILandRestrictions: IRepository<LandRestrictionsModel>
    {
        #region Queries

        /// <summary>
        /// Returns the restriction id as a byte, found by name.
        /// </summary>
        byte GetRecordByName(string name);
        #endregion
    }
}
