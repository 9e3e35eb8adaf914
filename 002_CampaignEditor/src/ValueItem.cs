namespace CampaignEditor
{
    /// <summary>
    /// A value named by a text; an entity type reads as its name.
    /// </summary>
    public class ValueItem
    {
        public ValueItem(string displayText)
        {
            DisplayText = displayText;
        }

        public string DisplayText { get; }

        public static explicit operator ValueItem(EntityType entityType)
        {
            return new ValueItem(entityType.Name);
        }
    }
}
