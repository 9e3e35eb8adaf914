namespace CampaignEditor.Models.Search
{
    /// <summary>
    /// Names the query language reserves.
    /// </summary>
    public class SearchParserOptions
    {
        /// <summary>
        /// The property name that stands for every field.
        /// </summary>
        public string AnyName { get; set; }

        /// <summary>
        /// The prefix of a preset reference, written as ViewName."preset name".
        /// </summary>
        public string ViewName { get; } = "Preset";
    }
}
