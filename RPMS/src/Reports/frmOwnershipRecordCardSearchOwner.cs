/*
 * Lets the user find an owner with an owner-search control, then opens a report for that owner as
 * a modal dialog. The OK button and a double-click in the owners grid both call ShowForm, which
 * picks the report form from the menu-source string given to the constructor.
 */
using RPMS.Helpers;
using RPMS.Shared;

namespace RPMS.Views.Reports;
public class frmOwnershipRecordCardSearchOwner : Form
{
    private readonly UcOwnerSearch uc;
    private readonly string _menuSource;
    private System.ComponentModel.IContainer? components;
    private UcOwnerSearch ucOwnerSearch1 = null!;
    public frmOwnershipRecordCardSearchOwner(string menuSource)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        // uc aliases the designer-created control, so the handlers can only be attached after
        // InitializeComponent.
        uc = ucOwnerSearch1;
        uc.btnOkClick += new EventHandler(UserControlBtnOk_Click);
        uc.dgOwnersCellMouseDoubleClick += new EventHandler(UserControl_DgOwners_CellMouseDoubleClick);
        _menuSource = menuSource;
    }

    private void frmOwnershipRecordCardSearchOwner_Load(object sender, EventArgs e)
    {
        // Pressing Enter runs the search button, and focus starts in the search box.
        AcceptButton = uc.btnSearch;
        uc.txtSearch.Focus();
    }

    private void UserControlBtnOk_Click(object? sender, EventArgs e)
    {
        ShowForm();
    }

    private void UserControl_DgOwners_CellMouseDoubleClick(object? sender, EventArgs e)
    {
        ShowForm();
    }

    private void ShowForm()
    {
        // Both reports receive the owner id held by the search control, and a menu source matching
        // neither case opens nothing.
        switch (_menuSource)
        {
            case "Ownership Record Card":
                frmOwnershipRecordCard frmOwnershipRecordCard = new(uc._ownerId);
                // ShowDialog blocks until the report closes, and the search form then stays open
                // for another pick.
                frmOwnershipRecordCard.ShowDialog();
                break;
            case "Notice Of Assessment":
                frmNoticeOfAssessment frmNoticeOfAssessment = new(uc._ownerId);
                frmNoticeOfAssessment.ShowDialog();
                break;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ucOwnerSearch1 = new UcOwnerSearch();
        SuspendLayout();
        // 
        // ucOwnerSearch1
        // 
        ucOwnerSearch1.Location = new Point(11, 13);
        ucOwnerSearch1.Margin = new Padding(2, 4, 2, 4);
        ucOwnerSearch1.Name = "ucOwnerSearch1";
        ucOwnerSearch1.Size = new Size(844, 452);
        ucOwnerSearch1.TabIndex = 0;
        // 
        // frmOwnershipRecordCardSearchOwner
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        ClientSize = new Size(866, 478);
        Controls.Add(ucOwnerSearch1);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Margin = new Padding(2, 3, 2, 3);
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "frmOwnershipRecordCardSearchOwner";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Search Owner";
        Load += new EventHandler(frmOwnershipRecordCardSearchOwner_Load);
        ResumeLayout(false);
    }
}
