/*
 * Records which ad groups of one campaign are selected, with the campaign-wide IsSelected flag as
 * the answer for any ad group that has no entry of its own. Per-ad-group entries live in a
 * dictionary that is created on the first indexer write and dropped again when it holds nothing or
 * when every active child agrees. The two counters mirror how many entries are true and how many
 * are false, and the folding rules depend on them. Equality and hashing use only Id.
 */
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    /// <summary>
    /// Store is added to a logical model if there are any selected/deselected adgroups inside this campaign
    /// </summary>
    internal class CampaignSelectionStore : System.IEquatable<CampaignSelectionStore>
    {
        /// <summary>
        /// The dictionary starts absent, so until the first indexer write every ad group reads as
        /// IsSelected.
        /// </summary>
        public CampaignSelectionStore(long id, int activeChildrenCount)
        {
            Id = id;
            ActiveChildrenCount = activeChildrenCount;

            Store = null;   // Will be initialized later when necessary
        }

        #region Common properties

        public long Id { get; }

        public int ActiveChildrenCount { get; }

        public bool IsSelected { get; set; }

        #endregion Common properties

        #region Adgroup specific properties

        /// <summary>
        /// Holds explicit per-ad-group states keyed by id; null means no ad group has its own
        /// entry.
        /// </summary>
        private Dictionary<long, bool> Store { get; set; }

        public int SelectedAdGroupCount { get; private set; }

        public int DeselectedAdGroupCount { get; private set; }

        /// <summary>
        /// Reads return the stored entry if there is one, else IsSelected. Writes add an entry, or
        /// remove an existing entry holding the opposite value instead of flipping it.
        /// </summary>
        public bool this[long id]
        {
            get
            {
                if (Store != null)
                {
                    if (!Store.TryGetValue(id, out var isSelected))
                    {
                        return IsSelected;
                    }

                    return isSelected;
                }

                return IsSelected;
            }
            set
            {
                if (Store == null)
                {
                    Store = new Dictionary<long, bool>();
                }

                try
                {
                    if (value)
                    {
                        // Writing the opposite of a stored value cancels that entry, so the ad
                        // group falls back to IsSelected.
                        if (Store.TryGetValue(id, out var oldValue))
                        {
                            if (oldValue)
                            {
                                return;
                            }
                            DeselectedAdGroupCount--;
                            Store.Remove(id);
                            return;
                        }

                        SelectedAdGroupCount++;
                        Store[id] = true;
                    }
                    else
                    {
                        if (Store.TryGetValue(id, out var oldValue))
                        {
                            if (!oldValue)
                            {
                                return;
                            }
                            SelectedAdGroupCount--;
                            Store.Remove(id);
                            return;
                        }

                        DeselectedAdGroupCount++;
                        Store[id] = false;
                    }
                }
                finally
                {
                    // Runs after every path, including the early returns. Example: with
                    // ActiveChildrenCount 3, writing true for ids 1, 2 and 3 makes
                    // SelectedAdGroupCount 3, so IsSelected becomes true and the dictionary is
                    // cleared. Writing false for id 1 after a single true entry removes it, both
                    // counts reach 0, and the dictionary is cleared.
                    if (SelectedAdGroupCount == 0 && DeselectedAdGroupCount == 0)
                    {
                        ClearAdGroupStore();
                    }
                    else if (SelectedAdGroupCount == ActiveChildrenCount || DeselectedAdGroupCount == ActiveChildrenCount)
                    {
                        IsSelected = SelectedAdGroupCount > 0;
                        ClearAdGroupStore();
                    }
                }
            }
        }

        /// <summary>
        /// True only while at least one per-ad-group entry exists.
        /// </summary>
        public bool HasAdGroupSelection => Store != null;

        public bool Equals(CampaignSelectionStore other)
        {
            if (other is null)
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            return Id == other.Id;
        }

        /// <summary>
        /// Copies the matching keys into an array, so later indexer writes do not change the
        /// returned list.
        /// </summary>
        private IReadOnlyList<long> GetAdGroupIds(bool isSelected)
        {
            return Store.Where(item => item.Value == isSelected)
                        .Select(item => item.Key)
                        .ToArray();
        }

        public IReadOnlyList<long> GetSelectedAdGroupIds()
        {
            return GetAdGroupIds(isSelected: true);
        }

        public IReadOnlyList<long> GetDeselectedAdGroupIds()
        {
            return GetAdGroupIds(isSelected: false);
        }

        /// <summary>
        /// Leaves IsSelected as it is, so every ad group then reads as that flag.
        /// </summary>
        public void ClearAdGroupStore()
        {
            Store = null;
            SelectedAdGroupCount = DeselectedAdGroupCount = 0;
        }

        #endregion Adgroup specific properties


        #region Object overrides

        /// <summary>
        /// Two instances with the same Id count as equal even when their selections differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((CampaignSelectionStore)obj);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        /// <summary>
        /// Uses the static object.Equals, which handles nulls before calling the override.
        /// </summary>
        public static bool operator ==(CampaignSelectionStore left, CampaignSelectionStore right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(CampaignSelectionStore left, CampaignSelectionStore right)
        {
            return !Equals(left, right);
        }

        #endregion Object overrides
    }
}
