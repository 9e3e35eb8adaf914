/*
 * Tags a DataCommand with its kind; each subclass constructor sets it.
 */
namespace CampaignEditor.Data.Commands
{
    public enum DataCommandType
    {
        Select,
        Insert,
        Update,
        Delete,
    }
}
