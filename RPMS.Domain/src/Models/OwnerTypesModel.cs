namespace RPMS.Domain.Models
{
    /// <summary>
    /// Type of owner.
    /// </summary>
    public class OwnerTypesModel
    {
        public byte Id { get; set; }
        public string Code { get; set; }
        public string OwnerType { get; set; }
    }
}
