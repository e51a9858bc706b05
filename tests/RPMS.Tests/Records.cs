using System.Data;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;

namespace RPMS.Tests
{
    /// <summary>
    /// Rows the tests make for themselves: an owner, and a real property of that owner shaped as
    /// the record forms' RealPropertiesModel builds it; and the ids the tests look up again.
    /// </summary>
    internal static class Records
    {
        /// <summary>
        /// What sign-in leaves for the record forms: the seeded user (id 1) on the seed's municipality.
        /// </summary>
        internal static void SignIn()
        {
            UserHelper.loggedUser = new User { Id = 1, FullName = "Test Clerk" };
            ServerHelper.selectedServer = new Server { MunicipalityName = "Sample Municipality", MunicipalityCode = "02", ProvinceCode = "01" };
        }

        internal static int InsertOwner(string name)
        {
            Factory.OwnersRepository().Insert(new OwnersModel { OwnerTypes = new OwnerTypesModel { Id = 1 }, OwnerName = name, Users = new UsersModel { Id = 1 } });
            return Convert.ToInt32(Factory.OwnersRepository().GetRecordsBySearch(name).Rows[0]["id"]);
        }

        internal static void DeleteOwner(int id) => Factory.OwnersRepository().Delete(new List<OwnersModel> { new() { Id = id } });

        /// <summary>
        /// The id (first column) of the one row matching, e.g. a schedule row the test saved.
        /// </summary>
        internal static int FindId(DataTable table, Func<DataRow, bool> match)
        {
            return Convert.ToInt32(table.Rows.Cast<DataRow>().Single(match)[0]);
        }

        internal static int LandPropertiesId(int rptId)
        {
            return Convert.ToInt32(Factory.LandPropertiesRepository().GetViewRecordByRealPropertiesId(rptId)["land_properties_id"]);
        }

        /// <summary>
        /// A taxable record entered and appraised today, effective from the 1st quarter of 2025.
        /// </summary>
        internal static RealPropertiesModel RealProperty(int ownerId, string ownerName, string kind, string arpNo, short barangayId, short grYear)
        {
            return new RealPropertiesModel
            {
                TransactionCode = new TransactionCodeModel { Id = 3 },
                Owner = new OwnersModel { Id = ownerId },
                Barangay = new BarangayModel { Id = barangayId },
                PropertyKind = kind,
                ARPNo = arpNo,
                OwnerName = ownerName,
                IsTaxable = true,
                EffectivityQuarter = 1,
                EffectivityYear = 2025,
                DateOfEntry = DateTime.Today,
                GRYear = grYear,
                AppraisedBy = new SignatoriesModel { Id = 2 },
                AppraisedDate = DateTime.Today,
                RecommendingApprovalBy = new SignatoriesModel { Id = 1 },
                RecommendingApprovalDate = DateTime.Today,
                ApprovedBy = new SignatoriesModel { Id = 1 },
                User = new UsersModel { Id = 1 }
            };
        }
    }
}
