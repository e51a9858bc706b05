using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Types of Location Adjustment Factor
     * Interface of Types of Location Adjustment Fcator's Model
     */
    public interface ITypesOfLocationAdjustmentFactor: IRepository<TypesOfLocationAdjustmentFactorModel>
    {
        /// <summary>
        /// The percentage depends on both the location type and the distance; both ids are sbyte.
        /// </summary>
        decimal  GetPercentageByLocationAndDistance(sbyte typeOfLocationID, sbyte distanceID);
    }
}
