/*
 * Empty model with only a default constructor and no state.
 */
namespace CampaignEditor.UI.Components.ConditionConstruction.Models
{
    class ConditionConstructionModel
    {
        public ConditionConstructionModel()
        {

        }
    }
}
