namespace RPMS.Domain.Models
{
    /// <summary>
    /// Property class.
    /// </summary>
    public class PropertyClassModel
    {
        public sbyte? Id { get; set; }
    }
}
