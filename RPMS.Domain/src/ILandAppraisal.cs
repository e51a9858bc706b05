using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Land Appraisal
     * Interface of Land Appraisal's Model.
     * The used model is "LandAppraisalModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ILandAppraisal: IRepository<LandAppraisalModel>
    {
        #region Queries
        DataTable GetRecordsByLandPropertiesID(int landPropertiesID);
        bool DeleteByLandPropertiesID(int landPropertiesID);
        /// <summary>
        /// Totals land area across a whole general revision year, not per property.
        /// </summary>
        decimal SumLandArea(short grYear);
        /// <summary>
        /// Adds up all appraisal rows of one land property.
        /// </summary>
        decimal SumLandAreaPerLandPropertiesId(int landPropertiesId);
        /// <summary>
        /// Takes the same id as the sum above but returns the area as a single value rather than a
        /// total.
        /// </summary>
        decimal GetLandAreaPerLandPropertiesId(int landPropertiesId);
        /// <summary>
        /// Area of one land property limited to one classification code.
        /// </summary>
        decimal LandAreaPerLandPropertiesIdAndClassCode(int landPropertiesId, int classificationCodeID);
        /// <summary>
        /// Highest urban unit value among the appraisals of one land property.
        /// </summary>
        decimal GetMaximumUnitValueUrbanLand(int landPropertiesId);
        #endregion
    }
}
