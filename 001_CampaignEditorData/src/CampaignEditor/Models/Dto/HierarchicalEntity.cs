namespace CampaignEditor.Models.Dto
{
    /// <summary>
    /// A node of the account tree. Shape is the stored integer (2 = removed).
    /// </summary>
    public class HierarchicalEntity
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public int Shape { get; set; }

        public int ChildrenCount { get; set; }

        public int ActiveChildrenCount { get; set; }
    }
}
