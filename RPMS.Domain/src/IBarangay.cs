using RPMS.Domain.Models;
using System.Data;

namespace RPMS.Domain.Interfaces
{
    /**
     * I : Barangay
     * Interface of Barangay's Model.
     * The used model is "BarangayModel".
     * 
     * @Interfaces IRepository<> - interface repository.
     */
    public interface IBarangay : IRepository<BarangayModel>
    {
        #region Queries
        bool CodeExist(string code);
        bool CodeExist(string code, int id);
        int CountRecords();
        DataTable GetRecordsPerMunicipalityName(string municipalityName);
        bool NameExist(string name);
        bool NameExist(string name, int id);
        #endregion
    }
}
