/*
 * Edits one type of building in a dialog built on the shared ucKindOfBuilding control. The
 * constructor passes the record id to the control, and Load copies the stored name into the text
 * box. Save validates, updates the record with the trimmed name, reloads the parent list and
 * closes the dialog. Load or save errors show a message and leave the dialog open.
 */
using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Building;

public partial class frmKindOfBuildingEdit : Form
{
    readonly frmKindOfBuilding _frmKindOfBuilding;
    readonly ucKindOfBuilding uc;

    public frmKindOfBuildingEdit(frmKindOfBuilding frmKindOfBuilding, int id)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        _frmKindOfBuilding = frmKindOfBuilding;

        // The id puts the control in edit mode for its duplicate check.
        uc = ucKindOfBuilding1;
        uc.kindOfBuildingId = id;
    }

    void frmKindOfBuildingEdit_Load(object? sender, EventArgs e)
    {
        LoadSelectedRecord();
    }

    void LoadSelectedRecord()
    {
        try
        {
            var record = Factory.BuildingKindRepository().GetRecordByID(uc.kindOfBuildingId);
            // If the lookup throws, the box keeps its current text and a message is shown.
            uc.txtBuildingName.Text = record["bldg_name"];
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }
    }

    internal bool SaveData()
    {
        try
        {
            // The name validator runs with kindOfBuildingId set, so NameExist receives the
            // record's id.
            if (!uc.ValidateChildren())
            {
                Helper.MessageBoxError(uc.GetFormErrors());
                return false;
            }

            var model = new BuildingKindModel
            {
                Id = (sbyte)uc.kindOfBuildingId,
                BuildingName = uc.txtBuildingName.Text.Trim()
            };

            return Factory.BuildingKindRepository().Update(model);
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }

        return false;
    }

    void btnSave_Click(object? sender, EventArgs e)
    {
        if (SaveData())
        {
            Helper.MessageBoxSuccess("Type of building has been updated.");
            _frmKindOfBuilding.LoadRecords();
            Close();
        }
    }
}
