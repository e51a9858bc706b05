/*
 * Plain settable data for an earlier assessment, copying its owner, value and numbers as plain
 * values rather than references.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Previous assessment of a real property.
    /// </summary>
    public class PreviousAssessmentModel
    {
        public decimal AssessedValue { get; set; }
        public string CompleteArpNo { get; set; }
        public DateTime DateRecorded { get; set; }
        public string Effectivity { get; set; }
        public string Pin { get; set; }
        /// <summary>
        /// Both property links are plain integer ids, so neither property is loaded with this row.
        /// </summary>
        public int PrevRealPropertiesId { get; set; }
        public string PreviousOwner { get; set; }
        public int RealPropertiesId { get; set; }
        public string RecordingPerson { get; set; }
    }
}
