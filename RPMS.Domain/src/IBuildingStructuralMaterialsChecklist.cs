using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Structural Materials Checklist
     * Interface of Building Structural Materials Checklist's Model.
     * The used model is "BuildingStructuralMaterialsChecklistModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingStructuralMaterialsChecklist : IRepository<BuildingStructuralMaterialsChecklistModel>
    {
        #region Commands

        /// <summary>
        /// Clears the checklist of one building property so a whole new list can be inserted in its
        /// place.
        /// </summary>
        bool DeleteByBuildingPropertiesId(int buildingPropertiesId);
        #endregion

        #region Queries

        DataTable GetViewRecordsByBuildingPropertiesId(int buildingPropertiesId);
        /// <summary>
        /// Aggregated form of the records above, for the same building property id.
        /// </summary>
        DataTable GetAggregatedViewRecordsByBuildingPropertiesId(int buildingPropertiesId);
        #endregion
    }
}
