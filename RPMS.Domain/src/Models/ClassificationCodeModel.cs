namespace RPMS.Domain.Models
{
    /// <summary>
    /// Classification code of real property.
    /// </summary>
    public class ClassificationCodeModel
    {
        public sbyte Id { get; set; }
        public string Classification { get; set; }
        public string Code { get; set; }
        public sbyte Is_Special { get; set; }
    }
}
