using System.Data;
using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;
using Xunit;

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
        /// A land of the area given at 10 a sqm, assessed at the seed's 40% level 2, saved as frmLand
        /// saves it; returns its real property id.
        /// </summary>
        internal static int InsertLand(RealPropertiesModel realProperty, decimal area, LandPropertiesModel land)
        {
            Assert.True(Factory.RealPropertiesRepository().InsertWithLandProperty(realProperty, land,
                new List<LandAppraisalModel> { new() { ActualUse = new ActualUseModel { Id = 2 }, ClassificationCode = new ClassificationCodeModel { Id = 2 }, PropertyClass = new PropertyClassModel { Id = 1 }, TypesOfLandID = 1, Area = area, UnitValue = 10m, MarketValue = area * 10m } },
                new List<LandOtherImprovementsModel>(), new List<LandAdjustmentFactorModel>(),
                new List<LandPropertyAssessmentModel> { new() { LandAssesmentLevel = new LandAssesmentLevelModel { Id = 2 }, ClassificationCode = new ClassificationCodeModel { Id = 2 }, MarketValue = area * 10m, AssessedValue = area * 4m } },
                new List<PreviousAssessmentModel>()));
            return Factory.RealPropertiesRepository().GetLastInsertedID(1);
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
