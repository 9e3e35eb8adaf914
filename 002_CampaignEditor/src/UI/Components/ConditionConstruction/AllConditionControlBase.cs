/*
 * Base control that keeps the CommonInstanceContainer a subclass passes to SetManager; Container
 * stays null until that call.
 */
using System.Windows.Controls;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// 条件設定全体を扱うコントロールの基底
    /// </summary>
    internal abstract class AllConditionControlBase : Control
    {
        protected CommonInstanceContainer Container { get; private set; }

        protected void SetManager(CommonInstanceContainer container)
        {
            Container = container;
        }
    }
}
