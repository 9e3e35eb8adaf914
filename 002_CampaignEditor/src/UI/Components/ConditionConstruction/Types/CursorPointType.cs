namespace CampaignEditor.UI.Components.ConditionConstruction.Types
{
    /// <summary>
    /// カーソルを表示する場所の種類です。
    /// </summary>
    public enum CursorPointType
    {
        /// <summary>
        /// 演算子の左側です。
        /// </summary>
        OperatorLeft,

        /// <summary>
        /// 演算子の中央または右側です。
        /// </summary>
        OperatorCenterOrRight
    }
}
