namespace CampaignEditor.UI.SponsoredSearch
{
    /// <summary>
    /// Values are implicit, counting from Unknown at 0 in declared order, so a default value reads
    /// as Unknown. Inserting or reordering members changes the number of every later member, so
    /// anything that stores or compares these as integers depends on that order.
    /// </summary>
    public enum EntityName
    {
        /// <summary>
        /// 不明
        /// </summary>
        Unknown,

        /// <summary>
        /// アカウント
        /// </summary>
        Account,

        /// <summary>
        /// クリックトラック
        /// </summary>
        SharedQuickLink,

        /// <summary>
        /// 電話番号
        /// </summary>
        SharedPhoneNumber,

        /// <summary>
        /// 強制
        /// </summary>
        SharedCallout,

        /// <summary>
        /// スニペット共通
        /// </summary>
        SharedStructuredSnippet,

        /// <summary>
        /// ページフィードの共通
        /// </summary>
        SharedPageFeed,

        /// <summary>
        /// ラベルの共通
        /// </summary>
        SharedLabel,

        /// <summary>
        /// リターゲティング共通
        /// </summary>
        RetargetingList,

        /// <summary>
        /// 入札戦略
        /// </summary>
        BiddingStrategy,

        /// <summary>
        /// フィードフォルダー
        /// </summary>
        FeedFolder,

        /// <summary>
        /// フィードアイテム動的置換
        /// </summary>
        FeedItemAdCustomizer,

        /// <summary>
        /// アカウントが設定した項目
        /// </summary>
        AccountShared,

        /// <summary>
        /// 共通条件
        /// </summary>
        SharedCriterion,

        /// <summary>
        /// キャンペーン
        /// </summary>
        Campaign,

        /// <summary>
        /// 広告グループ
        /// </summary>
        AdGroup,

        /// <summary>
        /// キャンペーンのステータス情報
        /// </summary>
        CampaignEntitiesStatus,

        /// <summary>
        /// キャンペーン条件
        /// </summary>
        CampaignCriterion,

        /// <summary>
        /// フィードアイテムクリックトラック
        /// </summary>
        FeedItemQuickLink,

        /// <summary>
        /// フィードアイテム電話番号
        /// </summary>
        FeedItemPhoneNumber,

        /// <summary>
        /// フィードアイテム強制
        /// </summary>
        FeedItemCallout,

        /// <summary>
        /// フィードアイテムスニペット
        /// </summary>
        FeedItemStructuredSnippet,

        /// <summary>
        /// 場所条件
        /// </summary>
        GeoTarget,

        /// <summary>
        /// 曜日時間帯条件
        /// </summary>
        DayOfTheWeekTimeZone,

        /// <summary>
        /// ページフィード
        /// </summary>
        PageFeedTarget,

        /// <summary>
        /// キャンペーン共通
        /// </summary>
        CampaignSharedSet,

        /// <summary>
        /// 広告本文
        /// </summary>
        AdGroupAd,

        /// <summary>
        /// 広告グループ条件
        /// </summary>
        AdGroupCriterion,

        /// <summary>
        /// ラベル項目
        /// </summary>
        LabelAssociations,

        /// <summary>
        /// エラー情報
        /// </summary>
        ErrorInformation,

        /// <summary>
        /// フィード項目
        /// </summary>
        FeedAssociations,

        /// <summary>
        /// 広告グループのステータス情報
        /// </summary>
        AdGroupEntitiesStatus,

        /// <summary>
        /// リターゲティング項目
        /// </summary>
        RetargetingListAssociations
    }
}
