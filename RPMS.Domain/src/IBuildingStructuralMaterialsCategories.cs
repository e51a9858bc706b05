using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Structural Materials Categories
     * Interface of Building Structural Materials Categories's Model.
     * The used model is "BuildingStructuralMaterialsCategoriesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingStructuralMaterialsCategories :IRepository<BuildingStructuralMaterialsCategoriesModel>
    {
        #region Queries

        /// <summary>
        /// Checks for a duplicate name before an insert.
        /// </summary>
        bool CategoryExist(string category);
        /// <summary>
        /// The id overload is for updates, so a record is not flagged as a duplicate of itself;
        /// sbyte limits ids to 127.
        /// </summary>
        bool CategoryExist(string category, sbyte id);
        #endregion
    }
}
