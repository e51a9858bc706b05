/*
 * Plain settable data pairing a small sbyte id with a code and its transaction text.
 */
namespace RPMS.Domain.Models
{
    /// <summary>
    /// Transaction code.
    /// </summary>
    public class TransactionCodeModel
    {
        public sbyte Id { get; set; }
        public string Code { get; set; }
        public string Transaction { get; set; }
    }
}
