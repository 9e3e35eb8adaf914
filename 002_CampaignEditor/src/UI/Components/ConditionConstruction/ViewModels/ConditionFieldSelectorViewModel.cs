using GalaSoft.MvvmLight;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels
{
    /// <summary>
    /// 検索条件候補のドロップリスト
    /// </summary>
    internal class ConditionFieldSelectorViewModel : ViewModelBase
    {
        /// <summary>
        /// インスタンス化
        /// </summary>
        public ConditionFieldSelectorViewModel() { }
    }
}
