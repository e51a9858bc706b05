/*
 * Plain settable data for one tax declaration row: owner and administrator details, signatories
 * with their dates, effectivity and status flags. Owner details are held twice, as the OwnersModel
 * reference and as flat text fields, and nothing here keeps the two in step.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Real property (tax declaration) of a land, building or machinery.
    /// </summary>
    public class RealPropertiesModel
    {
        public int Id { get; set; }
        public string ARPNo { get; set; }
        public string AdminAddress { get; set; }
        public string AdminContact { get; set; }
        public string AdminName { get; set; }
        public string AdminTIN { get; set; }
        public SignatoriesModel AppraisedBy { get; set; }
        public DateTime AppraisedDate { get; set; }
        public SignatoriesModel ApprovedBy { get; set; }
        /// <summary>
        /// Only the approval date is nullable; the appraisal and recommending dates always hold a
        /// value, the default DateTime if never set.
        /// </summary>
        public DateTime? ApprovedDate { get; set; }
        public BarangayModel Barangay { get; set; }
        public DateTime DateOfEntry { get; set; }
        public sbyte EffectivityQuarter { get; set; }
        public short EffectivityYear { get; set; }
        public short GRYear { get; set; }
        /// <summary>
        /// Three independent flags; nothing here stops a row from being both cancelled and pending.
        /// </summary>
        public bool IsCancelled { get; set; }
        public bool IsPending { get; set; }
        public bool IsTaxable { get; set; }
        public string Memoranda { get; set; }
        public OwnersModel Owner { get; set; }
        public string OwnerAddress { get; set; }
        public string OwnerContact { get; set; }
        public string OwnerName { get; set; }
        public string OwnerTIN { get; set; }
        /// <summary>
        /// PIN, PINSection and PINLot are separate strings; nothing here joins them or checks them
        /// against each other.
        /// </summary>
        public string PIN { get; set; }
        public string PINLot { get; set; }
        public string PINSection { get; set; }
        public string PropertyKind { get; set; }
        public SignatoriesModel RecommendingApprovalBy { get; set; }
        public DateTime RecommendingApprovalDate { get; set; }
        public string Street { get; set; }
        public TransactionCodeModel TransactionCode { get; set; }
        public UsersModel User { get; set; }
    }
}
