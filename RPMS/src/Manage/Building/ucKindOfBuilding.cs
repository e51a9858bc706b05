using System.ComponentModel;
using RPMS.Data;
using RPMS.Domain.Interfaces;

namespace RPMS.Views.Manage.Building;

/// <summary>
/// Field control shared by the add and edit dialogs of the types of building.
/// </summary>
public partial class ucKindOfBuilding : UserControl
{
    /// <summary>
    /// Zero while adding. The edit dialog sets the record's id, so its own unchanged name does not
    /// count as a duplicate.
    /// </summary>
    internal int kindOfBuildingId;

    public ucKindOfBuilding()
    {
        InitializeComponent();
    }

    internal string GetFormErrors()
    {
        return Factory.CreateErrors(
            errorProvider1.GetError(txtBuildingName)
            ).GenerateErrorMessage();
    }

    internal void ResetForm()
    {
        txtBuildingName.Clear();
    }

    // Validations
    void txtBuildingName_Validating(object? sender, CancelEventArgs e)
    {
        e.Cancel = Helper.ShowErrorTextBoxEmpty(errorProvider1, txtBuildingName, "name");

        // Check if exists
        IBuildingKind repository = Factory.BuildingKindRepository();
        string name = txtBuildingName.Text.Trim();
        bool exist = kindOfBuildingId == 0
            ? repository.NameExist(name)
            : repository.NameExist(name, kindOfBuildingId);

        if (exist)
        {
            errorProvider1.SetError(txtBuildingName, "Name already exist in your records.");
            e.Cancel = true;
        }
    }

    void txtBuildingName_Validated(object? sender, EventArgs e)
    {
        Helper.ClearErrorTextBox(errorProvider1, txtBuildingName);
    }
}
