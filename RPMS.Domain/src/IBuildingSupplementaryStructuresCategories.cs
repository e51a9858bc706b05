using RPMS.Domain.Models;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Building Supplementary Structures Categories
     * Interface of Building Supplementary Structures Categories's Model.
     * The used model is "BuildingSupplementaryStructuresCategoriesModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBuildingSupplementaryStructuresCategories : IRepository<BuildingSupplementaryStructuresCategoriesModel>
    {
        #region Queries

        /// <summary>
        /// Name check before an insert.
        /// </summary>
        bool CategoryExist(string category);
        /// <summary>
        /// The id overload leaves the edited row itself out; ids here are sbyte.
        /// </summary>
        bool CategoryExist(string category, sbyte id);
        #endregion
    }
}
