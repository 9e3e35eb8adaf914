namespace CampaignEditor.UI.Controls
{
    /// <summary>
    /// エンティティの変化があったときに通知するイベント
    /// </summary>
    public delegate void EntityChangedEventHandler(object sender, EntityChangedEventArgs e);
}
