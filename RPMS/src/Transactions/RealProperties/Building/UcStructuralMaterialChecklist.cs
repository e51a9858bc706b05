namespace RPMS.Views.Transactions.RealProperties.Building
{
    /// <summary>
    /// One structural material category: UcBuilding.LoadStructuralMaterialCheckList names groupBox1
    /// after the category and adds a single TableLayoutPanel of checkboxes to it.
    /// </summary>
    public partial class UcStructuralMaterialChecklist : UserControl
    {
        public UcStructuralMaterialChecklist()
        {
            InitializeComponent();
        }
    }
}
