/*
 * Holds the common state of condition-tree nodes. The identity fields are set once by the
 * constructors, the icon is built on first read, and the expand and selection flags notify
 * listeners through MvvmLight's Set. Subclasses supply the group type, children and parent, and
 * HasChildren is derived from Children. The behaviour hooks for removal, operator need, removal
 * prompt and expand command default to false, true or null until a subclass overrides them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// Base of every condition node. Equality stays by reference, so separators and all-field
    /// rows with the same unique name survive Union and Distinct.
    /// </summary>
    public abstract class ConditionNodeBase : ViewModelBase, IConditionNode
    {
        private readonly string _iconPath;
        private BitmapImage _icon;
        private bool _isExpand;
        private bool _isSelected;

        protected ConditionNodeBase(string uniqueName, string name, NodeType nodeType)
            : this(uniqueName, name, nodeType, null)
        {
        }

        /// <summary>
        /// The other two constructors chain to this one. It is the only constructor that takes
        /// target entity names, so nodes built through the other two have null TargetEntityNames.
        /// </summary>
        protected ConditionNodeBase(string uniqueName, string name, NodeType nodeType, string[] targetEntityNames)
        {
            UniqueName = uniqueName;
            Name = name;
            NodeType = nodeType;
            TargetEntityNames = targetEntityNames;
        }

        /// <summary>
        /// Only nodes built through this constructor have an icon path. For every other node
        /// _iconPath stays null and Icon returns null.
        /// </summary>
        protected ConditionNodeBase(string iconPath, string uniqueName, string name, NodeType nodeType)
            : this(uniqueName, name, nodeType, null)
        {
            _iconPath = iconPath;
        }

        public string UniqueName { get; }

        /// <summary>
        /// Made on first read, so nodes can be built off the UI thread.
        /// </summary>
        public BitmapImage Icon => _iconPath == null ? null : _icon ?? (_icon = new BitmapImage(new Uri(_iconPath)));

        public string Name { get; }

        public NodeType NodeType { get; }

        public abstract SearchConditionGroupType SearchConditionGroupType { get; }

        public abstract IEnumerable<IConditionNode> Children { get; }

        public abstract IConditionNode Parent { get; set; }

        /// <summary>
        /// A null Children counts the same as an empty sequence. The "== true" turns the null
        /// produced by "?." into false.
        /// </summary>
        public bool HasChildren => Children?.Any() == true;

        public bool IsExpand
        {
            get { return _isExpand; }
            // Set raises PropertyChanged only when the value differs, so bindings refresh only on
            // real toggles.
            set { Set(ref _isExpand, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(ref _isSelected, value); }
        }

        public virtual bool CanRemove => false;

        public virtual bool IsNecessaryOperator => true;

        public virtual string ConfirmRemoveMessage => null;

        public DateTime RegisterDateTime { get; set; }

        public string[] TargetEntityNames { get; }

        public string ToolTipText { get; set; }

        /// <summary>
        /// A null command means no expand action is offered unless a subclass overrides this.
        /// </summary>
        public virtual RelayCommand ChangeExpand => null;
    }
}
