/*
 * Creates one instance of each of the four item appearance presets when the container is built and
 * exposes them read-only, so each container keeps handing out the same objects.
 */
namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams
{
    internal class ConditionItemParamsContainer
    {
        public NormalConditionItemParams Normal { get; } = new NormalConditionItemParams();
        public NoReflectConditionItemParams NoReflect { get; } = new NoReflectConditionItemParams();
        public ErrorConditionItemParams Error { get; } = new ErrorConditionItemParams();
        public PartiallyErrorConditionItemParams PartiallyError { get; } = new PartiallyErrorConditionItemParams();
    }
}
