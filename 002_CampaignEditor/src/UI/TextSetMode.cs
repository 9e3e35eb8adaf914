namespace CampaignEditor.UI
{
    /// <summary>
    /// テキストを設定する方法
    /// </summary>
    public enum TextSetMode
    {
        /// <summary>
        /// キャレット位置に挿入
        /// </summary>
        InsertToCaret,

        /// <summary>
        /// 全範囲を置換
        /// </summary>
        Replace
    }
}
