/*
 * Builds the search-condition definition for shared quick-link entities. The constructor passes
 * its four arguments to ConditionConstructionMaster. It then creates 24
 * ConditionConstructionProperty objects, exposes each one through its own get-only property, and
 * puts each in a fixed slot of an array that becomes the inherited Properties. Each definition
 * pairs a value read from EntityTypeCollection.Instance.SharedQuickLink with a search group type
 * (Enum, Id, Text or Date), the master name and a list of entity names. Display names are supplied
 * as delegates, so they are looked up only when invoked. The LogicalName getters at the end join
 * the master's LogicalName with one property's LogicalName, so they need the constructor to have
 * finished first.
 */
using System;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// 共有クイック リンクエンティティ
    /// † エンティティ自動生成機能で生成
    /// </summary>
    public class SharedQuickLinkConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        internal SharedQuickLinkConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
         : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // The array length must match the slot assignments below, where each index from 0
            // through 23 is written exactly once, so Properties ends up with no null entries.
            // Adding a property without raising the size throws IndexOutOfRangeException at the
            // new index while the object is built. Raising the size without filling the new slot
            // leaves a null inside Properties. Every definition below is built with the same two
            // flag arguments, true then false, and the same masterName.
            var sharedQuickLinkProperties = new ConditionConstructionProperty[24];

            //形式
            SharedQuickLink_Format =
            new ConditionConstructionProperty(
                 "Format",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_Format,
                 EntityTypeCollection.Instance.SharedQuickLink.ExtensionType,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "SharedQuickLink",
                            "SharedPhoneNumber",
                            "SharedCallout",
                            "SharedStructuredSnippet",
                            "FeedItemQuickLink",
                            "FeedItemPhoneNumber",
                            "FeedItemCallout",
                            "FeedItemStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_Format_CustomTargetEntityNames );

            // Slot 0 holds Format, an Enum-group condition. Its entity list has eight names: quick
            // link, phone number, callout and structured snippet, each in a shared and a feed-item
            // form. Both delegates read ConditionConstructionPropertyNames only when they are
            // called, not here. The slot order is the order that readers of Properties see, so
            // moving assignments changes that order even though the named properties stay the
            // same.
            sharedQuickLinkProperties[0] = SharedQuickLink_Format;

            //フィード アイテム ID
            SharedQuickLink_FeedItemId =
            new ConditionConstructionProperty(
                 "FeedItemId",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_FeedItemId,
                 EntityTypeCollection.Instance.SharedQuickLink.FeedItemId,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "FeedItemPhoneNumber",
                            "FeedItemCallout",
                            "SharedQuickLink",
                            "SharedPhoneNumber",
                            "SharedCallout",
                            "FeedItemStructuredSnippet",
                            "SharedStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_FeedItemId_CustomTargetEntityNames );

            // Slot 1, FeedItemId, uses the Id group type. It lists the same eight entity names as
            // Format, but with the four feed-item names first and the four shared names after
            // them.
            sharedQuickLinkProperties[1] = SharedQuickLink_FeedItemId;

            //フィード アイテム トラッキング ID
            SharedQuickLink_FeedItemTrackId =
            new ConditionConstructionProperty(
                 "FeedItemTrackId",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_FeedItemTrackId,
                 EntityTypeCollection.Instance.SharedQuickLink.FeedItemTrackId,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Id,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "FeedItemPhoneNumber",
                            "FeedItemCallout",
                            "SharedQuickLink",
                            "SharedPhoneNumber",
                            "SharedCallout",
                            "FeedItemStructuredSnippet",
                            "SharedStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_FeedItemTrackId_CustomTargetEntityNames );

            // Slot 2, FeedItemTrackId, matches FeedItemId exactly in group type (Id) and in entity
            // names and their order. Only its name, its EntityTypeCollection value and its two
            // resource delegates differ.
            sharedQuickLinkProperties[2] = SharedQuickLink_FeedItemTrackId;

            //フィード アイテム属性テキスト値
            SharedQuickLink_FeedAttributeTextValue =
            new ConditionConstructionProperty(
                 "FeedAttributeTextValue",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_FeedAttributeTextValue,
                 EntityTypeCollection.Instance.SharedQuickLink.FeedAttributeTextValue,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_FeedAttributeTextValue_CustomTargetEntityNames );

            // Slot 3, FeedAttributeTextValue, is a Text-group condition limited to two entity
            // names, FeedItemQuickLink and SharedQuickLink. Each review counterpart that follows
            // sits in the very next slot after its ordinary field, and the same pairing holds for
            // the description, URL and custom-parameter fields further down.
            sharedQuickLinkProperties[3] = SharedQuickLink_FeedAttributeTextValue;

            //審査のフィード アイテム属性テキスト値
            SharedQuickLink_ReviewFeedAttributeTextValue =
            new ConditionConstructionProperty(
                 "ReviewFeedAttributeTextValue",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewFeedAttributeTextValue,
                 EntityTypeCollection.Instance.SharedQuickLink.ReviewFeedAttributeTextValue,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewFeedAttributeTextValue_CustomTargetEntityNames );

            // Slot 4 is the review counterpart of slot 3. It has the same Text group and the same
            // two entity names in the same order. Only its name, its EntityTypeCollection value
            // and its resource lookups differ.
            sharedQuickLinkProperties[4] = SharedQuickLink_ReviewFeedAttributeTextValue;

            //クイック リンク 説明文 1
            SharedQuickLink_QuickLinkDescription1 =
            new ConditionConstructionProperty(
                 "QuickLinkDescription1",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_QuickLinkDescription1,
                 EntityTypeCollection.Instance.SharedQuickLink.QuickLinkDescription1,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_QuickLinkDescription1_CustomTargetEntityNames );

            // Slot 5, QuickLinkDescription1, is another Text condition restricted to
            // FeedItemQuickLink and SharedQuickLink. Its two delegates point at their own keys in
            // ConditionConstructionPropertyNames.
            sharedQuickLinkProperties[5] = SharedQuickLink_QuickLinkDescription1;

            //審査のクイック リンク 説明文 1
            SharedQuickLink_ReviewQuickLinkDescription1 =
            new ConditionConstructionProperty(
                 "ReviewQuickLinkDescription1",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewQuickLinkDescription1,
                 EntityTypeCollection.Instance.SharedQuickLink.ReviewQuickLinkDescription1,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewQuickLinkDescription1_CustomTargetEntityNames );

            // Slot 6 is the review form of description 1. It directly follows slot 5 and shares
            // its group type and two-name entity list.
            sharedQuickLinkProperties[6] = SharedQuickLink_ReviewQuickLinkDescription1;

            //クイック リンク 説明文 2
            SharedQuickLink_QuickLinkDescription2 =
            new ConditionConstructionProperty(
                 "QuickLinkDescription2",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_QuickLinkDescription2,
                 EntityTypeCollection.Instance.SharedQuickLink.QuickLinkDescription2,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_QuickLinkDescription2_CustomTargetEntityNames );

            // Slot 7, QuickLinkDescription2, repeats the shape of slot 5 (Text group, two entity
            // names) with its own key and resource lookups.
            sharedQuickLinkProperties[7] = SharedQuickLink_QuickLinkDescription2;

            //審査のクイック リンク 説明文 2
            SharedQuickLink_ReviewQuickLinkDescription2 =
            new ConditionConstructionProperty(
                 "ReviewQuickLinkDescription2",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewQuickLinkDescription2,
                 EntityTypeCollection.Instance.SharedQuickLink.ReviewQuickLinkDescription2,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewQuickLinkDescription2_CustomTargetEntityNames );

            // Slot 8 is the review form of description 2. With it, indices 3 through 8 are three
            // consecutive pairs of ordinary and review text fields.
            sharedQuickLinkProperties[8] = SharedQuickLink_ReviewQuickLinkDescription2;

            //デバイスの優先順位
            SharedQuickLink_DevicePreference =
            new ConditionConstructionProperty(
                 "DevicePreference",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_DevicePreference,
                 EntityTypeCollection.Instance.SharedQuickLink.DevicePreference,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "AdGroupAd",
                            "FeedItemQuickLink",
                            "FeedItemCallout",
                            "SharedQuickLink",
                            "SharedCallout",
                            "FeedItemStructuredSnippet",
                            "SharedStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_DevicePreference_CustomTargetEntityNames );

            // Slot 9, DevicePreference, is an Enum-group condition over seven entity names. Next
            // to the quick-link names, the list includes AdGroupAd and the callout and
            // structured-snippet names in both forms. Neither phone-number name appears in it.
            sharedQuickLinkProperties[9] = SharedQuickLink_DevicePreference;

            //配信開始日
            SharedQuickLink_StartDate =
            new ConditionConstructionProperty(
                 "StartDate",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_StartDate,
                 EntityTypeCollection.Instance.SharedQuickLink.StartDate,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Date,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "Campaign",
                            "FeedItemQuickLink",
                            "FeedItemPhoneNumber",
                            "FeedItemCallout",
                            "RetargetingListAssociations",
                            "SharedQuickLink",
                            "SharedPhoneNumber",
                            "SharedCallout",
                            "RetargetingList",
                            "FeedItemStructuredSnippet",
                            "SharedStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_StartDate_CustomTargetEntityNames );

            // Slot 10, StartDate, is the first Date-group condition and has the longest list here,
            // eleven names. Besides the eight extension names, it covers Campaign, RetargetingList
            // and RetargetingListAssociations.
            sharedQuickLinkProperties[10] = SharedQuickLink_StartDate;

            //終了日
            SharedQuickLink_EndDate =
            new ConditionConstructionProperty(
                 "EndDate",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_EndDate,
                 EntityTypeCollection.Instance.SharedQuickLink.EndDate,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Date,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "Campaign",
                            "FeedItemQuickLink",
                            "FeedItemPhoneNumber",
                            "FeedItemCallout",
                            "RetargetingListAssociations",
                            "SharedQuickLink",
                            "SharedPhoneNumber",
                            "SharedCallout",
                            "RetargetingList",
                            "FeedItemStructuredSnippet",
                            "SharedStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_EndDate_CustomTargetEntityNames );

            // Slot 11, EndDate, uses the Date group and the same eleven entity names in the same
            // order as StartDate. The two slots differ only in name, EntityTypeCollection value
            // and resource keys.
            sharedQuickLinkProperties[11] = SharedQuickLink_EndDate;

            //スケジューリング
            SharedQuickLink_Scheduling =
            new ConditionConstructionProperty(
                 "Scheduling",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_Scheduling,
                 EntityTypeCollection.Instance.SharedQuickLink.Scheduling,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "FeedItemQuickLink",
                            "FeedItemPhoneNumber",
                            "FeedItemCallout",
                            "SharedQuickLink",
                            "SharedPhoneNumber",
                            "SharedCallout",
                            "FeedItemStructuredSnippet",
                            "SharedStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_Scheduling_CustomTargetEntityNames );

            // Slot 12, Scheduling, uses the Text group rather than Date. Its eight entity names
            // match FeedItemId's list name for name and in the same order.
            sharedQuickLinkProperties[12] = SharedQuickLink_Scheduling;

            //フィード アイテム属性追跡 URL テンプレート値
            SharedQuickLink_FeedAttributeAdvancedUrlValue =
            new ConditionConstructionProperty(
                 "FeedAttributeAdvancedUrlValue",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_FeedAttributeAdvancedUrlValue,
                 EntityTypeCollection.Instance.SharedQuickLink.FeedAttributeAdvancedUrlValue,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "AdGroupAd",
                            "AdGroupCriterion",
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_FeedAttributeAdvancedUrlValue_CustomTargetEntityNames );

            // Slot 13, FeedAttributeAdvancedUrlValue, is a Text condition over four names:
            // AdGroupAd, AdGroupCriterion, FeedItemQuickLink and SharedQuickLink.
            sharedQuickLinkProperties[13] = SharedQuickLink_FeedAttributeAdvancedUrlValue;

            //審査のフィード アイテム属性追跡 URL テンプレート値
            SharedQuickLink_ReviewFeedAttributeAdvancedUrlValue =
            new ConditionConstructionProperty(
                 "ReviewFeedAttributeAdvancedUrlValue",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewFeedAttributeAdvancedUrlValue,
                 EntityTypeCollection.Instance.SharedQuickLink.ReviewFeedAttributeAdvancedUrlValue,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "AdGroupCriterion",
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewFeedAttributeAdvancedUrlValue_CustomTargetEntityNames );

            // Slot 14 is the review form of slot 13. Its list has three names: AdGroupAd is not
            // present, while AdGroupCriterion and the two quick-link names remain in the same
            // order.
            sharedQuickLinkProperties[14] = SharedQuickLink_ReviewFeedAttributeAdvancedUrlValue;

            //フィード アイテム属性モバイル追跡 URL テンプレート値
            SharedQuickLink_FeedAttributeAdvancedMobileUrlValue =
            new ConditionConstructionProperty(
                 "FeedAttributeAdvancedMobileUrlValue",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_FeedAttributeAdvancedMobileUrlValue,
                 EntityTypeCollection.Instance.SharedQuickLink.FeedAttributeAdvancedMobileUrlValue,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "AdGroupAd",
                            "AdGroupCriterion",
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_FeedAttributeAdvancedMobileUrlValue_CustomTargetEntityNames );

            // Slot 15, FeedAttributeAdvancedMobileUrlValue, uses the same Text group and the same
            // four entity names in the same order as slot 13.
            sharedQuickLinkProperties[15] = SharedQuickLink_FeedAttributeAdvancedMobileUrlValue;

            //審査のフィード アイテム属性モバイル追跡 URL テンプレート値
            SharedQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue =
            new ConditionConstructionProperty(
                 "ReviewFeedAttributeAdvancedMobileUrlValue",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue,
                 EntityTypeCollection.Instance.SharedQuickLink.ReviewFeedAttributeAdvancedMobileUrlValue,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "AdGroupCriterion",
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue_CustomTargetEntityNames );

            // Slot 16 is the review form of the mobile value. Like slot 14, it carries the
            // three-name list without AdGroupAd.
            sharedQuickLinkProperties[16] = SharedQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue;

            //フィード アイテム属性追跡 URL テンプレート値
            SharedQuickLink_FeedAttributeTrackingUrlValue =
            new ConditionConstructionProperty(
                 "FeedAttributeTrackingUrlValue",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_FeedAttributeTrackingUrlValue,
                 EntityTypeCollection.Instance.SharedQuickLink.FeedAttributeTrackingUrlValue,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "Campaign",
                            "AdGroup",
                            "AdGroupAd",
                            "AdGroupCriterion",
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_FeedAttributeTrackingUrlValue_CustomTargetEntityNames );

            // Slot 17, FeedAttributeTrackingUrlValue, widens the list to six names by putting
            // Campaign and AdGroup ahead of AdGroupAd, AdGroupCriterion and the two quick-link
            // names.
            sharedQuickLinkProperties[17] = SharedQuickLink_FeedAttributeTrackingUrlValue;

            //レビューフィード アイテム属性追跡 URL テンプレート値
            SharedQuickLink_ReviewFeedAttributeTrackingUrlValue =
            new ConditionConstructionProperty(
                 "ReviewFeedAttributeTrackingUrlValue",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewFeedAttributeTrackingUrlValue,
                 EntityTypeCollection.Instance.SharedQuickLink.ReviewFeedAttributeTrackingUrlValue,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "Campaign",
                            "AdGroup",
                            "AdGroupCriterion",
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewFeedAttributeTrackingUrlValue_CustomTargetEntityNames );

            // Slot 18 is the review form of the tracking value. Its five names are slot 17's list
            // without AdGroupAd, with the remaining names in the same order.
            sharedQuickLinkProperties[18] = SharedQuickLink_ReviewFeedAttributeTrackingUrlValue;

            //カスタムパラメータ
            SharedQuickLink_CustomParameters =
            new ConditionConstructionProperty(
                 "CustomParameters",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_CustomParameters,
                 EntityTypeCollection.Instance.SharedQuickLink.CustomParameters,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "Campaign",
                            "AdGroup",
                            "AdGroupAd",
                            "AdGroupCriterion",
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_CustomParameters_CustomTargetEntityNames );

            // Slot 19, CustomParameters, uses the same Text group and six-name list as slot 17,
            // with the names in the same order.
            sharedQuickLinkProperties[19] = SharedQuickLink_CustomParameters;

            //審査のカスタム パラメータ
            SharedQuickLink_ReviewCustomParameters =
            new ConditionConstructionProperty(
                 "ReviewCustomParameters",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewCustomParameters,
                 EntityTypeCollection.Instance.SharedQuickLink.ReviewCustomParameters,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "Campaign",
                            "AdGroup",
                            "AdGroupCriterion",
                            "FeedItemQuickLink",
                            "SharedQuickLink"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_ReviewCustomParameters_CustomTargetEntityNames );

            // Slot 20 is the review form of custom parameters. It carries the same five names as
            // slot 18, again without AdGroupAd.
            sharedQuickLinkProperties[20] = SharedQuickLink_ReviewCustomParameters;

            //審査の状態
            SharedQuickLink_ApprovalStatus =
            new ConditionConstructionProperty(
                 "ApprovalStatus",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_ApprovalStatus,
                 EntityTypeCollection.Instance.SharedQuickLink.ApprovalStatus,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Enum,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "Campaign",
                            "AdGroup",
                            "AdGroupAd",
                            "AdGroupCriterion",
                            "SharedQuickLink",
                            "SharedPhoneNumber",
                            "SharedCallout",
                            "FeedItemStructuredSnippet",
                            "SharedStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_ApprovalStatus_CustomTargetEntityNames );

            // Slot 21, ApprovalStatus, is an Enum condition over nine names. They are Campaign,
            // AdGroup, AdGroupAd, AdGroupCriterion, the shared quick-link, phone-number, callout
            // and structured-snippet names, and FeedItemStructuredSnippet.
            sharedQuickLinkProperties[21] = SharedQuickLink_ApprovalStatus;

            //不承認の理由コード
            SharedQuickLink_DisapprovalReasonCodes =
            new ConditionConstructionProperty(
                 "DisapprovalReasonCodes",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_DisapprovalReasonCodes,
                 EntityTypeCollection.Instance.SharedQuickLink.DisapprovalReasonCodes,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "Campaign",
                            "AdGroup",
                            "AdGroupAd",
                            "AdGroupCriterion",
                            "SharedQuickLink",
                            "SharedPhoneNumber",
                            "SharedCallout",
                            "FeedItemStructuredSnippet",
                            "SharedStructuredSnippet"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_DisapprovalReasonCodes_CustomTargetEntityNames );

            // Slot 22, DisapprovalReasonCodes, is a Text-group condition. Its nine entity names
            // match ApprovalStatus's list in content and order.
            sharedQuickLinkProperties[22] = SharedQuickLink_DisapprovalReasonCodes;

            //商標審査状態
            SharedQuickLink_TrademarkStatus =
            new ConditionConstructionProperty(
                 "TrademarkStatus",
                 () => ConditionConstructionPropertyNames.SharedQuickLink_TrademarkStatus,
                 EntityTypeCollection.Instance.SharedQuickLink.TrademarkStatus,
                 CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType.Text,
                 true,
                 false,
                 masterName,
                 new [] 
                        { 
                            "AdGroupAd",
                            "SharedQuickLink",
                            "AdGroupCriterion"
                        },
                () => ConditionConstructionPropertyNames.SharedQuickLink_TrademarkStatus_CustomTargetEntityNames );

            // Slot 23 is the last index, one less than the array length of 24. TrademarkStatus is
            // a Text condition over three names, with SharedQuickLink listed between AdGroupAd and
            // AdGroupCriterion.
            sharedQuickLinkProperties[23] = SharedQuickLink_TrademarkStatus;

            // Properties is assigned last, once all 24 slots are filled, so the array handed over
            // has no empty entries. Its elements are the same objects the named get-only
            // properties return, in slot order 0 to 23.
            Properties = sharedQuickLinkProperties;
        }

        /// <summary>
        /// Format(形式)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_Format { get; }

        /// <summary>
        /// FeedItemId(フィード アイテム ID)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_FeedItemId { get; }

        /// <summary>
        /// FeedItemTrackId(フィード アイテム トラッキング ID)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_FeedItemTrackId { get; }

        /// <summary>
        /// FeedAttributeTextValue(フィード アイテム属性テキスト値)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_FeedAttributeTextValue { get; }

        /// <summary>
        /// ReviewFeedAttributeTextValue(審査のフィード アイテム属性テキスト値)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_ReviewFeedAttributeTextValue { get; }

        /// <summary>
        /// QuickLinkDescription1(クイック リンク 説明文 1)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_QuickLinkDescription1 { get; }

        /// <summary>
        /// ReviewQuickLinkDescription1(審査のクイック リンク 説明文 1)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_ReviewQuickLinkDescription1 { get; }

        /// <summary>
        /// QuickLinkDescription2(クイック リンク 説明文 2)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_QuickLinkDescription2 { get; }

        /// <summary>
        /// ReviewQuickLinkDescription2(審査のクイック リンク 説明文 2)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_ReviewQuickLinkDescription2 { get; }

        /// <summary>
        /// DevicePreference(デバイスの優先順位)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_DevicePreference { get; }

        /// <summary>
        /// StartDate(配信開始日)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_StartDate { get; }

        /// <summary>
        /// EndDate(終了日)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_EndDate { get; }

        /// <summary>
        /// Scheduling(スケジューリング)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_Scheduling { get; }

        /// <summary>
        /// FeedAttributeAdvancedUrlValue(フィード アイテム属性追跡 URL テンプレート値)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_FeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// ReviewFeedAttributeAdvancedUrlValue(審査のフィード アイテム属性追跡 URL テンプレート値)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_ReviewFeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// FeedAttributeAdvancedMobileUrlValue(フィード アイテム属性モバイル追跡 URL テンプレート値)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_FeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// ReviewFeedAttributeAdvancedMobileUrlValue(審査のフィード アイテム属性モバイル追跡 URL テンプレート値)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// FeedAttributeTrackingUrlValue(フィード アイテム属性追跡 URL テンプレート値)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_FeedAttributeTrackingUrlValue { get; }

        /// <summary>
        /// ReviewFeedAttributeTrackingUrlValue(レビューフィード アイテム属性追跡 URL テンプレート値)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_ReviewFeedAttributeTrackingUrlValue { get; }

        /// <summary>
        /// CustomParameters(カスタムパラメータ)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_CustomParameters { get; }

        /// <summary>
        /// ReviewCustomParameters(審査のカスタム パラメータ)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_ReviewCustomParameters { get; }

        /// <summary>
        /// ApprovalStatus(審査の状態)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_ApprovalStatus { get; }

        /// <summary>
        /// DisapprovalReasonCodes(不承認の理由コード)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_DisapprovalReasonCodes { get; }

        /// <summary>
        /// TrademarkStatus(商標審査状態)
        /// </summary>
        public ConditionConstructionProperty SharedQuickLink_TrademarkStatus { get; }

        // -- データ項目定義(論理名) - ここから --

        /// <summary>
        /// Format(形式)
        /// </summary>
        public string LogicalNameFormat
        {
            get
            {
                // Built afresh on each read by joining the inherited LogicalName, an underscore
                // and the Format definition's own LogicalName. For example, a master name A and a
                // property name B give A_B. Nothing is cached, so the next read reflects any
                // change to either part.
                return LogicalName + "_" + SharedQuickLink_Format.LogicalName;
            }
        }

        /// <summary>
        /// FeedItemId(フィード アイテム ID)
        /// </summary>
        public string LogicalNameFeedItemId
        {
            // The getter gives a usable value only after the constructor has assigned
            // SharedQuickLink_FeedItemId. Before that, the property is null and reading
            // LogicalName from it throws NullReferenceException.
            get
            {
                // Joins the same way as the Format getter, but with the FeedItemId definition as
                // the right-hand part.
                return LogicalName + "_" + SharedQuickLink_FeedItemId.LogicalName;
            }
        }

        /// <summary>
        /// FeedItemTrackId(フィード アイテム トラッキング ID)
        /// </summary>
        public string LogicalNameFeedItemTrackId
        {
            get
            {
                // C# string concatenation treats a null string as empty. A null LogicalName on
                // either side therefore yields a value starting or ending with the underscore
                // instead of throwing.
                return LogicalName + "_" + SharedQuickLink_FeedItemTrackId.LogicalName;
            }
        }

        /// <summary>
        /// FeedAttributeTextValue(フィード アイテム属性テキスト値)
        /// </summary>
        public string LogicalNameFeedAttributeTextValue
        {
            get
            {
                // Uses the text-value definition from slot 3 as the suffix after the master name
                // and underscore.
                return LogicalName + "_" + SharedQuickLink_FeedAttributeTextValue.LogicalName;
            }
        }

        /// <summary>
        /// ReviewFeedAttributeTextValue(審査のフィード アイテム属性テキスト値)
        /// </summary>
        public string LogicalNameReviewFeedAttributeTextValue
        {
            get
            {
                // The suffix comes from the review text-value definition in slot 4, so this name
                // differs from the previous getter only in that part.
                return LogicalName + "_" + SharedQuickLink_ReviewFeedAttributeTextValue.LogicalName;
            }
        }

        /// <summary>
        /// QuickLinkDescription1(クイック リンク 説明文 1)
        /// </summary>
        public string LogicalNameQuickLinkDescription1
        {
            get
            {
                // Joins the master name with the LogicalName of the description 1 definition held
                // in slot 5.
                return LogicalName + "_" + SharedQuickLink_QuickLinkDescription1.LogicalName;
            }
        }

        /// <summary>
        /// ReviewQuickLinkDescription1(審査のクイック リンク 説明文 1)
        /// </summary>
        public string LogicalNameReviewQuickLinkDescription1
        {
            get
            {
                // Uses the review description 1 definition (slot 6) for the part after the
                // underscore.
                return LogicalName + "_" + SharedQuickLink_ReviewQuickLinkDescription1.LogicalName;
            }
        }

        /// <summary>
        /// QuickLinkDescription2(クイック リンク 説明文 2)
        /// </summary>
        public string LogicalNameQuickLinkDescription2
        {
            get
            {
                // The right-hand part is the description 2 definition's LogicalName.
                return LogicalName + "_" + SharedQuickLink_QuickLinkDescription2.LogicalName;
            }
        }

        /// <summary>
        /// ReviewQuickLinkDescription2(審査のクイック リンク 説明文 2)
        /// </summary>
        public string LogicalNameReviewQuickLinkDescription2
        {
            get
            {
                // Combines the master name with the review description 2 definition from slot 8.
                return LogicalName + "_" + SharedQuickLink_ReviewQuickLinkDescription2.LogicalName;
            }
        }

        /// <summary>
        /// DevicePreference(デバイスの優先順位)
        /// </summary>
        public string LogicalNameDevicePreference
        {
            get
            {
                // The part after the underscore comes from the DevicePreference Enum definition.
                return LogicalName + "_" + SharedQuickLink_DevicePreference.LogicalName;
            }
        }

        /// <summary>
        /// StartDate(配信開始日)
        /// </summary>
        public string LogicalNameStartDate
        {
            get
            {
                // Builds the combined name for the StartDate Date-group definition.
                return LogicalName + "_" + SharedQuickLink_StartDate.LogicalName;
            }
        }

        /// <summary>
        /// EndDate(終了日)
        /// </summary>
        public string LogicalNameEndDate
        {
            get
            {
                // The suffix is read from the EndDate definition in slot 11.
                return LogicalName + "_" + SharedQuickLink_EndDate.LogicalName;
            }
        }

        /// <summary>
        /// Scheduling(スケジューリング)
        /// </summary>
        public string LogicalNameScheduling
        {
            get
            {
                // Combines the master name with the Scheduling definition's LogicalName.
                return LogicalName + "_" + SharedQuickLink_Scheduling.LogicalName;
            }
        }

        /// <summary>
        /// FeedAttributeAdvancedUrlValue(フィード アイテム属性追跡 URL テンプレート値)
        /// </summary>
        public string LogicalNameFeedAttributeAdvancedUrlValue
        {
            get
            {
                // Uses the advanced URL value definition from slot 13 after the underscore.
                return LogicalName + "_" + SharedQuickLink_FeedAttributeAdvancedUrlValue.LogicalName;
            }
        }

        /// <summary>
        /// ReviewFeedAttributeAdvancedUrlValue(審査のフィード アイテム属性追跡 URL テンプレート値)
        /// </summary>
        public string LogicalNameReviewFeedAttributeAdvancedUrlValue
        {
            get
            {
                // Draws its suffix from the review advanced URL definition, slot 14.
                return LogicalName + "_" + SharedQuickLink_ReviewFeedAttributeAdvancedUrlValue.LogicalName;
            }
        }

        /// <summary>
        /// FeedAttributeAdvancedMobileUrlValue(フィード アイテム属性モバイル追跡 URL テンプレート値)
        /// </summary>
        public string LogicalNameFeedAttributeAdvancedMobileUrlValue
        {
            get
            {
                // Joins the master name with the mobile advanced URL definition from slot 15.
                return LogicalName + "_" + SharedQuickLink_FeedAttributeAdvancedMobileUrlValue.LogicalName;
            }
        }

        /// <summary>
        /// ReviewFeedAttributeAdvancedMobileUrlValue(審査のフィード アイテム属性モバイル追跡 URL テンプレート値)
        /// </summary>
        public string LogicalNameReviewFeedAttributeAdvancedMobileUrlValue
        {
            get
            {
                // The right-hand part comes from the review mobile URL definition in slot 16.
                return LogicalName + "_" + SharedQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue.LogicalName;
            }
        }

        /// <summary>
        /// FeedAttributeTrackingUrlValue(フィード アイテム属性追跡 URL テンプレート値)
        /// </summary>
        public string LogicalNameFeedAttributeTrackingUrlValue
        {
            get
            {
                // Combines the master name with the tracking URL value definition (slot 17).
                return LogicalName + "_" + SharedQuickLink_FeedAttributeTrackingUrlValue.LogicalName;
            }
        }

        /// <summary>
        /// ReviewFeedAttributeTrackingUrlValue(レビューフィード アイテム属性追跡 URL テンプレート値)
        /// </summary>
        public string LogicalNameReviewFeedAttributeTrackingUrlValue
        {
            get
            {
                // Uses the review tracking URL definition from slot 18 for the suffix.
                return LogicalName + "_" + SharedQuickLink_ReviewFeedAttributeTrackingUrlValue.LogicalName;
            }
        }

        /// <summary>
        /// CustomParameters(カスタムパラメータ)
        /// </summary>
        public string LogicalNameCustomParameters
        {
            get
            {
                // Joins the master name with the CustomParameters definition's LogicalName.
                return LogicalName + "_" + SharedQuickLink_CustomParameters.LogicalName;
            }
        }

        /// <summary>
        /// ReviewCustomParameters(審査のカスタム パラメータ)
        /// </summary>
        public string LogicalNameReviewCustomParameters
        {
            get
            {
                // The suffix is the review custom-parameters definition from slot 20.
                return LogicalName + "_" + SharedQuickLink_ReviewCustomParameters.LogicalName;
            }
        }

        /// <summary>
        /// ApprovalStatus(審査の状態)
        /// </summary>
        public string LogicalNameApprovalStatus
        {
            get
            {
                // Builds the combined name for the ApprovalStatus Enum definition.
                return LogicalName + "_" + SharedQuickLink_ApprovalStatus.LogicalName;
            }
        }

        /// <summary>
        /// DisapprovalReasonCodes(不承認の理由コード)
        /// </summary>
        public string LogicalNameDisapprovalReasonCodes
        {
            get
            {
                // Joins the master name, an underscore and the DisapprovalReasonCodes definition's
                // LogicalName.
                return LogicalName + "_" + SharedQuickLink_DisapprovalReasonCodes.LogicalName;
            }
        }

        /// <summary>
        /// TrademarkStatus(商標審査状態)
        /// </summary>
        public string LogicalNameTrademarkStatus
        {
            get
            {
                // The final getter uses the TrademarkStatus definition from slot 23. Like all the
                // getters above, it recomputes the string on every read.
                return LogicalName + "_" + SharedQuickLink_TrademarkStatus.LogicalName;
            }
        }

        // -- データ項目定義(論理名) - ここまで --
    }
}
