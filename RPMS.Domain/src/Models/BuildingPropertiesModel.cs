/*
 * Carries the building part of a real property. It links to the real property through a nested
 * model and may link to a land property by id.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Building part of a real property.
    /// </summary>
    public class BuildingPropertiesModel
    {
        public int Id { get; set; }
        public DateTime? CertificateCompletionDate { get; set; }
        public DateTime? CertificateOccupancyDate { get; set; }
        public string CondoCertificateTitle { get; set; }
        public byte[] FloorPlan { get; set; }
        /// <summary>
        /// This is nullable, so a building need not reference a land property.
        /// </summary>
        public int? LandPropertiesId { get; set; }
        public string PermitNo { get; set; }
        public DateTime? PermitNoDate { get; set; }
        public string Pin { get; set; }
        public RealPropertiesModel RealPropertiesModel { get; set; }
    }
}
