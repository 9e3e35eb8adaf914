namespace CampaignEditor.UI
{
    /// <summary>
    /// フォーマットタイプ
    /// </summary>
    public enum TextFormatEnum
    {
        /// <summary>
        /// フォーマットなし
        /// </summary>
        Default = 0,

        /// <summary>
        /// 文字列
        /// </summary>
        Text,

        /// <summary>
        /// 数値（自然数）
        /// </summary>
        NaturalNumber,

        /// <summary>
        /// 複数行文字列
        /// </summary>
        MultipleLines,

        /// <summary>
        /// 読み取り専用
        /// </summary>
        ReadOnly,

        /// <summary>
        /// 小数パーセント(Noteで8.4のように指定されていることが前提となる)
        /// </summary>
        Percentage,

        /// <summary>
        /// 日付
        /// </summary>
        DateTime
    }
}
