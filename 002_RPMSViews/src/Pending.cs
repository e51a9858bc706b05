// Scaffolding (issue "The program's start"): an empty Form, with its exact name, namespace and
// constructor, for each form that ucManage, ucReports and ucTransactions open but that is not in
// the build yet. Each later issue deletes the entries it replaces; the last one deletes this file.

#region Transactions: land, building and machinery records (no issue yet)
namespace RPMS.Views.Transactions.Consolidation
{
    public class frmConsolidation : Form
    {
        public frmConsolidation()
        {
        }
    }
}
namespace RPMS.Shared
{
    public class frmSearchProperties : Form
    {
        public frmSearchProperties(object form, string transaction)
        {
        }
    }
}
#endregion
