// Scaffolding (issue "The program's start"): an empty Form, with its exact name, namespace and
// constructor, for each form that ucManage, ucReports and ucTransactions open but that is not in
// the build yet. Each later issue deletes the entries it replaces; the last one deletes this file.

#region Reports (no issue yet)
namespace RPMS.Views.Reports
{
    public class frmOwnershipRecordCardSearchOwner : Form
    {
        public frmOwnershipRecordCardSearchOwner(string menuSource)
        {
        }
    }
}
namespace RPMS.Views.Reports
{
    public class frmTaxMapControlRoll : Form
    {
        public frmTaxMapControlRoll()
        {
        }
    }
}
namespace RPMS.Views.Reports
{
    public class frmAssessmentRoll : Form
    {
        public frmAssessmentRoll()
        {
        }
    }
}
namespace RPMS.Views.Reports
{
    public class frmRecordOfAssessment : Form
    {
        public frmRecordOfAssessment()
        {
        }
    }
}
namespace RPMS.Views.Reports
{
    public class frmMrrpa : Form
    {
        public frmMrrpa()
        {
        }
    }
}
namespace RPMS.Views.Reports
{
    public class frmQrrpa : Form
    {
        public frmQrrpa()
        {
        }
    }
}
namespace RPMS.Views.Reports
{
    public class frmTDandFAAS : Form
    {
        public frmTDandFAAS(int rptId, int propertyId, char propertyKind)
        {
        }
    }
}
#endregion

