/*
 * A WPF control that displays one constructed search condition and chooses which parameter pattern
 * its view model shows: normal, error, partially error or no-reflect. The EditCommand and
 * DeleteCommand dependency properties pass their values straight into a ConditionItemViewModel
 * that is created the first time it is read. The overrides that run when the condition or the
 * opened entity changes both call SetProperties, so the pattern is worked out again whichever
 * input changed. The control also takes focus on mouse down, and when the Apps key is released it
 * opens the condition button's context menu itself.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using CampaignEditor.UI.Common;

using GalaSoft.MvvmLight.CommandWpf;

using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using ConditionItemViewModel = CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemViewModel;
using ConditionItemParamsContainer = CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams.ConditionItemParamsContainer;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// DataRow表示用単一条件UserControl
    /// </summary>
    internal sealed class ConditionItem : UnitConditionControlBase
    {
        #region バッキングフィールド

        /// <summary>
        /// 条件アイテムViewModelの参照
        /// </summary>
        private ConditionItemViewModel _viewModel;

        #endregion

        #region DependencyPropertyの実装

        /// <summary>
        /// IConditionItemEditWindowの表示要求を行うための依存関係プロパティ
        /// </summary>
        /// <seealso cref="ConditionItemViewModel.ShowEditWindow(ConstructedCondition)"/>
        public static readonly DependencyProperty EditCommandProperty = DependencyProperty.Register(
            nameof(EditCommand),
            typeof(RelayCommand<ConstructedCondition>),
            typeof(ConditionItem),
            new PropertyMetadata(null, (o, args) =>
            {
                // The callback casts the sender back to its ConditionItem and writes the new
                // command into the view model, so binding EditCommand is how the view model gets
                // it. Reading ViewModel here creates the view model if it does not exist yet.
                var condition = (ConditionItem)o;
                condition.ViewModel.EditCommand = (RelayCommand<ConstructedCondition>)args.NewValue;
            }));

        /// <summary>
        /// 単一条件削除コマンドの依存関係プロパティ
        /// </summary>
        private static readonly DependencyProperty DeleteCommandProperty = DependencyProperty.Register(
            nameof(DeleteCommand),
            typeof(ConditionDeleteCommand),
            typeof(ConditionItem),
            new PropertyMetadata(null, (o, args) =>
            {
                // This does the same forwarding as EditCommand. The registration field is private,
                // but the DeleteCommand wrapper below is public, so the value can still be set
                // through it.
                var condition = (ConditionItem)o;
                condition.ViewModel.DeleteCommand = (ConditionDeleteCommand)args.NewValue;
            }));

        #endregion

        /// <summary>
        /// Overriding the default style key makes WPF look up the style keyed to ConditionItem
        /// instead of the base class's style.
        /// </summary>
        static ConditionItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(ConditionItem),
                new FrameworkPropertyMetadata(typeof(ConditionItem)));
        }

        /// <summary>
        /// 既存のパラメータパターンのコレクションを参照する
        /// </summary>
        public ConditionItemParamsContainer ConditionItemParamsContainer { get; } = new ConditionItemParamsContainer();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConditionItem()
        {
            //#13725対応 マウスでのフォーカスイベント発火対応
            PreviewMouseDown += (s, e) => Focus();
            //#19604対応 コンテキストメニューキーで欠落するフォーカスイベントを代理発火する
            KeyUp += (s, e) =>
            {
                // The button named ConditionButton is looked up again on every key release. If it
                // is not found, both button and contextMenu are null and the check below returns.
                var conditionButton = this.GetFirstDescendantControl<Button>("ConditionButton");
                var button = conditionButton;
                var contextMenu = button?.ContextMenu;
                // Only the Apps (context menu) key gets past this check. Every other key, and a
                // button with no context menu, leaves the handler without doing anything.
                if (e.Key != Key.Apps || contextMenu == null)
                {
                    return;
                }
                // PlacementTarget is set before IsOpen, so the menu opens positioned against the
                // condition button.
                contextMenu.PlacementTarget = conditionButton;
                contextMenu.IsOpen = true;  //Key=ApplicationsでContextMenuのデフォルトのKeyDown対応を直接呼び出す.
            };
        }

        /// <summary>
        /// ViewModelを参照する
        /// 生成前にMainViewModelの生成で参照エラー
        /// また、OpenedEntityChecked()がコンストラクタ呼び出し順で値が安定しなかったので
        /// ゲッターで返却前に生成する遅延方式に変更
        /// </summary>
        public ConditionItemViewModel ViewModel => _viewModel ?? (_viewModel = new ConditionItemViewModel());

        /// <summary>
        /// IConditionItemEditWindowの表示要求を行うための依存関係プロパティ
        /// </summary>
        /// <seealso cref="ConditionItemViewModel.ShowEditWindow(ConstructedCondition)"/>
        public RelayCommand<ConstructedCondition> EditCommand
        {
            get { return (RelayCommand<ConstructedCondition>)GetValue(EditCommandProperty); }
            set { SetValue(EditCommandProperty, value); }
        }

        public ConditionDeleteCommand DeleteCommand
        {
            get { return (ConditionDeleteCommand)GetValue(DeleteCommandProperty); }
            set { SetValue(DeleteCommandProperty, value); }
        }

        /// <inheritdoc/>
        protected sealed override void OpenedEntityNamePropertyChanged(LocalEntityType newValue)
        {
            // The condition already held by the control is paired with the newly opened entity.
            SetProperties(ConstructedCondition, newValue);
        }

        /// <inheritdoc/>
        protected sealed override void ConstructedConditionPropertyChanged(ConstructedCondition newValue)
        {
            // The pattern is recomputed from the new condition and the current entity, and then
            // the condition itself is handed to the view model.
            SetProperties(newValue, OpenedLocalEntityType);
            ViewModel.ConstructedCondition = newValue;
        }

        /// <summary>
        /// 条件アイテムのパラメータパターンを決定する
        /// </summary>
        private void SetProperties(ConstructedCondition constructedCondition, LocalEntityType openedEntity)
        {
            // The search-values status is checked first. Error and PartiallyError set their own
            // patterns and return at once. Any status other than the three listed leaves
            // ConditionItemParams as it was. Only Normal goes on to the node checks below.
            var checkResult = constructedCondition.GetSearchValuesStatus(openedEntity);
            switch (checkResult)
            {
                case ConstructedCondition.SearchValuesStatus.Error:
                    ViewModel.ConditionItemParams = ConditionItemParamsContainer.Error;
                    return;
                case ConstructedCondition.SearchValuesStatus.PartiallyError:
                    ViewModel.ConditionItemParams = ConditionItemParamsContainer.PartiallyError;
                    return;
                case ConstructedCondition.SearchValuesStatus.Normal:
                    break;
                default:
                    return;
            }

            // A node of type AllField is always shown as Normal, whatever entity is open, so the
            // target-entity check is skipped.
            if (constructedCondition.ConditionNode?.NodeType == NodeType.AllField)
            {
                ViewModel.ConditionItemParams = ConditionItemParamsContainer.Normal;
                return;
            }

            // The no-reflect tooltip is refreshed with the open entity's display name (null when
            // no entity is open), even when Normal ends up chosen.
            ConditionItemParamsContainer.NoReflect.SetToolTipText(openedEntity?.DisplayName);
            // If ConditionNode is null, the nullable result is null, GetValueOrDefault turns it
            // into false, and the negation picks NoReflect. For example, with a node that is not a
            // target of the open entity the call gives false, so NoReflect is chosen; when it
            // gives true, Normal is chosen.
            ViewModel.ConditionItemParams = !(constructedCondition.ConditionNode?.IsTargetEntity(openedEntity?.EntityName)).GetValueOrDefault() ?
                ConditionItemParamsContainer.NoReflect :
                ConditionItemParamsContainer.Normal;
        }
    }
}
