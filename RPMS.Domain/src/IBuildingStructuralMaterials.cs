using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Structural Materials
     * Interface of Building Structural Materials's Model.
     * The used model is "BuildingStructuralMaterialsModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingStructuralMaterials :IRepository<BuildingStructuralMaterialsModel>
    {
        #region Queries

        /// <summary>
        /// Only the category model is passed; which of its fields acts as the filter is left to the
        /// implementation.
        /// </summary>
        int CountRecordsPerCategoryId(BuildingStructuralMaterialsCategoriesModel structuralMaterialsCategoriesModel);
        /// <summary>
        /// Pairs with CountRecordsPerCategoryId and should filter on the same category so the count
        /// matches the rows.
        /// </summary>
        DataTable GetViewRecordsPerCategoryId(BuildingStructuralMaterialsCategoriesModel structuralMaterialsCategoriesModel);
        #endregion
    }
}
