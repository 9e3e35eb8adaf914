using System.Windows.Media;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams
{
    /// <summary>
    /// 編集画面のアイテムパラメータです。
    /// </summary>
    internal interface IConditionItemParams
    {
        /// <summary>
        /// アイテム背景色を取得または設定します。 
        /// </summary>
        Brush BackGroundColor { get; set; }

        /// <summary>
        /// アイテム文字色色を取得または設定します。 
        /// </summary>
        Brush ForeGroundColor { get; set; }

        /// <summary>
        /// アイテムのツールチップを取得または設定します。 
        /// </summary>
        string ToolTipText { get; set; }
    }
}
