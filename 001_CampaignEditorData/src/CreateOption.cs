namespace CampaignEditor.Data
{
    /// <summary>
    /// How far a new connection is prepared before it is handed back; each value adds one step to
    /// the one before.
    /// </summary>
    public enum CreateOption
    {
        /// <summary>
        /// CreateConnectionで接続情報を生成後、そのまま返却
        /// </summary>
        CreateOnly = 0,
        /// <summary>
        /// 接続情報生成後、Openして返却
        /// </summary>
        CreateAndOpen = 1,
        /// <summary>
        /// 接続情報生成後、Openし、トランザクションを開始して返却
        /// </summary>
        StartTransaction = 2
    }
}
