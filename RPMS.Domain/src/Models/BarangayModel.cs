/*
 * Plain data holder for one barangay, tied to its municipality only by the numeric MunicipalityId,
 * not by a model reference.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Barangay of the municipality.
    /// </summary>
    public class BarangayModel
    {
        public short Id { get; set; }
        public string Code { get; set; }
        public int IsPoblacion { get; set; }
        public int MunicipalityId { get; set; }
        public string Name { get; set; }
    }
}
