/*
 * Contract for a node in the condition construction tree. It combines display data (unique name,
 * icon, name, tooltip), its NodeType and value group, a parent link that can be set after
 * creation, expansion and selection flags, removal rules with a confirmation message, a
 * registration time, and target entity names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media.Imaging;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    public interface IConditionNode
    {
        string UniqueName { get; }

        BitmapImage Icon { get; }

        string Name { get; }

        NodeType NodeType { get; }

        SearchConditionGroupType SearchConditionGroupType { get; }

        IEnumerable<IConditionNode> Children { get; }

        IConditionNode Parent { get; set; }

        bool HasChildren { get; }

        bool IsExpand { get; set; }

        bool IsSelected { get; set; }

        bool CanRemove { get; }

        bool IsNecessaryOperator { get; }

        string ConfirmRemoveMessage { get; }

        DateTime RegisterDateTime { get; set; }

        string[] TargetEntityNames { get; }

        string ToolTipText { get; set; }

        RelayCommand ChangeExpand { get; }
    }
}
