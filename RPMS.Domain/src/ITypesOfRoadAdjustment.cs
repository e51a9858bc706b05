using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Types of Road Adjustment
     * Interface of Types of Road Adjustment's Model.
     * The used model is "TypesOfRoadAdjustmentModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface ITypesOfRoadAdjustment : IRepository<TypesOfRoadAdjustmentModel> 
    {
        #region Queries

        /// <summary>
        /// Ids of the road types that have adjustments.
        /// </summary>
        DataTable GetTypeOfRoadsID();
        /// <summary>
        /// Adjustment percentage for one road type.
        /// </summary>
        decimal GetPercentageByTypeOfRoadID(sbyte typeOfRoadID);
        #endregion
    }
}
