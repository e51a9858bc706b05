using System;
using System.Windows.Forms;

namespace RPMS.Views.Reports
{
    /// <summary>
    /// Tax declaration and FAAS of one land, building or machinery record, opened by Print on the
    /// record forms. propertyKind is 'L', 'B' or 'M'; propertyId is the land, building or
    /// machinery id of the real property rptId.
    /// </summary>
    public partial class frmTDandFAAS : Form
    {
        private readonly int rptId;
        private readonly int propertyId;
        private readonly char propertyKind;

        public frmTDandFAAS(int rptId, int propertyId, char propertyKind)
        {
            InitializeComponent();
            Helper.LoadFormIcon(this);
            this.rptId = rptId;
            this.propertyId = propertyId;
            this.propertyKind = propertyKind;
        }

        private void frmTDandFAAS_Load(object sender, EventArgs e)
        {
            ucTDAndFAAS1.OnLoad(rptId, propertyId, propertyKind);
        }
    }
}
