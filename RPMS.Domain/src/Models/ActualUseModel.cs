namespace RPMS.Domain.Models
{
    /// <summary>
    /// Actual use code (residential, commercial, agricultural and so on).
    /// </summary>
    public class ActualUseModel
    {
        public sbyte Id { get; set; }
        public string ActualUse { get; set; }
        public string Code { get; set; }
        public sbyte IsGovernment { get; set; }
    }
}
