/*
 * Base for WPF controls that edit one condition. It registers two dependency properties, the
 * constructed condition and the opened local entity type, and sends each change to a per-instance
 * hook. Subclasses must implement the entity-type hook and may override the condition hook, which
 * does nothing here. The property system calls a hook only when the effective value actually
 * changes, whether the value comes from code, a binding or a style.
 */
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// 単一条件を扱うコントロールの基底
    /// </summary>
    internal abstract class UnitConditionControlBase : Control
    {
        /// <summary>
        /// The static callback casts the sender back to this base type and the new value to
        /// ConstructedCondition. Because the default is null, the hook is not called until a
        /// non-null value is set.
        /// </summary>
        public static readonly DependencyProperty ConstructedConditionProperty = DependencyProperty.Register(
            nameof(ConstructedCondition),
            typeof(ConstructedCondition),
            typeof(UnitConditionControlBase),
            new PropertyMetadata(null, (o, args) =>
                ((UnitConditionControlBase)o).ConstructedConditionPropertyChanged((ConstructedCondition)args.NewValue)));

        public static readonly DependencyProperty OpenedLocalEntityTypeProperty = DependencyProperty.Register(
            nameof(OpenedLocalEntityType),
            typeof(LocalEntityType),
            typeof(UnitConditionControlBase),
            new PropertyMetadata(null, (o, args) =>
                ((UnitConditionControlBase)o).OpenedEntityNamePropertyChanged((LocalEntityType)args.NewValue)));

        public ConstructedCondition ConstructedCondition
        {
            get { return (ConstructedCondition)GetValue(ConstructedConditionProperty); }
            set { SetValue(ConstructedConditionProperty, value); }
        }

        public LocalEntityType OpenedLocalEntityType
        {
            get { return (LocalEntityType)GetValue(OpenedLocalEntityTypeProperty); }
            set { SetValue(OpenedLocalEntityTypeProperty, value); }
        }

        /// <summary>
        /// Every concrete control has to implement this hook. It receives the new value, which is
        /// null when the property is cleared.
        /// </summary>
        protected abstract void OpenedEntityNamePropertyChanged(LocalEntityType newValue);

        protected virtual void ConstructedConditionPropertyChanged(ConstructedCondition newValue)
        {
        }
    }
}
