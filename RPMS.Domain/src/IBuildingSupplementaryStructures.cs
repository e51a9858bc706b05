using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Supplementary Structures
     * Interface of Building Supplementary Structures's Model.
     * The used model is "BuildingSupplementaryStructuresUnitValuesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingSupplementaryStructures:IRepository<BuildingSupplementaryStructuresUnitValuesModel>
    {
        #region Queries

        /// <summary>
        /// Filters unit values by category; the category is passed as a model, not as an id.
        /// </summary>
        DataTable GetRecordsByCategoryId(BuildingSupplementaryStructuresCategoriesModel buildingSupplementaryStructuresCategoriesModel);
        #endregion
    }
}
