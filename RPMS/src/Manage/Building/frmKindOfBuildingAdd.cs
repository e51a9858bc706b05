using RPMS.Data;
using RPMS.Domain.Models;

namespace RPMS.Views.Manage.Building;

public partial class frmKindOfBuildingAdd : Form
{
    readonly frmKindOfBuilding _frmKindOfBuilding;
    readonly ucKindOfBuilding uc;

    public frmKindOfBuildingAdd(frmKindOfBuilding frmKindOfBuilding)
    {
        InitializeComponent();
        Helper.LoadFormIcon(this);

        // Declare to be used on reloading the list after saving
        _frmKindOfBuilding = frmKindOfBuilding;

        uc = ucKindOfBuilding1;
    }

    /// <summary>
    /// True only when the insert reports success. A validation failure or an exception shows a
    /// message and returns false.
    /// </summary>
    internal bool SaveData()
    {
        try
        {
            if (!uc.ValidateChildren())
            {
                Helper.MessageBoxError(uc.GetFormErrors());
                return false;
            }

            var model = new BuildingKindModel
            {
                BuildingName = uc.txtBuildingName.Text.Trim()
            };

            return Factory.BuildingKindRepository().Insert(model);
        }
        catch (Exception ex)
        {
            Helper.MessageBoxError(ex.Message);
        }

        return false;
    }

    void btnSave_Click(object? sender, EventArgs e)
    {
        // The dialog stays open for the next entry.
        if (SaveData())
        {
            Helper.MessageBoxSuccess("Type of building has been saved.");
            _frmKindOfBuilding.LoadRecords();
            uc.ResetForm();
        }
    }
}
