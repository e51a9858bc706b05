/*
 * Hosts six land-schedule screens inside one window. Each menu click resets all six buttons,
 * highlights the clicked one and embeds a newly created child form in the right-hand panel.
 * ShowFormOnPanel makes the child a non-top-level control, replaces whatever the panel held and
 * copies the child's caption into the window title. Load takes the same steps for the agricultural
 * land market values screen.
 */
using RPMS.Views.Manage.SMV.AdjustmentFactorForAgriculturalLand;
using RPMS.Views.Manage.SMV.AgriculturaLandMarketValues;
using RPMS.Views.Manage.SMV.AgriculturalImprovementMarketValue;
using RPMS.Views.Manage.SMV.LandAssessmentLevel;
using RPMS.Views.Manage.SMV.Trees;
using RPMS.Views.Manage.SMV.UrbanLandMarketValues;

namespace RPMS.Views.Manage.SMV
{
    /// <summary>
    /// Host window for the land schedules: the side menu on the left swaps one screen at a time into
    /// the right-hand panel.
    /// </summary>
    public partial class frmSMVLand : Form
    {
        public frmSMVLand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every button is reset before one is highlighted, so only one stays coloured; a new menu
        /// button has to be added here too, or its highlight remains after another is chosen.
        /// </summary>
        private void AllButtonsInActive()
        {
            ButtonInActive(btnAgriculturalLandMarketValue);
            ButtonInActive(btnAgriculturalImprovementMarketValue);
            ButtonInActive(btnTypesOfTrees);
            ButtonInActive(btnUrbanLandMarketValue);
            ButtonInActive(btnAdjustmentFactor);
            ButtonInActive(btnAssessmentLevel);
        }

        private void ButtonActive(Button myButton)
        {
            myButton.BackColor = Color.FromArgb(62, 121, 177);
            myButton.ForeColor = Color.White;
        }

        private void ButtonInActive(Button myButton)
        {
            // default(Color) is Color.Empty, so the button falls back to its inherited back
            // colour.
            myButton.BackColor = default(Color);
            myButton.ForeColor = Color.Black;
        }

        private void ShowFormOnPanel(Form myForm)
        {
            myForm.TopMost = true;
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls; WinForms throws otherwise.
            myForm.TopLevel = false;
            // The children are designed to open centred on screen; hosted, they sit at the panel's corner.
            myForm.StartPosition = FormStartPosition.Manual;
            // The title is built from the child's caption, for example "Manage > SMV Land > "
            // followed by that caption.
            SetFormTitle(myForm.Text);
            // Clearing first keeps a single screen in the panel.
            panel2.Controls.Clear();
            panel2.Controls.Add(myForm);
            myForm.Show();
        }

        private void SetFormTitle(string Title)
        {
            Text = "Manage > SMV Land > " + Title;
        }

        private void frmSMVLand_Load(object sender, EventArgs e)
        {
            // Opens on the agricultural land market values, matching the highlighted button.
            Helper.LoadFormIcon(this);
            AllButtonsInActive();
            ButtonActive(btnAgriculturalLandMarketValue);
            ShowFormOnPanel(new frmAgriculturalLandMarketValue());
        }

        /// <summary>
        /// Each click creates a new instance, so the screen is built again and does not resume an
        /// earlier one.
        /// </summary>
        private void btnAgriculturalLandMarketValue_Click(object sender, EventArgs e)
        {
            AllButtonsInActive();
            ButtonActive(btnAgriculturalLandMarketValue);
            ShowFormOnPanel(new frmAgriculturalLandMarketValue());
        }

        private void btnAgriculturalImprovementMarketValue_Click(object sender, EventArgs e)
        {
            AllButtonsInActive();
            ButtonActive(btnAgriculturalImprovementMarketValue);
            ShowFormOnPanel(new frmAgriculturaImprovementMarketValue());
        }

        private void btnTypesOfTrees_Click(object sender, EventArgs e)
        {
            AllButtonsInActive();
            ButtonActive(btnTypesOfTrees);
            ShowFormOnPanel(new frmTypeOfTrees());
        }

        private void btnUrbanLandMarketValue_Click(object sender, EventArgs e)
        {
            AllButtonsInActive();
            ButtonActive(btnUrbanLandMarketValue);
            ShowFormOnPanel(new frmUrbanLandMarketValue());
        }

        private void btnAdjustmentFactor_Click(object sender, EventArgs e)
        {
            AllButtonsInActive();
            ButtonActive(btnAdjustmentFactor);
            ShowFormOnPanel(new frmAdjustmentFactorForAgriculturalLand());
        }

        private void btnAssessmentLevel_Click(object sender, EventArgs e)
        {
            AllButtonsInActive();
            ButtonActive(btnAssessmentLevel);
            ShowFormOnPanel(new frmLandAssessmentLevel());
        }
    }
}
