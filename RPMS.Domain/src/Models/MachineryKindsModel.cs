namespace RPMS.Domain.Models
{
    /// <summary>
    /// Kind of machinery.
    /// </summary>
    public class MachineryKindsModel
    {
        public short Id { get; set; }
        public string Name { get; set; }
    }
}
