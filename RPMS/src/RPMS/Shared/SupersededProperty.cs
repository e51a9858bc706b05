using RPMS.Data;
using RPMS.Domain.Models;
using RPMS.Helpers;

namespace RPMS.Shared
{
    /// <summary>
    /// For the reassessment, reclassification, subdivision, transfer and consolidation forms,
    /// which save a new record in place of the one loaded: its previous assessments are those the
    /// control holds, then the superseded record itself.
    /// </summary>
    internal static class SupersededProperty
    {
        internal static List<PreviousAssessmentModel> PreviousAssessments(int rptId, List<PreviousAssessmentModel> held)
        {
            var p = Factory.RealPropertiesRepository().GetRecordByID(rptId);

            return new List<PreviousAssessmentModel>(held)
            {
                new PreviousAssessmentModel
                {
                    PrevRealPropertiesId = rptId,
                    Pin = p["pin"],
                    CompleteArpNo = p["complete_arp_no"],
                    AssessedValue = Factory.RealPropertiesRepository().SumAssessedValue(rptId),
                    PreviousOwner = p["owner_name"],
                    Effectivity = $"{Helper.AddOrdinalSuffix(Convert.ToInt32(p["effectivity_quarter"]))} Qtr. - {p["effectivity_year"]}",
                    RecordingPerson = UserHelper.loggedUser.FullName,
                    DateRecorded = DateTime.Now
                }
            };
        }
    }
}
