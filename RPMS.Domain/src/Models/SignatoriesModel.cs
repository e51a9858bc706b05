/*
 * Plain settable data for a report signatory, with the name split into prefix, first name, middle
 * initial, last name and suffix.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Signatory of reports.
    /// </summary>
    public class SignatoriesModel
    {
        public sbyte Id { get; set; }
        public string FirstName { get; set; }
        public string JobTitle { get; set; }
        public string LastName { get; set; }
        public string MiddleInitial { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// Reports linked to this signatory; null until assigned, as the property has no
        /// initializer.
        /// </summary>
        public List<SignatoryReportsModel> SignatoryReportsModelList { get; set; }
        public string Suffix { get; set; }
    }
}
