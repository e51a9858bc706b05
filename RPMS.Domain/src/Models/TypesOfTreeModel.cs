namespace RPMS.Domain.Models
{
    /// <summary>
    /// Type of tree.
    /// </summary>
    public class TypesOfTreeModel
    {
        public sbyte? Id { get; set; }
        public string Name { get; set; }
    }
}
