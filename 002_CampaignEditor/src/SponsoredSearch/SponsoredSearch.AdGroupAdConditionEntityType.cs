/*
 * Builds the fixed catalogue of 71 searchable fields for ad-group ads that a
 * condition-construction master offers. The constructor passes its four arguments to the base
 * master. It then creates every ConditionConstructionProperty inside one array initializer, so
 * each object is stored both in a named get-only property and, in declaration order, in the
 * inherited Properties array. Each field pairs a key string, a resource-backed display-name
 * lambda, a descriptor from EntityTypeCollection.Instance, a condition group type and a list of
 * entity type names. The LogicalName getters join the master's LogicalName and a field's
 * LogicalName with an underscore, reading both only when called.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
using System;
using CampaignEditor.UI.Components.ConditionConstruction.Types;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Instances keep no state of their own besides the 71 get-only properties below. Each is
    /// assigned exactly once, in the constructor, so its reference cannot change afterwards. The
    /// prefix on a property name tells which entity type supplies its descriptor: the two Campaign_
    /// properties read from EntityTypeCollection.Instance.Campaign, the two AdGroup_ properties
    /// from its AdGroup member, and the 67 AdGroupAd_ properties from its AdGroupAd member.
    /// Display-name and custom-target resources, by contrast, come from keys starting with
    /// AdGroupAd_ in every entry, whatever the property prefix.
    /// </summary>
    public class AdGroupAdConditionEntityType : CampaignEditor.UI.Controls.ConditionConstruction.Common.ConditionConstructionMaster
    {
        #region Constructor

        /// <summary>
        /// Internal, so only code in the same assembly can create one. The four parameters go
        /// unchanged to the base constructor, which runs before this body. The body then builds the
        /// fields and passes masterName to each of them again as its seventh argument. Neither
        /// getGroupName nor getEntityName is invoked here, and this body checks no argument for
        /// null. Every descriptor is read from EntityTypeCollection.Instance while this body runs,
        /// so that instance and its Campaign, AdGroup and AdGroupAd members must be reachable at
        /// construction time; a null at any step throws NullReferenceException and no object is
        /// produced.
        /// </summary>
        internal AdGroupAdConditionEntityType(
            string masterName,
            Func<string> getGroupName,
            Func<string> getEntityName,
            string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each element is an assignment expression. Evaluating it stores the new object in the
            // named get-only property, which C# permits only inside a constructor, and yields that
            // same reference as the array element. Elements are evaluated left to right, so
            // Properties[0] is Campaign_CampaignName and Properties[70] is AdGroupAd_LabelNames,
            // matching the declaration order below. A field declared as a property but left out of
            // this list stays null, and its LogicalName getter then throws NullReferenceException.
            // This assignment replaces whatever Properties held after the base constructor ran.
            Properties = new ConditionConstructionProperty[]
            {
Campaign_CampaignName = 
    new ConditionConstructionProperty(
        "CampaignName",
        () => ConditionConstructionPropertyNames.AdGroupAd_CampaignName,
        EntityTypeCollection.Instance.Campaign.CampaignName,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","CampaignSharedSet","FeedItemStructuredSnippet","PageFeedTarget"},
        () => ConditionConstructionPropertyNames.AdGroupAd_CampaignName_CustomTargetEntityNames),
AdGroup_AdGroupName = 
    new ConditionConstructionProperty(
        "AdGroupName",
        () => ConditionConstructionPropertyNames.AdGroupAd_AdGroupName,
        EntityTypeCollection.Instance.AdGroup.AdGroupName,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet","PageFeedTarget"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AdGroupName_CustomTargetEntityNames),
AdGroupAd_UserStatus = 
    new ConditionConstructionProperty(
        "UserStatus",
        () => ConditionConstructionPropertyNames.AdGroupAd_UserStatus,
        EntityTypeCollection.Instance.AdGroupAd.UserStatus,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","GeoTarget","RetargetingListAssociations","PageFeedTarget","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","FeedItemStructuredSnippet"},
        () => ConditionConstructionPropertyNames.AdGroupAd_UserStatus_CustomTargetEntityNames),
AdGroupAd_AdName = 
    new ConditionConstructionProperty(
        "AdName",
        () => ConditionConstructionPropertyNames.AdGroupAd_AdName,
        EntityTypeCollection.Instance.AdGroupAd.AdName,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AdName_CustomTargetEntityNames),
AdGroupAd_Type = 
    new ConditionConstructionProperty(
        "Type",
        () => ConditionConstructionPropertyNames.AdGroupAd_Type,
        EntityTypeCollection.Instance.AdGroupAd.Type,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Type_CustomTargetEntityNames),
AdGroupAd_Headline = 
    new ConditionConstructionProperty(
        "Headline",
        () => ConditionConstructionPropertyNames.AdGroupAd_Headline,
        EntityTypeCollection.Instance.AdGroupAd.Headline,
        SearchConditionGroupType.Text,
        false,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Headline_CustomTargetEntityNames),
AdGroupAd_Headline1 = 
    new ConditionConstructionProperty(
        "Headline1",
        () => ConditionConstructionPropertyNames.AdGroupAd_Headline1,
        EntityTypeCollection.Instance.AdGroupAd.Headline1,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Headline1_CustomTargetEntityNames),
AdGroupAd_Headline2 = 
    new ConditionConstructionProperty(
        "Headline2",
        () => ConditionConstructionPropertyNames.AdGroupAd_Headline2,
        EntityTypeCollection.Instance.AdGroupAd.Headline2,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Headline2_CustomTargetEntityNames),
AdGroupAd_Headline3 = 
    new ConditionConstructionProperty(
        "Headline3",
        () => ConditionConstructionPropertyNames.AdGroupAd_Headline3,
        EntityTypeCollection.Instance.AdGroupAd.Headline3,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Headline3_CustomTargetEntityNames),
AdGroupAd_Description1 = 
    new ConditionConstructionProperty(
        "Description1",
        () => ConditionConstructionPropertyNames.AdGroupAd_Description1,
        EntityTypeCollection.Instance.AdGroupAd.Description1,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Description1_CustomTargetEntityNames),
AdGroupAd_Description2 = 
    new ConditionConstructionProperty(
        "Description2",
        () => ConditionConstructionPropertyNames.AdGroupAd_Description2,
        EntityTypeCollection.Instance.AdGroupAd.Description2,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Description2_CustomTargetEntityNames),
AdGroupAd_Description = 
    new ConditionConstructionProperty(
        "Description",
        () => ConditionConstructionPropertyNames.AdGroupAd_Description,
        EntityTypeCollection.Instance.AdGroupAd.Description,
        SearchConditionGroupType.Text,
        false,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Description_CustomTargetEntityNames),
AdGroupAd_DisplayUrl = 
    new ConditionConstructionProperty(
        "DisplayUrl",
        () => ConditionConstructionPropertyNames.AdGroupAd_DisplayUrl,
        EntityTypeCollection.Instance.AdGroupAd.DisplayUrl,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_DisplayUrl_CustomTargetEntityNames),
AdGroupAd_Path1 = 
    new ConditionConstructionProperty(
        "Path1",
        () => ConditionConstructionPropertyNames.AdGroupAd_Path1,
        EntityTypeCollection.Instance.AdGroupAd.Path1,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Path1_CustomTargetEntityNames),
AdGroupAd_Path2 = 
    new ConditionConstructionProperty(
        "Path2",
        () => ConditionConstructionPropertyNames.AdGroupAd_Path2,
        EntityTypeCollection.Instance.AdGroupAd.Path2,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Path2_CustomTargetEntityNames),
AdGroupAd_Url = 
    new ConditionConstructionProperty(
        "Url",
        () => ConditionConstructionPropertyNames.AdGroupAd_Url,
        EntityTypeCollection.Instance.AdGroupAd.Url,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_Url_CustomTargetEntityNames),
AdGroupAd_DevicePreference = 
    new ConditionConstructionProperty(
        "DevicePreference",
        () => ConditionConstructionPropertyNames.AdGroupAd_DevicePreference,
        EntityTypeCollection.Instance.AdGroupAd.DevicePreference,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd","FeedItemQuickLink","FeedItemCallout","SharedQuickLink","SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"},
        () => ConditionConstructionPropertyNames.AdGroupAd_DevicePreference_CustomTargetEntityNames),
AdGroupAd_AppStore = 
    new ConditionConstructionProperty(
        "AppStore",
        () => ConditionConstructionPropertyNames.AdGroupAd_AppStore,
        EntityTypeCollection.Instance.AdGroupAd.AppStore,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AppStore_CustomTargetEntityNames),
AdGroupAd_AppId = 
    new ConditionConstructionProperty(
        "AppId",
        () => ConditionConstructionPropertyNames.AdGroupAd_AppId,
        EntityTypeCollection.Instance.AdGroupAd.AppId,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AppId_CustomTargetEntityNames),
AdGroupAd_AdvancedUrl = 
    new ConditionConstructionProperty(
        "AdvancedUrl",
        () => ConditionConstructionPropertyNames.AdGroupAd_AdvancedUrl,
        EntityTypeCollection.Instance.AdGroupAd.AdvancedUrl,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd","AdGroupCriterion","FeedItemQuickLink","SharedQuickLink"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AdvancedUrl_CustomTargetEntityNames),
AdGroupAd_AdvancedMobileUrl = 
    new ConditionConstructionProperty(
        "AdvancedMobileUrl",
        () => ConditionConstructionPropertyNames.AdGroupAd_AdvancedMobileUrl,
        EntityTypeCollection.Instance.AdGroupAd.AdvancedMobileUrl,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd","AdGroupCriterion","FeedItemQuickLink","SharedQuickLink"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AdvancedMobileUrl_CustomTargetEntityNames),
AdGroupAd_TrackingUrl = 
    new ConditionConstructionProperty(
        "TrackingUrl",
        () => ConditionConstructionPropertyNames.AdGroupAd_TrackingUrl,
        EntityTypeCollection.Instance.AdGroupAd.TrackingUrl,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","SharedQuickLink"},
        () => ConditionConstructionPropertyNames.AdGroupAd_TrackingUrl_CustomTargetEntityNames),
AdGroupAd_CustomParameters = 
    new ConditionConstructionProperty(
        "CustomParameters",
        () => ConditionConstructionPropertyNames.AdGroupAd_CustomParameters,
        EntityTypeCollection.Instance.AdGroupAd.CustomParameters,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","SharedQuickLink"},
        () => ConditionConstructionPropertyNames.AdGroupAd_CustomParameters_CustomTargetEntityNames),
AdGroupAd_RasHeadline1 = 
    new ConditionConstructionProperty(
        "RasHeadline1",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline1,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline1,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline1_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation1 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation1",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation1,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation1,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation1_CustomTargetEntityNames),
AdGroupAd_RasHeadline2 = 
    new ConditionConstructionProperty(
        "RasHeadline2",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline2,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline2,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline2_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation2 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation2",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation2,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation2,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation2_CustomTargetEntityNames),
AdGroupAd_RasHeadline3 = 
    new ConditionConstructionProperty(
        "RasHeadline3",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline3,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline3,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline3_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation3 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation3",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation3,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation3,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation3_CustomTargetEntityNames),
AdGroupAd_RasHeadline4 = 
    new ConditionConstructionProperty(
        "RasHeadline4",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline4,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline4,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline4_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation4 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation4",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation4,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation4,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation4_CustomTargetEntityNames),
AdGroupAd_RasHeadline5 = 
    new ConditionConstructionProperty(
        "RasHeadline5",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline5,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline5,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline5_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation5 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation5",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation5,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation5,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation5_CustomTargetEntityNames),
AdGroupAd_RasHeadline6 = 
    new ConditionConstructionProperty(
        "RasHeadline6",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline6,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline6,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline6_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation6 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation6",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation6,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation6,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation6_CustomTargetEntityNames),
AdGroupAd_RasHeadline7 = 
    new ConditionConstructionProperty(
        "RasHeadline7",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline7,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline7,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline7_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation7 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation7",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation7,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation7,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation7_CustomTargetEntityNames),
AdGroupAd_RasHeadline8 = 
    new ConditionConstructionProperty(
        "RasHeadline8",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline8,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline8,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline8_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation8 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation8",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation8,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation8,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation8_CustomTargetEntityNames),
AdGroupAd_RasHeadline9 = 
    new ConditionConstructionProperty(
        "RasHeadline9",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline9,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline9,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline9_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation9 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation9",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation9,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation9,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation9_CustomTargetEntityNames),
AdGroupAd_RasHeadline10 = 
    new ConditionConstructionProperty(
        "RasHeadline10",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline10,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline10,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline10_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation10 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation10",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation10,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation10,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation10_CustomTargetEntityNames),
AdGroupAd_RasHeadline11 = 
    new ConditionConstructionProperty(
        "RasHeadline11",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline11,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline11,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline11_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation11 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation11",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation11,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation11,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation11_CustomTargetEntityNames),
AdGroupAd_RasHeadline12 = 
    new ConditionConstructionProperty(
        "RasHeadline12",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline12,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline12,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline12_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation12 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation12",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation12,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation12,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation12_CustomTargetEntityNames),
AdGroupAd_RasHeadline13 = 
    new ConditionConstructionProperty(
        "RasHeadline13",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline13,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline13,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline13_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation13 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation13",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation13,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation13,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation13_CustomTargetEntityNames),
AdGroupAd_RasHeadline14 = 
    new ConditionConstructionProperty(
        "RasHeadline14",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline14,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline14,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline14_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation14 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation14",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation14,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation14,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation14_CustomTargetEntityNames),
AdGroupAd_RasHeadline15 = 
    new ConditionConstructionProperty(
        "RasHeadline15",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline15,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadline15,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadline15_CustomTargetEntityNames),
AdGroupAd_RasHeadlineLocation15 = 
    new ConditionConstructionProperty(
        "RasHeadlineLocation15",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation15,
        EntityTypeCollection.Instance.AdGroupAd.RasHeadlineLocation15,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasHeadlineLocation15_CustomTargetEntityNames),
AdGroupAd_RasDescription1 = 
    new ConditionConstructionProperty(
        "RasDescription1",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescription1,
        EntityTypeCollection.Instance.AdGroupAd.RasDescription1,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescription1_CustomTargetEntityNames),
AdGroupAd_RasDescriptionLocation1 = 
    new ConditionConstructionProperty(
        "RasDescriptionLocation1",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescriptionLocation1,
        EntityTypeCollection.Instance.AdGroupAd.RasDescriptionLocation1,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescriptionLocation1_CustomTargetEntityNames),
AdGroupAd_RasDescription2 = 
    new ConditionConstructionProperty(
        "RasDescription2",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescription2,
        EntityTypeCollection.Instance.AdGroupAd.RasDescription2,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescription2_CustomTargetEntityNames),
AdGroupAd_RasDescriptionLocation2 = 
    new ConditionConstructionProperty(
        "RasDescriptionLocation2",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescriptionLocation2,
        EntityTypeCollection.Instance.AdGroupAd.RasDescriptionLocation2,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescriptionLocation2_CustomTargetEntityNames),
AdGroupAd_RasDescription3 = 
    new ConditionConstructionProperty(
        "RasDescription3",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescription3,
        EntityTypeCollection.Instance.AdGroupAd.RasDescription3,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescription3_CustomTargetEntityNames),
AdGroupAd_RasDescriptionLocation3 = 
    new ConditionConstructionProperty(
        "RasDescriptionLocation3",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescriptionLocation3,
        EntityTypeCollection.Instance.AdGroupAd.RasDescriptionLocation3,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescriptionLocation3_CustomTargetEntityNames),
AdGroupAd_RasDescription4 = 
    new ConditionConstructionProperty(
        "RasDescription4",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescription4,
        EntityTypeCollection.Instance.AdGroupAd.RasDescription4,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescription4_CustomTargetEntityNames),
AdGroupAd_RasDescriptionLocation4 = 
    new ConditionConstructionProperty(
        "RasDescriptionLocation4",
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescriptionLocation4,
        EntityTypeCollection.Instance.AdGroupAd.RasDescriptionLocation4,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_RasDescriptionLocation4_CustomTargetEntityNames),
AdGroupAd_ApprovalStatus = 
    new ConditionConstructionProperty(
        "ApprovalStatus",
        () => ConditionConstructionPropertyNames.AdGroupAd_ApprovalStatus,
        EntityTypeCollection.Instance.AdGroupAd.ApprovalStatus,
        SearchConditionGroupType.Enum,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","SharedQuickLink","SharedPhoneNumber","SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"},
        () => ConditionConstructionPropertyNames.AdGroupAd_ApprovalStatus_CustomTargetEntityNames),
AdGroupAd_DisapprovalReasonCodes = 
    new ConditionConstructionProperty(
        "DisapprovalReasonCodes",
        () => ConditionConstructionPropertyNames.AdGroupAd_DisapprovalReasonCodes,
        EntityTypeCollection.Instance.AdGroupAd.DisapprovalReasonCodes,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","SharedQuickLink","SharedPhoneNumber","SharedCallout","FeedItemStructuredSnippet","SharedStructuredSnippet"},
        () => ConditionConstructionPropertyNames.AdGroupAd_DisapprovalReasonCodes_CustomTargetEntityNames),
AdGroupAd_TrademarkStatus = 
    new ConditionConstructionProperty(
        "TrademarkStatus",
        () => ConditionConstructionPropertyNames.AdGroupAd_TrademarkStatus,
        EntityTypeCollection.Instance.AdGroupAd.TrademarkStatus,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd","SharedQuickLink","AdGroupCriterion"},
        () => ConditionConstructionPropertyNames.AdGroupAd_TrademarkStatus_CustomTargetEntityNames),
Campaign_CampaignId = 
    new ConditionConstructionProperty(
        "CampaignId",
        () => ConditionConstructionPropertyNames.AdGroupAd_CampaignId,
        EntityTypeCollection.Instance.Campaign.CampaignId,
        SearchConditionGroupType.Number,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","CampaignSharedSet","FeedItemStructuredSnippet","PageFeedTarget"},
        () => ConditionConstructionPropertyNames.AdGroupAd_CampaignId_CustomTargetEntityNames),
AdGroup_AdGroupId = 
    new ConditionConstructionProperty(
        "AdGroupId",
        () => ConditionConstructionPropertyNames.AdGroupAd_AdGroupId,
        EntityTypeCollection.Instance.AdGroup.AdGroupId,
        SearchConditionGroupType.Number,
        true,
        false,
        masterName,
        new string[]{"AdGroup","AdGroupAd","AdGroupCriterion","CampaignCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet","PageFeedTarget"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AdGroupId_CustomTargetEntityNames),
AdGroupAd_AdId = 
    new ConditionConstructionProperty(
        "AdId",
        () => ConditionConstructionPropertyNames.AdGroupAd_AdId,
        EntityTypeCollection.Instance.AdGroupAd.AdId,
        SearchConditionGroupType.Number,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AdId_CustomTargetEntityNames),
AdGroupAd_CampaignTrackId = 
    new ConditionConstructionProperty(
        "CampaignTrackId",
        () => ConditionConstructionPropertyNames.AdGroupAd_CampaignTrackId,
        EntityTypeCollection.Instance.AdGroupAd.CampaignTrackId,
        SearchConditionGroupType.Number,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","GeoTarget","DayOfTheWeekTimeZone","RetargetingListAssociations","FeedItemStructuredSnippet"},
        () => ConditionConstructionPropertyNames.AdGroupAd_CampaignTrackId_CustomTargetEntityNames),
AdGroupAd_AdGroupTrackId = 
    new ConditionConstructionProperty(
        "AdGroupTrackId",
        () => ConditionConstructionPropertyNames.AdGroupAd_AdGroupTrackId,
        EntityTypeCollection.Instance.AdGroupAd.AdGroupTrackId,
        SearchConditionGroupType.Number,
        true,
        false,
        masterName,
        new string[]{"AdGroup","AdGroupAd","AdGroupCriterion","FeedItemQuickLink","FeedItemPhoneNumber","FeedItemCallout","RetargetingListAssociations","FeedItemStructuredSnippet"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AdGroupTrackId_CustomTargetEntityNames),
AdGroupAd_AdTrackId = 
    new ConditionConstructionProperty(
        "AdTrackId",
        () => ConditionConstructionPropertyNames.AdGroupAd_AdTrackId,
        EntityTypeCollection.Instance.AdGroupAd.AdTrackId,
        SearchConditionGroupType.Number,
        true,
        false,
        masterName,
        new string[]{"AdGroupAd"},
        () => ConditionConstructionPropertyNames.AdGroupAd_AdTrackId_CustomTargetEntityNames),
AdGroupAd_LabelNames = 
    new ConditionConstructionProperty(
        "LabelNames",
        () => ConditionConstructionPropertyNames.AdGroupAd_LabelNames,
        EntityTypeCollection.Instance.AdGroupAd.LabelName,
        SearchConditionGroupType.Text,
        true,
        false,
        masterName,
        new string[]{"Campaign","AdGroup","AdGroupAd","AdGroupCriterion"},
        () => ConditionConstructionPropertyNames.AdGroupAd_LabelNames_CustomTargetEntityNames),
            };
        }
        #endregion
        #region Properties

        /// <summary>
        /// First of the 71 fields, and its arguments show the shape all of them share: a key
        /// string, a display-text lambda, a descriptor, a group type, two flags, masterName, an
        /// entity-name list and a custom-target lambda. Both lambdas read
        /// ConditionConstructionPropertyNames only when invoked, not while the constructor runs.
        /// Here the descriptor comes from the Campaign entity type and the group is Text. The list
        /// has 14 names, the widest in the class, and only Campaign_CampaignId shares it.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignName { get; }
        /// <summary>
        /// Reads its descriptor from the AdGroup entity type and is a Text field. Its 10 entity
        /// names equal those of AdGroup_AdGroupId. Compared with the 14 names of
        /// Campaign_CampaignName, they drop Campaign, GeoTarget, DayOfTheWeekTimeZone and
        /// CampaignSharedSet.
        /// </summary>
        public ConditionConstructionProperty AdGroup_AdGroupName { get; }
        /// <summary>
        /// First of 24 Enum fields in the array, at index 2. Its 11 names are the 14 of
        /// Campaign_CampaignName without CampaignCriterion, DayOfTheWeekTimeZone and
        /// CampaignSharedSet, listed in a different order with PageFeedTarget placed mid-list
        /// instead of last.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_UserStatus { get; }
        /// <summary>
        /// Text field whose entity list is the single name AdGroupAd, the narrowest list used here.
        /// 53 of the 71 fields have exactly this one-name list, and every other list also contains
        /// AdGroupAd.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_AdName { get; }
        /// <summary>
        /// Enum field at index 4. Unlike UserStatus, which lists 11 entity types, it names only
        /// AdGroupAd.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_Type { get; }
        /// <summary>
        /// Its fifth constructor argument is false, making it one of only two fields, with
        /// AdGroupAd_Description, that differ from the other 69 in that flag. The sixth argument is
        /// false in all 71 entries. Otherwise it is a Text field with the single-name list, at
        /// array index 5.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_Headline { get; }
        /// <summary>
        /// Headline1 through Headline3, at indexes 6 to 8, differ only in key, descriptor and
        /// resource names. Each passes true as the fifth argument, unlike the unnumbered Headline
        /// at index 5.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_Headline1 { get; }
        public ConditionConstructionProperty AdGroupAd_Headline2 { get; }
        public ConditionConstructionProperty AdGroupAd_Headline3 { get; }
        /// <summary>
        /// Description1 and Description2, at indexes 9 and 10, follow the numbered-headline
        /// pattern: Text, fifth argument true, single-name list.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_Description1 { get; }
        public ConditionConstructionProperty AdGroupAd_Description2 { get; }
        /// <summary>
        /// The second and last field whose fifth argument is false, mirroring the unnumbered
        /// Headline. It is declared after Description1 and Description2, so its array index is 11,
        /// one past them.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_Description { get; }
        /// <summary>
        /// DisplayUrl, Path1, Path2 and Url form a run of four Text fields at indexes 12 to 15,
        /// each limited to AdGroupAd.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_DisplayUrl { get; }
        public ConditionConstructionProperty AdGroupAd_Path1 { get; }
        public ConditionConstructionProperty AdGroupAd_Path2 { get; }
        public ConditionConstructionProperty AdGroupAd_Url { get; }
        /// <summary>
        /// Enum field with 7 names. It names neither Campaign nor AdGroup, and instead lists the
        /// FeedItem and Shared variants of quick links, callouts and structured snippets alongside
        /// AdGroupAd.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_DevicePreference { get; }
        /// <summary>
        /// AppStore and AppId share the two-name list Campaign and AdGroupAd, the shortest list
        /// here with more than one name. AppStore is an Enum field and AppId a Text field.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_AppStore { get; }
        public ConditionConstructionProperty AdGroupAd_AppId { get; }
        /// <summary>
        /// AdvancedUrl and AdvancedMobileUrl are Text fields with identical four-name lists:
        /// AdGroupAd, AdGroupCriterion, FeedItemQuickLink and SharedQuickLink.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_AdvancedUrl { get; }
        public ConditionConstructionProperty AdGroupAd_AdvancedMobileUrl { get; }
        /// <summary>
        /// TrackingUrl and CustomParameters share a six-name list: the AdvancedUrl list with
        /// Campaign and AdGroup added at its front. Both are Text fields, at indexes 21 and 22.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_TrackingUrl { get; }
        public ConditionConstructionProperty AdGroupAd_CustomParameters { get; }
        /// <summary>
        /// Start of 15 numbered pairs, RasHeadline1 to RasHeadline15, where each Text field is
        /// followed by the Enum field RasHeadlineLocation with the same number. All 30 pass true as
        /// the fifth argument and use the single-name list. Pair n sits at array indexes 21 + 2n
        /// and 22 + 2n, so RasHeadline1 is at 23 and RasHeadlineLocation15 at 52.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_RasHeadline1 { get; }
        /// <summary>
        /// Enum partner of RasHeadline1, at index 24. It has its own getter,
        /// LogicalNameRasHeadlineLocation1, so the text and location of one slot resolve to
        /// distinct logical names.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation1 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline2 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation2 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline3 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation3 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline4 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation4 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline5 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation5 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline6 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation6 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline7 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation7 { get; }
        /// <summary>
        /// Pair 8 of the headline series, at indexes 37 and 38. Nothing in this class links a
        /// Location field to its headline beyond the shared number in their names and their
        /// adjacent positions.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_RasHeadline8 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation8 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline9 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation9 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline10 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation10 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline11 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation11 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline12 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation12 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline13 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation13 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadline14 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation14 { get; }
        /// <summary>
        /// RasHeadline15 and RasHeadlineLocation15 close the headline series at index 52. Adding a
        /// sixteenth pair needs a constructor entry, a property and a getter, placed before
        /// RasDescription1 if array order is to stay aligned with declaration order.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_RasHeadline15 { get; }
        public ConditionConstructionProperty AdGroupAd_RasHeadlineLocation15 { get; }
        /// <summary>
        /// Start of four RasDescription pairs built like the headline pairs: a Text field, then its
        /// Enum location, fifth argument true, single-name list. RasDescription1 is at index 53 and
        /// RasDescriptionLocation4 at index 60.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_RasDescription1 { get; }
        public ConditionConstructionProperty AdGroupAd_RasDescriptionLocation1 { get; }
        public ConditionConstructionProperty AdGroupAd_RasDescription2 { get; }
        public ConditionConstructionProperty AdGroupAd_RasDescriptionLocation2 { get; }
        public ConditionConstructionProperty AdGroupAd_RasDescription3 { get; }
        public ConditionConstructionProperty AdGroupAd_RasDescriptionLocation3 { get; }
        public ConditionConstructionProperty AdGroupAd_RasDescription4 { get; }
        /// <summary>
        /// Last Ras field. The 38 Ras fields together make up more than half of the array.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_RasDescriptionLocation4 { get; }
        /// <summary>
        /// Enum field at index 61. It shares its nine-name list with DisapprovalReasonCodes:
        /// Campaign, AdGroup, AdGroupAd and AdGroupCriterion, plus FeedItemStructuredSnippet and
        /// the Shared names for quick links, phone numbers, callouts and structured snippets.
        /// SharedPhoneNumber appears only in these two lists.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_ApprovalStatus { get; }
        /// <summary>
        /// Same nine-name list as ApprovalStatus, but a Text field rather than an Enum field.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_DisapprovalReasonCodes { get; }
        /// <summary>
        /// Text field with three names. Its list puts SharedQuickLink before AdGroupCriterion, the
        /// reverse of the order in the other lists that name both.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_TrademarkStatus { get; }
        /// <summary>
        /// First of six Number fields, which occupy indexes 64 to 69. Its 14-name list is identical
        /// to that of Campaign_CampaignName, and like it the descriptor comes from the Campaign
        /// entity type.
        /// </summary>
        public ConditionConstructionProperty Campaign_CampaignId { get; }
        /// <summary>
        /// Number counterpart of AdGroup_AdGroupName, with the same 10-name list and the same
        /// AdGroup descriptor source.
        /// </summary>
        public ConditionConstructionProperty AdGroup_AdGroupId { get; }
        /// <summary>
        /// Number field limited to AdGroupAd. With AdTrackId, it is one of only two Number fields
        /// with a single-name list.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_AdId { get; }
        /// <summary>
        /// Despite the Campaign in its name, its descriptor is read from the AdGroupAd entity type,
        /// matching its AdGroupAd_ prefix. Its 11 names are the 14 of Campaign_CampaignId without
        /// CampaignCriterion, CampaignSharedSet and PageFeedTarget.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_CampaignTrackId { get; }
        /// <summary>
        /// Its 8 names are the 10 of AdGroup_AdGroupId without CampaignCriterion and
        /// PageFeedTarget. Its descriptor also comes from AdGroupAd.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_AdGroupTrackId { get; }
        /// <summary>
        /// Last Number field, at index 69, with the single-name list.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_AdTrackId { get; }
        /// <summary>
        /// Last array element, at index 70, which brings Properties to 71 items. It is a Text field
        /// listing Campaign, AdGroup, AdGroupAd and AdGroupCriterion.
        /// </summary>
        public ConditionConstructionProperty AdGroupAd_LabelNames { get; }
        
        #endregion
        
        #region Logical Names

        /// <summary>
        /// Builds a new string on every read, with no caching: the master's LogicalName, an
        /// underscore, then the field's own LogicalName. For a master whose LogicalName is "Ads"
        /// and a field whose LogicalName is "CampaignName", the result is "Ads_CampaignName". C#
        /// concatenation treats a null part as empty, so a null master name gives "_CampaignName"
        /// rather than an exception. The field reference itself is set by the constructor before
        /// any getter can run.
        /// </summary>
        public string LogicalNameCampaignName { get { return LogicalName + "_" + Campaign_CampaignName.LogicalName; } }
        /// <summary>
        /// Getter names drop the entity prefix of the property they read. This one reads
        /// AdGroup_AdGroupName, just as LogicalNameCampaignName above reads Campaign_CampaignName.
        /// </summary>
        public string LogicalNameAdGroupName { get { return LogicalName + "_" + AdGroup_AdGroupName.LogicalName; } }
        /// <summary>
        /// LogicalName is read afresh on each call. If the base lets that value change after
        /// construction, the next read reflects it, since nothing here stores the joined string.
        /// </summary>
        public string LogicalNameUserStatus { get { return LogicalName + "_" + AdGroupAd_UserStatus.LogicalName; } }
        public string LogicalNameAdName { get { return LogicalName + "_" + AdGroupAd_AdName.LogicalName; } }
        /// <summary>
        /// The 71 getters map one to one onto the 71 properties, in the same order. This one strips
        /// the AdGroupAd_ prefix from AdGroupAd_Type, leaving the short name Type.
        /// </summary>
        public string LogicalNameType { get { return LogicalName + "_" + AdGroupAd_Type.LogicalName; } }
        /// <summary>
        /// LogicalNameHeadline and LogicalNameHeadline1 are separate getters. With master name
        /// "Ads" and field names "Headline" and "Headline1", they would yield "Ads_Headline" and
        /// "Ads_Headline1".
        /// </summary>
        public string LogicalNameHeadline { get { return LogicalName + "_" + AdGroupAd_Headline.LogicalName; } }
        public string LogicalNameHeadline1 { get { return LogicalName + "_" + AdGroupAd_Headline1.LogicalName; } }
        public string LogicalNameHeadline2 { get { return LogicalName + "_" + AdGroupAd_Headline2.LogicalName; } }
        public string LogicalNameHeadline3 { get { return LogicalName + "_" + AdGroupAd_Headline3.LogicalName; } }
        public string LogicalNameDescription1 { get { return LogicalName + "_" + AdGroupAd_Description1.LogicalName; } }
        public string LogicalNameDescription2 { get { return LogicalName + "_" + AdGroupAd_Description2.LogicalName; } }
        /// <summary>
        /// The unnumbered Description getter follows the numbered ones, matching the constructor
        /// order and the field's array index 11.
        /// </summary>
        public string LogicalNameDescription { get { return LogicalName + "_" + AdGroupAd_Description.LogicalName; } }
        public string LogicalNameDisplayUrl { get { return LogicalName + "_" + AdGroupAd_DisplayUrl.LogicalName; } }
        public string LogicalNamePath1 { get { return LogicalName + "_" + AdGroupAd_Path1.LogicalName; } }
        public string LogicalNamePath2 { get { return LogicalName + "_" + AdGroupAd_Path2.LogicalName; } }
        public string LogicalNameUrl { get { return LogicalName + "_" + AdGroupAd_Url.LogicalName; } }
        /// <summary>
        /// The result is only as distinct as its parts. An underscore inside either part means
        /// "A_B" + "_" + "C" and "A" + "_" + "B_C" both give "A_B_C".
        /// </summary>
        public string LogicalNameDevicePreference { get { return LogicalName + "_" + AdGroupAd_DevicePreference.LogicalName; } }
        public string LogicalNameAppStore { get { return LogicalName + "_" + AdGroupAd_AppStore.LogicalName; } }
        public string LogicalNameAppId { get { return LogicalName + "_" + AdGroupAd_AppId.LogicalName; } }
        /// <summary>
        /// The AdvancedUrl and AdvancedMobileUrl getters differ only in the field they read. Both
        /// fields share one entity list, but each has its own logical name.
        /// </summary>
        public string LogicalNameAdvancedUrl { get { return LogicalName + "_" + AdGroupAd_AdvancedUrl.LogicalName; } }
        public string LogicalNameAdvancedMobileUrl { get { return LogicalName + "_" + AdGroupAd_AdvancedMobileUrl.LogicalName; } }
        public string LogicalNameTrackingUrl { get { return LogicalName + "_" + AdGroupAd_TrackingUrl.LogicalName; } }
        public string LogicalNameCustomParameters { get { return LogicalName + "_" + AdGroupAd_CustomParameters.LogicalName; } }
        /// <summary>
        /// Start of 30 getters for the headline pairs, alternating text and location just as the
        /// properties do. With master name "Ads" and field name "RasHeadline1", this returns
        /// "Ads_RasHeadline1".
        /// </summary>
        public string LogicalNameRasHeadline1 { get { return LogicalName + "_" + AdGroupAd_RasHeadline1.LogicalName; } }
        /// <summary>
        /// Location getter for slot 1. Its result differs from the slot's text getter only in the
        /// field part after the underscore.
        /// </summary>
        public string LogicalNameRasHeadlineLocation1 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation1.LogicalName; } }
        public string LogicalNameRasHeadline2 { get { return LogicalName + "_" + AdGroupAd_RasHeadline2.LogicalName; } }
        public string LogicalNameRasHeadlineLocation2 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation2.LogicalName; } }
        public string LogicalNameRasHeadline3 { get { return LogicalName + "_" + AdGroupAd_RasHeadline3.LogicalName; } }
        public string LogicalNameRasHeadlineLocation3 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation3.LogicalName; } }
        public string LogicalNameRasHeadline4 { get { return LogicalName + "_" + AdGroupAd_RasHeadline4.LogicalName; } }
        public string LogicalNameRasHeadlineLocation4 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation4.LogicalName; } }
        public string LogicalNameRasHeadline5 { get { return LogicalName + "_" + AdGroupAd_RasHeadline5.LogicalName; } }
        public string LogicalNameRasHeadlineLocation5 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation5.LogicalName; } }
        public string LogicalNameRasHeadline6 { get { return LogicalName + "_" + AdGroupAd_RasHeadline6.LogicalName; } }
        public string LogicalNameRasHeadlineLocation6 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation6.LogicalName; } }
        public string LogicalNameRasHeadline7 { get { return LogicalName + "_" + AdGroupAd_RasHeadline7.LogicalName; } }
        public string LogicalNameRasHeadlineLocation7 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation7.LogicalName; } }
        public string LogicalNameRasHeadline8 { get { return LogicalName + "_" + AdGroupAd_RasHeadline8.LogicalName; } }
        public string LogicalNameRasHeadlineLocation8 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation8.LogicalName; } }
        public string LogicalNameRasHeadline9 { get { return LogicalName + "_" + AdGroupAd_RasHeadline9.LogicalName; } }
        public string LogicalNameRasHeadlineLocation9 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation9.LogicalName; } }
        public string LogicalNameRasHeadline10 { get { return LogicalName + "_" + AdGroupAd_RasHeadline10.LogicalName; } }
        public string LogicalNameRasHeadlineLocation10 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation10.LogicalName; } }
        public string LogicalNameRasHeadline11 { get { return LogicalName + "_" + AdGroupAd_RasHeadline11.LogicalName; } }
        public string LogicalNameRasHeadlineLocation11 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation11.LogicalName; } }
        public string LogicalNameRasHeadline12 { get { return LogicalName + "_" + AdGroupAd_RasHeadline12.LogicalName; } }
        public string LogicalNameRasHeadlineLocation12 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation12.LogicalName; } }
        public string LogicalNameRasHeadline13 { get { return LogicalName + "_" + AdGroupAd_RasHeadline13.LogicalName; } }
        public string LogicalNameRasHeadlineLocation13 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation13.LogicalName; } }
        public string LogicalNameRasHeadline14 { get { return LogicalName + "_" + AdGroupAd_RasHeadline14.LogicalName; } }
        public string LogicalNameRasHeadlineLocation14 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation14.LogicalName; } }
        /// <summary>
        /// Last headline text getter. Its partner below closes the 30 getters that mirror the pairs
        /// declared at 833 to 862.
        /// </summary>
        public string LogicalNameRasHeadline15 { get { return LogicalName + "_" + AdGroupAd_RasHeadline15.LogicalName; } }
        public string LogicalNameRasHeadlineLocation15 { get { return LogicalName + "_" + AdGroupAd_RasHeadlineLocation15.LogicalName; } }
        /// <summary>
        /// Start of the eight description-pair getters, again alternating text and location in the
        /// constructor's order.
        /// </summary>
        public string LogicalNameRasDescription1 { get { return LogicalName + "_" + AdGroupAd_RasDescription1.LogicalName; } }
        public string LogicalNameRasDescriptionLocation1 { get { return LogicalName + "_" + AdGroupAd_RasDescriptionLocation1.LogicalName; } }
        public string LogicalNameRasDescription2 { get { return LogicalName + "_" + AdGroupAd_RasDescription2.LogicalName; } }
        public string LogicalNameRasDescriptionLocation2 { get { return LogicalName + "_" + AdGroupAd_RasDescriptionLocation2.LogicalName; } }
        public string LogicalNameRasDescription3 { get { return LogicalName + "_" + AdGroupAd_RasDescription3.LogicalName; } }
        public string LogicalNameRasDescriptionLocation3 { get { return LogicalName + "_" + AdGroupAd_RasDescriptionLocation3.LogicalName; } }
        public string LogicalNameRasDescription4 { get { return LogicalName + "_" + AdGroupAd_RasDescription4.LogicalName; } }
        /// <summary>
        /// Last of the Ras getters. The master part of the name is the same for all 38, so only the
        /// field part tells them apart.
        /// </summary>
        public string LogicalNameRasDescriptionLocation4 { get { return LogicalName + "_" + AdGroupAd_RasDescriptionLocation4.LogicalName; } }
        /// <summary>
        /// Reads the Enum field AdGroupAd_ApprovalStatus. The next getter reads
        /// DisapprovalReasonCodes, which shares its entity list but not its group type.
        /// </summary>
        public string LogicalNameApprovalStatus { get { return LogicalName + "_" + AdGroupAd_ApprovalStatus.LogicalName; } }
        public string LogicalNameDisapprovalReasonCodes { get { return LogicalName + "_" + AdGroupAd_DisapprovalReasonCodes.LogicalName; } }
        public string LogicalNameTrademarkStatus { get { return LogicalName + "_" + AdGroupAd_TrademarkStatus.LogicalName; } }
        /// <summary>
        /// Reads Campaign_CampaignId, one of the four properties whose prefix is not AdGroupAd_.
        /// The getter name carries no prefix, so that origin is not visible from
        /// LogicalNameCampaignId.
        /// </summary>
        public string LogicalNameCampaignId { get { return LogicalName + "_" + Campaign_CampaignId.LogicalName; } }
        /// <summary>
        /// Reads AdGroup_AdGroupId, the last of the four properties backed by a Campaign or AdGroup
        /// descriptor.
        /// </summary>
        public string LogicalNameAdGroupId { get { return LogicalName + "_" + AdGroup_AdGroupId.LogicalName; } }
        public string LogicalNameAdId { get { return LogicalName + "_" + AdGroupAd_AdId.LogicalName; } }
        /// <summary>
        /// Reads AdGroupAd_CampaignTrackId, not a Campaign_ property, even though the getter name
        /// resembles LogicalNameCampaignId.
        /// </summary>
        public string LogicalNameCampaignTrackId { get { return LogicalName + "_" + AdGroupAd_CampaignTrackId.LogicalName; } }
        public string LogicalNameAdGroupTrackId { get { return LogicalName + "_" + AdGroupAd_AdGroupTrackId.LogicalName; } }
        public string LogicalNameAdTrackId { get { return LogicalName + "_" + AdGroupAd_AdTrackId.LogicalName; } }
        /// <summary>
        /// Last getter. It reads AdGroupAd_LabelNames, the field at array index 70, which completes
        /// the one-to-one match between the 71 getters and the 71 properties.
        /// </summary>
        public string LogicalNameLabelNames { get { return LogicalName + "_" + AdGroupAd_LabelNames.LogicalName; } }

        #endregion
    }
}
