/*
 * Plain settable data for an owner, with the address split into street, barangay, city or
 * municipality and province fields.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Owner of real properties.
    /// </summary>
    public class OwnersModel
    {
        public int Id { get; set; }
        public string Barangay { get; set; }
        public string CityOrMunicipality { get; set; }
        public string ContactNo { get; set; }
        public string OwnerName { get; set; }
        public OwnerTypesModel OwnerTypes { get; set; }
        public string Province { get; set; }
        public string Street { get; set; }
        public string TIN { get; set; }
        /// <summary>
        /// The user linked to this owner record.
        /// </summary>
        public UsersModel Users { get; set; }
    }
}
