/*
 * Control whose template holds the tree of candidate condition nodes; it reports a chosen node
 * through SelectedNode. A mouse choice arrives through the tree's DecideCommand, set in
 * OnApplyTemplate. A keyboard choice arrives from the text box calling KeyboardOperation with the
 * keys it forwards, and SelectionNode.OnMouseSelected tells the two apart. IsOpen, Conditions and
 * ConditionNodeDeleteCommand are dependency properties so they can be bound; this class's code
 * reads none of them.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CampaignEditor.UI.Components.ConditionConstruction.ViewModels;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction
{
    /// <summary>
    /// 条件フィールド選択（候補ツリー）
    /// </summary>
    [TemplatePart(Name = TreeTemplateName, Type = typeof(ItemsHorizontalStrechTree))]
    internal class ConditionFieldSelector : Control
    {
        /// <summary>
        /// Must match the name of the tree in the control template; without it the tree is never
        /// found and every key returns false.
        /// </summary>
        private const string TreeTemplateName = "PART_Tree";

        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register("IsOpen", typeof(bool), typeof(ConditionFieldSelector), new PropertyMetadata(false));

        public static readonly DependencyProperty ConditionsProperty =
            DependencyProperty.Register("Conditions", typeof(ObservableCollection<IConditionNode>), typeof(ConditionFieldSelector), new PropertyMetadata(null));

        public static readonly DependencyProperty ConditionNodeDeleteCommandProperty =
            DependencyProperty.Register("ConditionNodeDeleteCommand", typeof(ConditionNodeDeleteCommand), typeof(ConditionFieldSelector), new PropertyMetadata(null));

        static ConditionFieldSelector()
        {
            // Points the default style at this type, so the template comes from the generic theme
            // dictionary.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ConditionFieldSelector), new FrameworkPropertyMetadata(typeof(ConditionFieldSelector)));
        }

        public event EventHandler<SelectionNode> SelectedNode;

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public ObservableCollection<IConditionNode> Conditions
        {
            get { return (ObservableCollection<IConditionNode>)GetValue(ConditionsProperty); }
            set { SetValue(ConditionsProperty, value); }
        }

        public ConditionNodeDeleteCommand ConditionNodeDeleteCommand
        {
            get { return (ConditionNodeDeleteCommand)GetValue(ConditionNodeDeleteCommandProperty); }
            set { SetValue(ConditionNodeDeleteCommandProperty, value); }
        }

        private ItemsHorizontalStrechTree Tree { get; set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // A template that lacks this part, or holds it as another type, leaves Tree null.
            Tree = GetTemplateChild(TreeTemplateName) as ItemsHorizontalStrechTree;
            if (Tree != null)
            {
                // A mouse decision raises SelectedNode with onMouseSelected set to true.
                Tree.DecideCommand = new RelayCommand<IConditionNode>(node => RaiseSelectedNode(node, true));
            }
        }

        /// <summary>
        /// テキストボックスから渡されたキーでツリーを操作する
        /// </summary>
        /// <returns>キーを処理した場合はTrue</returns>
        public bool KeyboardOperation(Key key)
        {
            // The tree exists once the popup has shown the template.
            if (Tree == null)
            {
                return false;
            }

            // Returning false lets the caller handle the key itself; the tree methods report
            // whether they acted.
            switch (key)
            {
                case Key.Down:
                    return Tree.SelectNextTreeViewItem(true);
                case Key.Up:
                    return Tree.SelectNextTreeViewItem(false);
                case Key.Right:
                    return Tree.TryOpenNode(true);
                case Key.Left:
                    return Tree.TryCloseNode(true);
                case Key.Delete:
                    return Tree.TryRemove();
                case Key.Return:
                // Return and Tab choose the selected node as a keyboard choice; when nothing is
                // selected the key is left to the caller.
                case Key.Tab:
                    if (Tree.SelectedItem == null)
                    {
                        return false;
                    }
                    RaiseSelectedNode(Tree.SelectedItem, false);
                    return true;
            }
            return false;
        }

        private void RaiseSelectedNode(IConditionNode node, bool onMouseSelected)
        {
            // With no handler attached, the choice is dropped.
            SelectedNode?.Invoke(this, new SelectionNode { Node = node, OnMouseSelected = onMouseSelected });
        }
    }
}
