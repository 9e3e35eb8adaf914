namespace CampaignEditor.UI.Components.AccountHierarchy.ViewModel
{
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// キャンペーンSysIDをキーに<see cref="CampaignSelectionStore"/> を格納するコレクション
    /// </summary>
    internal class CampaignSelectionStores : IEnumerable<CampaignSelectionStore>
    {
        /// <summary>
        /// <see cref="CampaignSelectionStores" /> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public CampaignSelectionStores()
        {
            // Keys are campaign ids; one store exists per campaign per load.
            Store = new Dictionary<long, CampaignSelectionStore>();
        }

        /// <summary>
        /// 格納情報
        /// </summary>
        private Dictionary<long, CampaignSelectionStore> Store { get; }

        /// <summary>
        /// 指定したキャンペーンIDに対応するストアを返す
        /// </summary>
        /// <param name="id">キャンペーンID</param>
        /// <returns><paramref name="id"/> に対応するストア</returns>
        /// <exception cref="KeyNotFoundException">対応する状態がない場合</exception>
        public CampaignSelectionStore this[long id]
        {
            get
            {
                // Throws KeyNotFoundException for campaigns not added during the last Initialize
                // or DummyReload.
                return Store[id];
            }
        }

        /// <summary>
        /// コレクションを反復処理する列挙子を返します。
        /// </summary>
        /// <returns>
        /// コレクションを反復処理する列挙子
        /// </returns>
        public IEnumerator<CampaignSelectionStore> GetEnumerator()
        {
            return Store.Values.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// キャンペーン選択情報ストアを追加する。
        /// </summary>
        /// <param name="id">キャンペーンSysID</param>
        /// <param name="activeChildrenCount">キャンペーン配下の広告グループ数</param>
        public void Add(long id, int activeChildrenCount)
        {
            // A duplicate campaign id throws ArgumentException, so the loader must return each
            // campaign once.
            this.Store.Add(id, new CampaignSelectionStore(id, activeChildrenCount));
        }
    }
}
