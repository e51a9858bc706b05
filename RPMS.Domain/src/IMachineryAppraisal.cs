using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Machinery Appraisal
     * Interface of Machinery Appraisal's Model.
     * The used model is "MachineryAppraisalModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IMachineryAppraisal: IRepository<MachineryAppraisalModel>
    {
        #region Queries
        /// <summary>
        /// All appraisal rows of one machinery property.
        /// </summary>
        DataTable GetRecordsByMachineryPropertiesId(int machineryPropertiesId);
        /// <summary>
        /// Clears those rows so an edited list can replace them.
        /// </summary>
        bool DeleteByMachineryPropertiesId(int machineryPropertiesId);
        #endregion
    }
}
