using RPMS.Views.Transactions.RealProperties.Land;

namespace RPMS.Views.Transactions.RealProperties.Building
{
    /// <summary>
    /// The land record's owner search, opened from UcBuilding; frmSearchOwner's UcBuilding case
    /// sets ownerId and the owner boxes.
    /// </summary>
    public class frmBuildingSearchOwner : frmSearchOwner
    {
        public frmBuildingSearchOwner(UcBuilding ucBuilding) : base(ucBuilding)
        {
        }
    }
}
