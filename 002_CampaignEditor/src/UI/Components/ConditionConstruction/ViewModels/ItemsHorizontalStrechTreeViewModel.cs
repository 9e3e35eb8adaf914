using GalaSoft.MvvmLight;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// 選択項目の構築済み条件一覧のツリー項目ViewModel
    /// </summary>
    internal class ItemsHorizontalStrechTreeViewModel : ViewModelBase
    {
        /// <summary>
        /// インスタンス化
        /// </summary>
        public ItemsHorizontalStrechTreeViewModel() { }
    }
}
