/*
 * Names the level a hierarchy selection targets: campaigns, all ad groups, or only ad groups of
 * one campaign kind; Unknown is zero, the default value.
 */
namespace CampaignEditor.UI.Components.AccountHierarchy.Model
{
    public enum SelectionTargetEntityType
    {
        /// <summary>未知</summary>
        Unknown = 0,
        /// <summary>キャンペーン</summary>
        Campaign,
        /// <summary>すべての広告グループ</summary>
        AllAdGroup,
        /// <summary>標準キャンペーンの広告グループ</summary>
        StandardCampaignAdGroup,
        /// <summary>モバイルアプリキャンペーンの広告グループ</summary>
        MobileAppCampaignAdGroup,
        /// <summary>動的広告のキャンペーンの広告グループ</summary>
        DasCampaignAdGroup,
    }
}
