/*
 * Holds the common state and selection logic for every node in the tree. Setting SelectedState to
 * a new value raises a notification, adjusts the selected count and registers the state with a
 * store. It then recomputes each ancestor from its children and pushes the new state down to
 * selectable descendants. Partial states come only from that recomputation and spread no further,
 * and the silent setters skip all of this when nodes are rebuilt from stored selections.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using GalaSoft.MvvmLight;

    /// <summary>
    /// ツリービュー上でエンティティノードを表現するデータバインド元オブジェクトの抽象クラス
    /// </summary>
    internal abstract class NodeBase : ViewModelBase
    {
        /// <summary>ツリービューのノードが展開されているかどうか。</summary>
        /// <value>true:ツリービューのノードが展開されている場合、false:ツリービューのノードが展開されていない場合</value>
        private bool _isExpanded;

        /// <summary>自身の選択状態</summary>
        private SelectedState _selectedState;

        /// <summary>
        /// <see cref="NodeBase" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id"><see cref="Id" /> プロパティを初期化する値</param>
        /// <param name="name"><see cref="Name" /> プロパティを初期化する値</param>
        /// <param name="isSelectable">選択可否フラグ</param>
        /// <param name="selectedState"><see cref="SelectedState" /> プロパティを初期化する選択状態</param>
        protected NodeBase(long id, string name, bool isSelectable, SelectedState selectedState = SelectedState.Unselected)
        {
            Id = id;
            Name = name;
            IsSelectable = isSelectable;
            // The initial state is written to the field directly, so construction raises no
            // notification and changes no count.
            _selectedState = selectedState;
        }

        /// <summary>
        /// 配下を含む（子孫）を含む活性状態のチェックボックスを持つノード数
        /// </summary>
        public abstract int ActiveChildrenCount { get; }

        /// <summary>
        /// エンティティを特定できるユニークキー。
        /// </summary>
        public long Id
        {
            get;
        }

        /// <summary>
        /// 表示名称
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// ツリービューのノードが展開されているかどうか。
        /// </summary>
        /// <value>
        /// true:ツリービューのノードが展開されている場合、false:ツリービューのノードが展開されていない場合
        /// </value>
        public virtual bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                // Expanding is refused for a node whose Children is null or empty, while
                // collapsing is always allowed.
                if (value && 
                    (Children == null || !Children.Any()))
                {
                    return;
                }
                
                Set(ref _isExpanded, value);
            }
        }

        /// <summary>
        /// ノードの親状態と自身の子供状態から自身の状態を取得/設定する
        /// </summary>
        /// <remarks>
        /// 部分選択以外に変更された場合は親ノードと配下のノードの選択状態も更新する。
        /// </remarks>
        public SelectedState SelectedState
        {
            get { return _selectedState; }
            set
            {
                // Stops when the state did not change, which also ends propagation at nodes
                // already in the target state.
                if (!SetSelectedState(value))
                {
                    return;
                }

                // Setting PartiallySelected updates only this node, without touching its parent or
                // children.
                if (_selectedState == SelectedState.PartiallySelected)
                {
                    return;
                }

                // Propagation goes up first, then down. For example, checking one of two unchecked
                // ad groups makes that ad group Selected and adds 1 to the count. The campaign
                // then recomputes to PartiallySelected, and the leaf has no children to update.
                SetParentSelectedState();
                SetChildrenSelectedState();
            }
        }

        /// <summary>
        /// ノードを展開した場合に表示配下の情報のコレクション
        /// </summary>
        public abstract IEnumerable<NodeBase> Children
        {
            get;
            set;
        }

        /// <summary>
        /// 親ノード
        /// </summary>
        public NodeBase Parent
        {
            // Only derived nodes can read the parent, while Node assigns it through the public
            // setter when it takes children.
            protected get;
            set;
        }

        /// <summary>
        /// 選択可能かどうか
        /// </summary>
        public bool IsSelectable { get; }
        
        /// <summary>
        /// 配下のノードの選択状態から親ノードの選択状態を返します。
        /// </summary>
        /// <param name="nodes">配下のノードのコレクション</param>
        /// <returns>配下の選択状態から自身の親ノードのための選択状態</returns>
        /// <exception cref="ArgumentNullException">引数が<c>null</c>の場合</exception>
        /// <exception cref="ArgumentOutOfRangeException">
        /// <paramref name="nodes"/> の要素の選択状態が不正な値の場合
        /// </exception>
        protected static SelectedState GetParentSelectedState(IEnumerable<NodeBase> nodes)
        {
            var selected = false;
            var unselected = false;
            var partiallySelected = false;

            // Non-selectable nodes are ignored, so when there are no selectable nodes, or no nodes
            // at all, the result is Unselected.
            foreach (var node in nodes.Where(node => node.IsSelectable))
            {
                switch (node.SelectedState)
                {
                    case SelectedState.Unselected:
                        unselected = true;
                        break;
                    case SelectedState.PartiallySelected:
                        partiallySelected = true;
                        break;
                    case SelectedState.Selected:
                        selected = true;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                // The scan stops early once it sees a partial child, or both a selected and an
                // unselected child, because the result is then fixed as PartiallySelected.
                if (partiallySelected || (selected && unselected))
                {
                    break;
                }
            }

            if (partiallySelected || (selected && unselected))
            {
                return SelectedState.PartiallySelected;
            }

            // For example, [Selected, Selected] gives Selected, [Selected, Unselected] gives
            // PartiallySelected and [Unselected] gives Unselected.
            return selected ? SelectedState.Selected : SelectedState.Unselected;
        }

        /// <summary>
        /// 指定した選択状態に設定するが、各プロパティーの通知、登録を行わない
        /// </summary>
        /// <param name="node">設定するノード</param>
        /// <param name="selectedState">設定する選択状態</param>
        protected static void SetSelectedStateSilently(NodeBase node, SelectedState selectedState)
        {
            // This static helper lets a derived node change the state of another node, such as a
            // campaign restoring its children. C# does not allow that through a protected instance
            // member called on a NodeBase reference.
            node.SetSelectedStateSilently(selectedState);
        }

        /// <summary>
        /// 指定した選択状態に設定するが、各プロパティーの通知、登録を行わない
        /// </summary>
        /// <param name="selectedState">設定する選択状態</param>
        protected void SetSelectedStateSilently(SelectedState selectedState)
        {
            // No notification, count change or store registration happens here, so callers must
            // keep counts and stores consistent themselves.
            this._selectedState = selectedState;
        }

        /// <summary>
        /// 選択状態<see cref="SelectedState"/> の通知のみを行う。
        /// </summary>
        /// <param name="selectedState">更新を通知する有効状態</param>
        /// <returns>真偽値、更新を行った場合は<c>true</c></returns>
        private bool SetSelectedStateNotifyOnly(SelectedState selectedState)
        {
            // Returning false on an unchanged state prevents repeated counting and endless
            // propagation.
            if (_selectedState == selectedState)
            {
                return false;
            }

            _selectedState = selectedState;
            // The property name is passed as a string, so renaming SelectedState requires changing
            // it here as well.
            RaisePropertyChanged("SelectedState");

            return true;
        }

        /// <summary>
        /// 選択状態をセットする
        /// </summary>
        /// <param name="selectedState">更新する有効状態</param>
        /// <returns>真偽値</returns>
        [SuppressMessage("ReSharper", "VirtualMemberCallInContructor"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private bool SetSelectedState(SelectedState selectedState)
        {
            if (!SetSelectedStateNotifyOnly(selectedState))
            {
                return false;
            }

            // Counting runs after the field is updated because leaves compute the delta from the
            // new SelectedState. Registration follows, so the stores see the same new value.
            UpdateSelectedCount();
            RegisterSelectedState();

            return true;
        }

        /// <summary>
        /// 必要なら親の選択状態を上書きする
        /// </summary>
        protected virtual void SetParentSelectedState()
        {
            // The parent is recomputed with the private SetSelectedState rather than the property,
            // so the result is not pushed back down to its other children. The recomputation then
            // repeats one level higher.
            Parent.SetSelectedState(GetParentSelectedState(Parent.Children));
            Parent.SetParentSelectedState();
        }

        /// <summary>
        /// ノード配下の選択状態を上書きする
        /// </summary>
        protected virtual void SetChildrenSelectedState()
        {
            // Only selectable children take this node's state, and non-selectable ones keep
            // theirs. Each child goes through SetSelectedState, so it counts and registers but
            // does not re-run the upward recomputation.
            foreach (var child in Children.Where(node => node.IsSelectable))
            {
                child.SetSelectedState(this.SelectedState);
                child.SetChildrenSelectedState();
            }
        }

        /// <summary>
        /// 親ノードの選択数を増やします。
        /// </summary>
        /// <param name="increse">増加量</param>
        protected virtual void IncrementSelectedCount(int increse)
        {
            // Passes the delta up unchanged; AccountNode overrides this so the chain ends at the
            // view model.
            Parent.IncrementSelectedCount(increse);
        }

        /// <summary>
        /// 選択数を更新します。
        /// </summary>
        protected abstract void UpdateSelectedCount();

        /// <summary>
        /// 選択状態を登録します。
        /// </summary>
        protected abstract void RegisterSelectedState();
    }
}
