/*
 * Plain settable data for the land part of a property, tied to its tax declaration through
 * RealProperties; appraisal and assessment rows point back here.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Land part of a real property.
    /// </summary>
    public class LandPropertiesModel
    {
        public int Id { get; set; }
        public string BlockNo { get; set; }
        public string BoundaryEast { get; set; }
        public string BoundaryNorth { get; set; }
        public string BoundarySouth { get; set; }
        public string BoundaryWest { get; set; }
        public string LotNo { get; set; }
        public RealPropertiesModel RealProperties { get; set; }
        public sbyte? RestrictionId { get; set; }
        /// <summary>
        /// Raw image bytes as stored; null until assigned, and no format is checked here.
        /// </summary>
        public byte[] Sketch { get; set; }
        public string SurveyNo { get; set; }
        public string TitleCertificate { get; set; }
        public DateTime? TitleCertificateDate { get; set; }
    }
}
