/*
 * Builds and exposes the searchable properties of the FeedItemQuickLink entity type for the
 * condition construction UI. The constructor first hands its four arguments to
 * ConditionConstructionMaster, then creates 28 ConditionConstructionProperty objects in a fixed
 * order. Each object combines a logical name, a lambda that looks up its shown name, a typed entry
 * from EntityTypeCollection.Instance.FeedItemQuickLink, a SearchConditionGroupType, two flags,
 * masterName as parent, a fixed list of related entity names, and a lambda for custom target
 * entity names. Each object is written both to its own get-only property and to one slot of an
 * array, and that array becomes the base Properties. The LogicalName… properties join the base
 * LogicalName to a property's LogicalName on every read, so they depend on the constructor having
 * set all 28 properties.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.EntityInfo;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// The only logic is in the constructor. All 28 properties are get-only auto-properties, so
	/// they can be assigned only while the constructor runs and do not change after construction.
	/// </summary>
	public class FeedItemQuickLinkConditionEntityType : ConditionConstructionMaster
	{
		/// <summary>
		/// Assigned once in the constructor and stored at index 0 of Properties, so this property
		/// and that slot refer to the same object; it uses group value 5.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_Format
		{
			get;
		}

		/// <summary>
		/// Index 1, group value 0; its related-entity list is the same as the one for
		/// FeedItemQuickLink_CampaignId at index 22.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_CampaignName
		{
			get;
		}

		/// <summary>
		/// Index 2, group value 0; its related-entity list is the same as the one for
		/// FeedItemQuickLink_AdGroupId at index 23.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_AdGroupName
		{
			get;
		}

		/// <summary>
		/// Index 3; this is one of the three nullable-enum properties and is given group value 5.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_UserStatus
		{
			get;
		}

		/// <summary>
		/// Index 4; this is the first of six text properties (indices 4 to 9) whose related lists
		/// contain only FeedItemQuickLink and SharedQuickLink.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_FeedAttributeTextValue
		{
			get;
		}

		/// <summary>
		/// Index 5, directly after its non-Review partner; the two have the same group value and
		/// the same related list.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_ReviewFeedAttributeTextValue
		{
			get;
		}

		/// <summary>
		/// Index 6, a text property with group value 0.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_QuickLinkDescription1
		{
			get;
		}

		/// <summary>
		/// Index 7; it copies index 6 in group value and related names.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_ReviewQuickLinkDescription1
		{
			get;
		}

		/// <summary>
		/// Index 8, a text property with group value 0.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_QuickLinkDescription2
		{
			get;
		}

		/// <summary>
		/// Index 9, the last of the six text properties with the two-name related list.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_ReviewQuickLinkDescription2
		{
			get;
		}

		/// <summary>
		/// Index 10; this is the third nullable-enum property with group value 5.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_DevicePreference
		{
			get;
		}

		/// <summary>
		/// Index 11; this and EndDate are the only properties given group value 3.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_StartDate
		{
			get;
		}

		/// <summary>
		/// Index 12; its related list is a separate array with the same eleven names as StartDate.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_EndDate
		{
			get;
		}

		/// <summary>
		/// Index 13; it is typed string and uses group value 0.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_Scheduling
		{
			get;
		}

		/// <summary>
		/// Index 14; its related list has four names, the same as the mobile URL property at index
		/// 16.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_FeedAttributeAdvancedUrlValue
		{
			get;
		}

		/// <summary>
		/// Index 15; its related list is the index 14 list without AdGroupAd.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_ReviewFeedAttributeAdvancedUrlValue
		{
			get;
		}

		public ConditionConstructionProperty FeedItemQuickLink_FeedAttributeAdvancedMobileUrlValue
		{
			get;
		}

		/// <summary>
		/// Index 17; its related list is the index 16 list without AdGroupAd.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue
		{
			get;
		}

		/// <summary>
		/// Index 18; its related list has the same six names as CustomParameters at index 20.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_FeedAttributeTrackingUrlValue
		{
			get;
		}

		public ConditionConstructionProperty FeedItemQuickLink_ReviewFeedAttributeTrackingUrlValue
		{
			get;
		}

		/// <summary>
		/// Index 20; its Review partner at index 21 leaves out AdGroupAd, in the same way index 19
		/// does for index 18.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_CustomParameters
		{
			get;
		}

		public ConditionConstructionProperty FeedItemQuickLink_ReviewCustomParameters
		{
			get;
		}

		/// <summary>
		/// Index 22, the first of the six id-like properties (indices 22 to 27); all six use group
		/// value 1.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_CampaignId
		{
			get;
		}

		public ConditionConstructionProperty FeedItemQuickLink_AdGroupId
		{
			get;
		}

		/// <summary>
		/// Index 24; its related list has the same eight names as Scheduling and FeedItemTrackId.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_FeedItemId
		{
			get;
		}

		/// <summary>
		/// Index 25; it is typed string, unlike CampaignId, but still uses group value 1.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_CampaignTrackId
		{
			get;
		}

		public ConditionConstructionProperty FeedItemQuickLink_AdGroupTrackId
		{
			get;
		}

		/// <summary>
		/// Index 27, the last slot of the 28-slot array and the only id-like property typed
		/// Nullable&lt;long&gt;.
		/// </summary>
		public ConditionConstructionProperty FeedItemQuickLink_FeedItemTrackId
		{
			get;
		}

		/// <summary>
		/// The value is built again on each read from the base LogicalName, an underscore and the
		/// property's LogicalName. For example, LogicalName "Q" and a property LogicalName "Format"
		/// give "Q_Format". The constructor always sets the property, so this read does not meet a
		/// null property.
		/// </summary>
		public string LogicalNameFormat => LogicalName + "_" + FeedItemQuickLink_Format.LogicalName;

		/// <summary>
		/// Built the same way as LogicalNameFormat, but from the CampaignName property. All 28
		/// LogicalName… members follow this pattern and are not cached.
		/// </summary>
		public string LogicalNameCampaignName => LogicalName + "_" + FeedItemQuickLink_CampaignName.LogicalName;

		public string LogicalNameAdGroupName => LogicalName + "_" + FeedItemQuickLink_AdGroupName.LogicalName;

		public string LogicalNameUserStatus => LogicalName + "_" + FeedItemQuickLink_UserStatus.LogicalName;

		public string LogicalNameFeedAttributeTextValue => LogicalName + "_" + FeedItemQuickLink_FeedAttributeTextValue.LogicalName;

		public string LogicalNameReviewFeedAttributeTextValue => LogicalName + "_" + FeedItemQuickLink_ReviewFeedAttributeTextValue.LogicalName;

		public string LogicalNameQuickLinkDescription1 => LogicalName + "_" + FeedItemQuickLink_QuickLinkDescription1.LogicalName;

		public string LogicalNameReviewQuickLinkDescription1 => LogicalName + "_" + FeedItemQuickLink_ReviewQuickLinkDescription1.LogicalName;

		public string LogicalNameQuickLinkDescription2 => LogicalName + "_" + FeedItemQuickLink_QuickLinkDescription2.LogicalName;

		public string LogicalNameReviewQuickLinkDescription2 => LogicalName + "_" + FeedItemQuickLink_ReviewQuickLinkDescription2.LogicalName;

		public string LogicalNameDevicePreference => LogicalName + "_" + FeedItemQuickLink_DevicePreference.LogicalName;

		/// <summary>
		/// Uses the same join. For example, LogicalName "Q" and a property LogicalName "StartDate"
		/// give "Q_StartDate".
		/// </summary>
		public string LogicalNameStartDate => LogicalName + "_" + FeedItemQuickLink_StartDate.LogicalName;

		public string LogicalNameEndDate => LogicalName + "_" + FeedItemQuickLink_EndDate.LogicalName;

		public string LogicalNameScheduling => LogicalName + "_" + FeedItemQuickLink_Scheduling.LogicalName;

		public string LogicalNameFeedAttributeAdvancedUrlValue => LogicalName + "_" + FeedItemQuickLink_FeedAttributeAdvancedUrlValue.LogicalName;

		public string LogicalNameReviewFeedAttributeAdvancedUrlValue => LogicalName + "_" + FeedItemQuickLink_ReviewFeedAttributeAdvancedUrlValue.LogicalName;

		public string LogicalNameFeedAttributeAdvancedMobileUrlValue => LogicalName + "_" + FeedItemQuickLink_FeedAttributeAdvancedMobileUrlValue.LogicalName;

		public string LogicalNameReviewFeedAttributeAdvancedMobileUrlValue => LogicalName + "_" + FeedItemQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue.LogicalName;

		public string LogicalNameFeedAttributeTrackingUrlValue => LogicalName + "_" + FeedItemQuickLink_FeedAttributeTrackingUrlValue.LogicalName;

		public string LogicalNameReviewFeedAttributeTrackingUrlValue => LogicalName + "_" + FeedItemQuickLink_ReviewFeedAttributeTrackingUrlValue.LogicalName;

		public string LogicalNameCustomParameters => LogicalName + "_" + FeedItemQuickLink_CustomParameters.LogicalName;

		public string LogicalNameReviewCustomParameters => LogicalName + "_" + FeedItemQuickLink_ReviewCustomParameters.LogicalName;

		/// <summary>
		/// Uses the same join for the first of the id-like properties; it also reads through a
		/// property that is set only in the constructor.
		/// </summary>
		public string LogicalNameCampaignId => LogicalName + "_" + FeedItemQuickLink_CampaignId.LogicalName;

		public string LogicalNameAdGroupId => LogicalName + "_" + FeedItemQuickLink_AdGroupId.LogicalName;

		public string LogicalNameFeedItemId => LogicalName + "_" + FeedItemQuickLink_FeedItemId.LogicalName;

		public string LogicalNameCampaignTrackId => LogicalName + "_" + FeedItemQuickLink_CampaignTrackId.LogicalName;

		public string LogicalNameAdGroupTrackId => LogicalName + "_" + FeedItemQuickLink_AdGroupTrackId.LogicalName;

		/// <summary>
		/// This is the last of the 28 joined names, one for each ConditionConstructionProperty, in
		/// the same order as the declarations above.
		/// </summary>
		public string LogicalNameFeedItemTrackId => LogicalName + "_" + FeedItemQuickLink_FeedItemTrackId.LogicalName;

		/// <summary>
		/// Because the constructor is internal, only code in this assembly can create the type. The
		/// base constructor runs first with all four arguments. The body then fills the properties
		/// from index 0 to 27 and assigns Properties last. masterName is also passed as the parent
		/// entity type of every property.
		/// </summary>
		internal FeedItemQuickLinkConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
			: base(masterName, getGroupName, getEntityName, searchEntityGroup)
		{
			// The array is sized for exactly the 28 entries below, indices 0 to 27. If a property
			// is added without raising this count, the write at index 28 throws
			// IndexOutOfRangeException.
			ConditionConstructionProperty[] array = new ConditionConstructionProperty[28];
			// array2 through array29 are all further references to this single array, so every
			// indexed write goes into array itself. None of them holds a separate copy.
			ConditionConstructionProperty[] array2 = array;
			// num through num28 hold the slot index. They count from 0 to 27 in the same order as
			// the property declarations, which also keeps Properties in that order.
			int num = 0;
			// This fixed literal becomes the property's logical name, which the LogicalName…
			// members later join to the base LogicalName.
			string logicalPropertyName = "Format";
			// The name is passed as a Func, so ConditionConstructionPropertyNames is read each
			// time the lambda is invoked, not once at construction. The lambda captures no local
			// state.
			Func<string> getPropertyName = () => ConditionConstructionPropertyNames.FeedItemQuickLink_Format;
			// The typed property description comes from the shared EntityTypeCollection.Instance.
			// Its value type is different for different properties (a nullable enum here, string,
			// long, Nullable<long> or Nullable<DateTime> elsewhere).
			EntityPropertyInfo<Nullable<InputExtensionType>> extensionType = EntityTypeCollection.Instance.FeedItemQuickLink.ExtensionType;
			// The int is cast to SearchConditionGroupType in the constructor call. Across this
			// constructor the values fall into four groups: 0 for the text properties, 1 for the
			// six Id and TrackId properties, 3 for StartDate and EndDate, and 5 for Format,
			// UserStatus and DevicePreference.
			int conditionControlType = 5;
			// All 28 properties pass true for this argument.
			bool useInPropertyCondition = true;
			// All 28 properties pass false for this argument.
			bool isVirtual = false;
			// The same masterName is used for every one of the 28 entries, so every property names
			// the entity it was built for as its parent.
			string parentEntityType = masterName;
			// The size in brackets must equal the number of names listed, or the code does not
			// compile, so adding a name also means raising the size. These eight names are the
			// same as in the Scheduling, FeedItemId and FeedItemTrackId lists, but in a different
			// order. FeedItemQuickLink appears in every one of the 28 lists.
			String[] relEntityName = new String[8]
			{
					"SharedQuickLink",
					"SharedPhoneNumber",
					"SharedCallout",
					"SharedStructuredSnippet",
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"FeedItemStructuredSnippet"
			};
			// This lambda goes with the fixed list. It reads a separate custom-target name from
			// ConditionConstructionPropertyNames and is deferred in the same way as the name
			// lambda.
			Func<string> getRelevantEntityName = () => ConditionConstructionPropertyNames.FeedItemQuickLink_Format_CustomTargetEntityNames;
			// The assignment expression both sets the get-only property and returns the same
			// object for the slot, so FeedItemQuickLink_Format and array[0] refer to one instance.
			array2[num] = (FeedItemQuickLink_Format = new ConditionConstructionProperty(logicalPropertyName, getPropertyName, extensionType, (SearchConditionGroupType)conditionControlType, useInPropertyCondition, isVirtual, parentEntityType, relEntityName, getRelevantEntityName));
			// This starts the same pattern for slot 1. From block to block only the names, the
			// property info, the group value and the related list change.
			ConditionConstructionProperty[] array3 = array;
			int num2 = 1;
			string logicalPropertyName2 = "CampaignName";
			Func<string> getPropertyName2 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_CampaignName;
			// The info is an EntityPropertyInfo<string>, and like the other string text properties
			// it is given group value 0.
			EntityPropertyInfo<string> campaignName = EntityTypeCollection.Instance.FeedItemQuickLink.CampaignName;
			int conditionControlType2 = 0;
			bool useInPropertyCondition2 = true;
			bool isVirtual2 = false;
			string parentEntityType2 = masterName;
			// These fourteen names match the CampaignId list at slot 22 in content and order.
			// Because the two are separate arrays, changing one leaves them different unless the
			// other is changed too.
			String[] relEntityName2 = new String[14]
			{
					"Campaign",
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"CampaignCriterion",
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"GeoTarget",
					"DayOfTheWeekTimeZone",
					"RetargetingListAssociations",
					"CampaignSharedSet",
					"FeedItemStructuredSnippet",
					"PageFeedTarget"
			};
			Func<string> getRelevantEntityName2 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_CampaignName_CustomTargetEntityNames;
			// This fills slot 1 and sets FeedItemQuickLink_CampaignName to the same object.
			array3[num2] = (FeedItemQuickLink_CampaignName = new ConditionConstructionProperty(logicalPropertyName2, getPropertyName2, campaignName, (SearchConditionGroupType)conditionControlType2, useInPropertyCondition2, isVirtual2, parentEntityType2, relEntityName2, getRelevantEntityName2));
			ConditionConstructionProperty[] array4 = array;
			int num3 = 2;
			string logicalPropertyName3 = "AdGroupName";
			Func<string> getPropertyName3 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_AdGroupName;
			EntityPropertyInfo<string> adGroupName = EntityTypeCollection.Instance.FeedItemQuickLink.AdGroupName;
			int conditionControlType3 = 0;
			bool useInPropertyCondition3 = true;
			bool isVirtual3 = false;
			string parentEntityType3 = masterName;
			// These ten names are the same as the AdGroupId list at slot 23. Compared with the
			// CampaignName list, they lack Campaign, GeoTarget, DayOfTheWeekTimeZone and
			// CampaignSharedSet.
			String[] relEntityName3 = new String[10]
			{
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"CampaignCriterion",
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"RetargetingListAssociations",
					"FeedItemStructuredSnippet",
					"PageFeedTarget"
			};
			Func<string> getRelevantEntityName3 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_AdGroupName_CustomTargetEntityNames;
			array4[num3] = (FeedItemQuickLink_AdGroupName = new ConditionConstructionProperty(logicalPropertyName3, getPropertyName3, adGroupName, (SearchConditionGroupType)conditionControlType3, useInPropertyCondition3, isVirtual3, parentEntityType3, relEntityName3, getRelevantEntityName3));
			ConditionConstructionProperty[] array5 = array;
			int num4 = 3;
			string logicalPropertyName4 = "UserStatus";
			Func<string> getPropertyName4 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_UserStatus;
			// The info is typed Nullable<UserStatus>, the second nullable-enum property, and it
			// gets group value 5 below.
			EntityPropertyInfo<Nullable<UserStatus>> userStatus = EntityTypeCollection.Instance.FeedItemQuickLink.UserStatus;
			int conditionControlType4 = 5;
			bool useInPropertyCondition4 = true;
			bool isVirtual4 = false;
			string parentEntityType4 = masterName;
			// These eleven names combine campaign-level entities with the four FeedItem kinds. The
			// list has no Shared entries and no CampaignCriterion.
			String[] relEntityName4 = new String[11]
			{
					"Campaign",
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"GeoTarget",
					"RetargetingListAssociations",
					"PageFeedTarget",
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"FeedItemStructuredSnippet"
			};
			Func<string> getRelevantEntityName4 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_UserStatus_CustomTargetEntityNames;
			array5[num4] = (FeedItemQuickLink_UserStatus = new ConditionConstructionProperty(logicalPropertyName4, getPropertyName4, userStatus, (SearchConditionGroupType)conditionControlType4, useInPropertyCondition4, isVirtual4, parentEntityType4, relEntityName4, getRelevantEntityName4));
			ConditionConstructionProperty[] array6 = array;
			int num5 = 4;
			string logicalPropertyName5 = "FeedAttributeTextValue";
			Func<string> getPropertyName5 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedAttributeTextValue;
			// The text properties at slots 4 to 9 all use EntityPropertyInfo<string> and group
			// value 0.
			EntityPropertyInfo<string> feedAttributeTextValue = EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeTextValue;
			int conditionControlType5 = 0;
			bool useInPropertyCondition5 = true;
			bool isVirtual5 = false;
			string parentEntityType5 = masterName;
			// Slots 4 to 9 each list only these two names, which makes them the shortest related
			// lists in this constructor.
			String[] relEntityName5 = new String[2]
			{
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName5 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedAttributeTextValue_CustomTargetEntityNames;
			array6[num5] = (FeedItemQuickLink_FeedAttributeTextValue = new ConditionConstructionProperty(logicalPropertyName5, getPropertyName5, feedAttributeTextValue, (SearchConditionGroupType)conditionControlType5, useInPropertyCondition5, isVirtual5, parentEntityType5, relEntityName5, getRelevantEntityName5));
			ConditionConstructionProperty[] array7 = array;
			int num6 = 5;
			// Slot 5 copies slot 4 in value type, group value and related names. The Review
			// description blocks at slots 7 and 9 copy slots 6 and 8 in the same way.
			string logicalPropertyName6 = "ReviewFeedAttributeTextValue";
			Func<string> getPropertyName6 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewFeedAttributeTextValue;
			EntityPropertyInfo<string> reviewFeedAttributeTextValue = EntityTypeCollection.Instance.FeedItemQuickLink.ReviewFeedAttributeTextValue;
			int conditionControlType6 = 0;
			bool useInPropertyCondition6 = true;
			bool isVirtual6 = false;
			string parentEntityType6 = masterName;
			String[] relEntityName6 = new String[2]
			{
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName6 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewFeedAttributeTextValue_CustomTargetEntityNames;
			array7[num6] = (FeedItemQuickLink_ReviewFeedAttributeTextValue = new ConditionConstructionProperty(logicalPropertyName6, getPropertyName6, reviewFeedAttributeTextValue, (SearchConditionGroupType)conditionControlType6, useInPropertyCondition6, isVirtual6, parentEntityType6, relEntityName6, getRelevantEntityName6));
			ConditionConstructionProperty[] array8 = array;
			int num7 = 6;
			string logicalPropertyName7 = "QuickLinkDescription1";
			Func<string> getPropertyName7 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_QuickLinkDescription1;
			EntityPropertyInfo<string> quickLinkDescription = EntityTypeCollection.Instance.FeedItemQuickLink.QuickLinkDescription1;
			int conditionControlType7 = 0;
			bool useInPropertyCondition7 = true;
			bool isVirtual7 = false;
			string parentEntityType7 = masterName;
			String[] relEntityName7 = new String[2]
			{
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName7 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_QuickLinkDescription1_CustomTargetEntityNames;
			// This fills slot 6. The local quickLinkDescription holds the QuickLinkDescription1
			// info.
			array8[num7] = (FeedItemQuickLink_QuickLinkDescription1 = new ConditionConstructionProperty(logicalPropertyName7, getPropertyName7, quickLinkDescription, (SearchConditionGroupType)conditionControlType7, useInPropertyCondition7, isVirtual7, parentEntityType7, relEntityName7, getRelevantEntityName7));
			ConditionConstructionProperty[] array9 = array;
			int num8 = 7;
			string logicalPropertyName8 = "ReviewQuickLinkDescription1";
			Func<string> getPropertyName8 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewQuickLinkDescription1;
			EntityPropertyInfo<string> reviewQuickLinkDescription = EntityTypeCollection.Instance.FeedItemQuickLink.ReviewQuickLinkDescription1;
			int conditionControlType8 = 0;
			bool useInPropertyCondition8 = true;
			bool isVirtual8 = false;
			string parentEntityType8 = masterName;
			String[] relEntityName8 = new String[2]
			{
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName8 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewQuickLinkDescription1_CustomTargetEntityNames;
			// This fills slot 7 and sets FeedItemQuickLink_ReviewQuickLinkDescription1.
			array9[num8] = (FeedItemQuickLink_ReviewQuickLinkDescription1 = new ConditionConstructionProperty(logicalPropertyName8, getPropertyName8, reviewQuickLinkDescription, (SearchConditionGroupType)conditionControlType8, useInPropertyCondition8, isVirtual8, parentEntityType8, relEntityName8, getRelevantEntityName8));
			ConditionConstructionProperty[] array10 = array;
			int num9 = 8;
			string logicalPropertyName9 = "QuickLinkDescription2";
			Func<string> getPropertyName9 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_QuickLinkDescription2;
			EntityPropertyInfo<string> quickLinkDescription2 = EntityTypeCollection.Instance.FeedItemQuickLink.QuickLinkDescription2;
			int conditionControlType9 = 0;
			bool useInPropertyCondition9 = true;
			bool isVirtual9 = false;
			string parentEntityType9 = masterName;
			String[] relEntityName9 = new String[2]
			{
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName9 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_QuickLinkDescription2_CustomTargetEntityNames;
			// This fills slot 8. The local quickLinkDescription2 holds the QuickLinkDescription2
			// info.
			array10[num9] = (FeedItemQuickLink_QuickLinkDescription2 = new ConditionConstructionProperty(logicalPropertyName9, getPropertyName9, quickLinkDescription2, (SearchConditionGroupType)conditionControlType9, useInPropertyCondition9, isVirtual9, parentEntityType9, relEntityName9, getRelevantEntityName9));
			ConditionConstructionProperty[] array11 = array;
			int num10 = 9;
			string logicalPropertyName10 = "ReviewQuickLinkDescription2";
			Func<string> getPropertyName10 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewQuickLinkDescription2;
			EntityPropertyInfo<string> reviewQuickLinkDescription2 = EntityTypeCollection.Instance.FeedItemQuickLink.ReviewQuickLinkDescription2;
			int conditionControlType10 = 0;
			bool useInPropertyCondition10 = true;
			bool isVirtual10 = false;
			string parentEntityType10 = masterName;
			String[] relEntityName10 = new String[2]
			{
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName10 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewQuickLinkDescription2_CustomTargetEntityNames;
			// This fills slot 9, the last of the two-name text blocks.
			array11[num10] = (FeedItemQuickLink_ReviewQuickLinkDescription2 = new ConditionConstructionProperty(logicalPropertyName10, getPropertyName10, reviewQuickLinkDescription2, (SearchConditionGroupType)conditionControlType10, useInPropertyCondition10, isVirtual10, parentEntityType10, relEntityName10, getRelevantEntityName10));
			ConditionConstructionProperty[] array12 = array;
			int num11 = 10;
			string logicalPropertyName11 = "DevicePreference";
			Func<string> getPropertyName11 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_DevicePreference;
			// The info is typed Nullable<InputDevicePreference>, the third nullable-enum property,
			// and like Format and UserStatus it gets group value 5.
			EntityPropertyInfo<Nullable<InputDevicePreference>> devicePreference = EntityTypeCollection.Instance.FeedItemQuickLink.DevicePreference;
			int conditionControlType11 = 5;
			bool useInPropertyCondition11 = true;
			bool isVirtual11 = false;
			string parentEntityType11 = masterName;
			// These seven names include no PhoneNumber kind. AdGroupAd is the only name outside
			// the FeedItem and Shared kinds.
			String[] relEntityName11 = new String[7]
			{
					"AdGroupAd",
					"FeedItemQuickLink",
					"FeedItemCallout",
					"SharedQuickLink",
					"SharedCallout",
					"FeedItemStructuredSnippet",
					"SharedStructuredSnippet"
			};
			Func<string> getRelevantEntityName11 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_DevicePreference_CustomTargetEntityNames;
			array12[num11] = (FeedItemQuickLink_DevicePreference = new ConditionConstructionProperty(logicalPropertyName11, getPropertyName11, devicePreference, (SearchConditionGroupType)conditionControlType11, useInPropertyCondition11, isVirtual11, parentEntityType11, relEntityName11, getRelevantEntityName11));
			ConditionConstructionProperty[] array13 = array;
			int num12 = 11;
			string logicalPropertyName12 = "StartDate";
			Func<string> getPropertyName12 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_StartDate;
			// StartDate and EndDate are the only two Nullable<DateTime> properties, and the only
			// ones given group value 3.
			EntityPropertyInfo<Nullable<DateTime>> startDate = EntityTypeCollection.Instance.FeedItemQuickLink.StartDate;
			int conditionControlType12 = 3;
			bool useInPropertyCondition12 = true;
			bool isVirtual12 = false;
			string parentEntityType12 = masterName;
			// These eleven names include RetargetingList, which appears in no other list in this
			// constructor. The EndDate list at slot 12 contains the same names in the same order.
			String[] relEntityName12 = new String[11]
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
			};
			Func<string> getRelevantEntityName12 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_StartDate_CustomTargetEntityNames;
			array13[num12] = (FeedItemQuickLink_StartDate = new ConditionConstructionProperty(logicalPropertyName12, getPropertyName12, startDate, (SearchConditionGroupType)conditionControlType12, useInPropertyCondition12, isVirtual12, parentEntityType12, relEntityName12, getRelevantEntityName12));
			ConditionConstructionProperty[] array14 = array;
			int num13 = 12;
			string logicalPropertyName13 = "EndDate";
			Func<string> getPropertyName13 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_EndDate;
			EntityPropertyInfo<Nullable<DateTime>> endDate = EntityTypeCollection.Instance.FeedItemQuickLink.EndDate;
			int conditionControlType13 = 3;
			bool useInPropertyCondition13 = true;
			bool isVirtual13 = false;
			string parentEntityType13 = masterName;
			// This is a separate copy of the StartDate list, so the two must be edited one by one
			// to stay equal.
			String[] relEntityName13 = new String[11]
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
			};
			Func<string> getRelevantEntityName13 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_EndDate_CustomTargetEntityNames;
			// This fills slot 12 and sets FeedItemQuickLink_EndDate.
			array14[num13] = (FeedItemQuickLink_EndDate = new ConditionConstructionProperty(logicalPropertyName13, getPropertyName13, endDate, (SearchConditionGroupType)conditionControlType13, useInPropertyCondition13, isVirtual13, parentEntityType13, relEntityName13, getRelevantEntityName13));
			ConditionConstructionProperty[] array15 = array;
			int num14 = 13;
			string logicalPropertyName14 = "Scheduling";
			Func<string> getPropertyName14 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_Scheduling;
			// Scheduling is typed string here, so it uses text group value 0 and not the date
			// value 3.
			EntityPropertyInfo<string> scheduling = EntityTypeCollection.Instance.FeedItemQuickLink.Scheduling;
			int conditionControlType14 = 0;
			bool useInPropertyCondition14 = true;
			bool isVirtual14 = false;
			string parentEntityType14 = masterName;
			// The list holds exactly the four FeedItem kinds and the four Shared kinds. It matches
			// the FeedItemId and FeedItemTrackId lists.
			String[] relEntityName14 = new String[8]
			{
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"SharedQuickLink",
					"SharedPhoneNumber",
					"SharedCallout",
					"FeedItemStructuredSnippet",
					"SharedStructuredSnippet"
			};
			Func<string> getRelevantEntityName14 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_Scheduling_CustomTargetEntityNames;
			array15[num14] = (FeedItemQuickLink_Scheduling = new ConditionConstructionProperty(logicalPropertyName14, getPropertyName14, scheduling, (SearchConditionGroupType)conditionControlType14, useInPropertyCondition14, isVirtual14, parentEntityType14, relEntityName14, getRelevantEntityName14));
			ConditionConstructionProperty[] array16 = array;
			int num15 = 14;
			string logicalPropertyName15 = "FeedAttributeAdvancedUrlValue";
			Func<string> getPropertyName15 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedAttributeAdvancedUrlValue;
			EntityPropertyInfo<string> feedAttributeAdvancedUrlValue = EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeAdvancedUrlValue;
			int conditionControlType15 = 0;
			bool useInPropertyCondition15 = true;
			bool isVirtual15 = false;
			string parentEntityType15 = masterName;
			// These four names are repeated for the mobile URL at slot 16. Both Review URL
			// variants drop AdGroupAd and keep three names.
			String[] relEntityName15 = new String[4]
			{
					"AdGroupAd",
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName15 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedAttributeAdvancedUrlValue_CustomTargetEntityNames;
			array16[num15] = (FeedItemQuickLink_FeedAttributeAdvancedUrlValue = new ConditionConstructionProperty(logicalPropertyName15, getPropertyName15, feedAttributeAdvancedUrlValue, (SearchConditionGroupType)conditionControlType15, useInPropertyCondition15, isVirtual15, parentEntityType15, relEntityName15, getRelevantEntityName15));
			ConditionConstructionProperty[] array17 = array;
			int num16 = 15;
			string logicalPropertyName16 = "ReviewFeedAttributeAdvancedUrlValue";
			Func<string> getPropertyName16 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewFeedAttributeAdvancedUrlValue;
			EntityPropertyInfo<string> reviewFeedAttributeAdvancedUrlValue = EntityTypeCollection.Instance.FeedItemQuickLink.ReviewFeedAttributeAdvancedUrlValue;
			int conditionControlType16 = 0;
			bool useInPropertyCondition16 = true;
			bool isVirtual16 = false;
			string parentEntityType16 = masterName;
			// These three names are the slot 14 list without AdGroupAd.
			String[] relEntityName16 = new String[3]
			{
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName16 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewFeedAttributeAdvancedUrlValue_CustomTargetEntityNames;
			array17[num16] = (FeedItemQuickLink_ReviewFeedAttributeAdvancedUrlValue = new ConditionConstructionProperty(logicalPropertyName16, getPropertyName16, reviewFeedAttributeAdvancedUrlValue, (SearchConditionGroupType)conditionControlType16, useInPropertyCondition16, isVirtual16, parentEntityType16, relEntityName16, getRelevantEntityName16));
			ConditionConstructionProperty[] array18 = array;
			int num17 = 16;
			string logicalPropertyName17 = "FeedAttributeAdvancedMobileUrlValue";
			Func<string> getPropertyName17 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedAttributeAdvancedMobileUrlValue;
			EntityPropertyInfo<string> feedAttributeAdvancedMobileUrlValue = EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeAdvancedMobileUrlValue;
			int conditionControlType17 = 0;
			bool useInPropertyCondition17 = true;
			bool isVirtual17 = false;
			string parentEntityType17 = masterName;
			// The names are the same as the slot 14 list.
			String[] relEntityName17 = new String[4]
			{
					"AdGroupAd",
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName17 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedAttributeAdvancedMobileUrlValue_CustomTargetEntityNames;
			array18[num17] = (FeedItemQuickLink_FeedAttributeAdvancedMobileUrlValue = new ConditionConstructionProperty(logicalPropertyName17, getPropertyName17, feedAttributeAdvancedMobileUrlValue, (SearchConditionGroupType)conditionControlType17, useInPropertyCondition17, isVirtual17, parentEntityType17, relEntityName17, getRelevantEntityName17));
			ConditionConstructionProperty[] array19 = array;
			int num18 = 17;
			string logicalPropertyName18 = "ReviewFeedAttributeAdvancedMobileUrlValue";
			Func<string> getPropertyName18 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue;
			EntityPropertyInfo<string> reviewFeedAttributeAdvancedMobileUrlValue = EntityTypeCollection.Instance.FeedItemQuickLink.ReviewFeedAttributeAdvancedMobileUrlValue;
			int conditionControlType18 = 0;
			bool useInPropertyCondition18 = true;
			bool isVirtual18 = false;
			string parentEntityType18 = masterName;
			// These three names are the slot 16 list without AdGroupAd, the same as slot 15.
			String[] relEntityName18 = new String[3]
			{
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName18 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue_CustomTargetEntityNames;
			array19[num18] = (FeedItemQuickLink_ReviewFeedAttributeAdvancedMobileUrlValue = new ConditionConstructionProperty(logicalPropertyName18, getPropertyName18, reviewFeedAttributeAdvancedMobileUrlValue, (SearchConditionGroupType)conditionControlType18, useInPropertyCondition18, isVirtual18, parentEntityType18, relEntityName18, getRelevantEntityName18));
			ConditionConstructionProperty[] array20 = array;
			int num19 = 18;
			string logicalPropertyName19 = "FeedAttributeTrackingUrlValue";
			Func<string> getPropertyName19 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedAttributeTrackingUrlValue;
			EntityPropertyInfo<string> feedAttributeTrackingUrlValue = EntityTypeCollection.Instance.FeedItemQuickLink.FeedAttributeTrackingUrlValue;
			int conditionControlType19 = 0;
			bool useInPropertyCondition19 = true;
			bool isVirtual19 = false;
			string parentEntityType19 = masterName;
			// These six names add Campaign and AdGroup to the URL lists. CustomParameters at slot
			// 20 uses the same six.
			String[] relEntityName19 = new String[6]
			{
					"Campaign",
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName19 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedAttributeTrackingUrlValue_CustomTargetEntityNames;
			array20[num19] = (FeedItemQuickLink_FeedAttributeTrackingUrlValue = new ConditionConstructionProperty(logicalPropertyName19, getPropertyName19, feedAttributeTrackingUrlValue, (SearchConditionGroupType)conditionControlType19, useInPropertyCondition19, isVirtual19, parentEntityType19, relEntityName19, getRelevantEntityName19));
			ConditionConstructionProperty[] array21 = array;
			int num20 = 19;
			string logicalPropertyName20 = "ReviewFeedAttributeTrackingUrlValue";
			Func<string> getPropertyName20 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewFeedAttributeTrackingUrlValue;
			EntityPropertyInfo<string> reviewFeedAttributeTrackingUrlValue = EntityTypeCollection.Instance.FeedItemQuickLink.ReviewFeedAttributeTrackingUrlValue;
			int conditionControlType20 = 0;
			bool useInPropertyCondition20 = true;
			bool isVirtual20 = false;
			string parentEntityType20 = masterName;
			// These five names are the slot 18 list without AdGroupAd.
			String[] relEntityName20 = new String[5]
			{
					"Campaign",
					"AdGroup",
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName20 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewFeedAttributeTrackingUrlValue_CustomTargetEntityNames;
			array21[num20] = (FeedItemQuickLink_ReviewFeedAttributeTrackingUrlValue = new ConditionConstructionProperty(logicalPropertyName20, getPropertyName20, reviewFeedAttributeTrackingUrlValue, (SearchConditionGroupType)conditionControlType20, useInPropertyCondition20, isVirtual20, parentEntityType20, relEntityName20, getRelevantEntityName20));
			ConditionConstructionProperty[] array22 = array;
			int num21 = 20;
			string logicalPropertyName21 = "CustomParameters";
			Func<string> getPropertyName21 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_CustomParameters;
			EntityPropertyInfo<string> customParameters = EntityTypeCollection.Instance.FeedItemQuickLink.CustomParameters;
			int conditionControlType21 = 0;
			bool useInPropertyCondition21 = true;
			bool isVirtual21 = false;
			string parentEntityType21 = masterName;
			// The names are the same six as the tracking URL list at slot 18.
			String[] relEntityName21 = new String[6]
			{
					"Campaign",
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName21 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_CustomParameters_CustomTargetEntityNames;
			array22[num21] = (FeedItemQuickLink_CustomParameters = new ConditionConstructionProperty(logicalPropertyName21, getPropertyName21, customParameters, (SearchConditionGroupType)conditionControlType21, useInPropertyCondition21, isVirtual21, parentEntityType21, relEntityName21, getRelevantEntityName21));
			ConditionConstructionProperty[] array23 = array;
			int num22 = 21;
			string logicalPropertyName22 = "ReviewCustomParameters";
			Func<string> getPropertyName22 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewCustomParameters;
			EntityPropertyInfo<string> reviewCustomParameters = EntityTypeCollection.Instance.FeedItemQuickLink.ReviewCustomParameters;
			int conditionControlType22 = 0;
			bool useInPropertyCondition22 = true;
			bool isVirtual22 = false;
			string parentEntityType22 = masterName;
			// These five names are the slot 20 list without AdGroupAd, the same as slot 19.
			String[] relEntityName22 = new String[5]
			{
					"Campaign",
					"AdGroup",
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"SharedQuickLink"
			};
			Func<string> getRelevantEntityName22 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_ReviewCustomParameters_CustomTargetEntityNames;
			array23[num22] = (FeedItemQuickLink_ReviewCustomParameters = new ConditionConstructionProperty(logicalPropertyName22, getPropertyName22, reviewCustomParameters, (SearchConditionGroupType)conditionControlType22, useInPropertyCondition22, isVirtual22, parentEntityType22, relEntityName22, getRelevantEntityName22));
			ConditionConstructionProperty[] array24 = array;
			int num23 = 22;
			string logicalPropertyName23 = "CampaignId";
			Func<string> getPropertyName23 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_CampaignId;
			// CampaignId, AdGroupId and FeedItemId are typed as non-nullable long. FeedItemTrackId
			// at slot 27 is Nullable<long>, and the two other TrackId properties are string.
			EntityPropertyInfo<long> campaignId = EntityTypeCollection.Instance.FeedItemQuickLink.CampaignId;
			// Group value 1 is used for all six slots from 22 to 27, whatever their value type.
			int conditionControlType23 = 1;
			bool useInPropertyCondition23 = true;
			bool isVirtual23 = false;
			string parentEntityType23 = masterName;
			// These names are the same fourteen as the CampaignName list at slot 1.
			String[] relEntityName23 = new String[14]
			{
					"Campaign",
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"CampaignCriterion",
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"GeoTarget",
					"DayOfTheWeekTimeZone",
					"RetargetingListAssociations",
					"CampaignSharedSet",
					"FeedItemStructuredSnippet",
					"PageFeedTarget"
			};
			Func<string> getRelevantEntityName23 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_CampaignId_CustomTargetEntityNames;
			array24[num23] = (FeedItemQuickLink_CampaignId = new ConditionConstructionProperty(logicalPropertyName23, getPropertyName23, campaignId, (SearchConditionGroupType)conditionControlType23, useInPropertyCondition23, isVirtual23, parentEntityType23, relEntityName23, getRelevantEntityName23));
			ConditionConstructionProperty[] array25 = array;
			int num24 = 23;
			string logicalPropertyName24 = "AdGroupId";
			Func<string> getPropertyName24 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_AdGroupId;
			EntityPropertyInfo<long> adGroupId = EntityTypeCollection.Instance.FeedItemQuickLink.AdGroupId;
			int conditionControlType24 = 1;
			bool useInPropertyCondition24 = true;
			bool isVirtual24 = false;
			string parentEntityType24 = masterName;
			// These names are the same ten as the AdGroupName list at slot 2.
			String[] relEntityName24 = new String[10]
			{
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"CampaignCriterion",
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"RetargetingListAssociations",
					"FeedItemStructuredSnippet",
					"PageFeedTarget"
			};
			Func<string> getRelevantEntityName24 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_AdGroupId_CustomTargetEntityNames;
			array25[num24] = (FeedItemQuickLink_AdGroupId = new ConditionConstructionProperty(logicalPropertyName24, getPropertyName24, adGroupId, (SearchConditionGroupType)conditionControlType24, useInPropertyCondition24, isVirtual24, parentEntityType24, relEntityName24, getRelevantEntityName24));
			ConditionConstructionProperty[] array26 = array;
			int num25 = 24;
			string logicalPropertyName25 = "FeedItemId";
			Func<string> getPropertyName25 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedItemId;
			EntityPropertyInfo<long> feedItemId = EntityTypeCollection.Instance.FeedItemQuickLink.FeedItemId;
			int conditionControlType25 = 1;
			bool useInPropertyCondition25 = true;
			bool isVirtual25 = false;
			string parentEntityType25 = masterName;
			// These names are the same eight as the Scheduling list at slot 13.
			String[] relEntityName25 = new String[8]
			{
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"SharedQuickLink",
					"SharedPhoneNumber",
					"SharedCallout",
					"FeedItemStructuredSnippet",
					"SharedStructuredSnippet"
			};
			Func<string> getRelevantEntityName25 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedItemId_CustomTargetEntityNames;
			array26[num25] = (FeedItemQuickLink_FeedItemId = new ConditionConstructionProperty(logicalPropertyName25, getPropertyName25, feedItemId, (SearchConditionGroupType)conditionControlType25, useInPropertyCondition25, isVirtual25, parentEntityType25, relEntityName25, getRelevantEntityName25));
			ConditionConstructionProperty[] array27 = array;
			int num26 = 25;
			string logicalPropertyName26 = "CampaignTrackId";
			Func<string> getPropertyName26 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_CampaignTrackId;
			// The info is typed EntityPropertyInfo<string>, while CampaignId is long. Both use
			// group value 1.
			EntityPropertyInfo<string> campaignTrackId = EntityTypeCollection.Instance.FeedItemQuickLink.CampaignTrackId;
			int conditionControlType26 = 1;
			bool useInPropertyCondition26 = true;
			bool isVirtual26 = false;
			string parentEntityType26 = masterName;
			// These eleven names are the CampaignId list without CampaignCriterion,
			// CampaignSharedSet and PageFeedTarget.
			String[] relEntityName26 = new String[11]
			{
					"Campaign",
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"GeoTarget",
					"DayOfTheWeekTimeZone",
					"RetargetingListAssociations",
					"FeedItemStructuredSnippet"
			};
			Func<string> getRelevantEntityName26 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_CampaignTrackId_CustomTargetEntityNames;
			array27[num26] = (FeedItemQuickLink_CampaignTrackId = new ConditionConstructionProperty(logicalPropertyName26, getPropertyName26, campaignTrackId, (SearchConditionGroupType)conditionControlType26, useInPropertyCondition26, isVirtual26, parentEntityType26, relEntityName26, getRelevantEntityName26));
			ConditionConstructionProperty[] array28 = array;
			int num27 = 26;
			string logicalPropertyName27 = "AdGroupTrackId";
			Func<string> getPropertyName27 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_AdGroupTrackId;
			// The info is typed string, like CampaignTrackId, and uses group value 1.
			EntityPropertyInfo<string> adGroupTrackId = EntityTypeCollection.Instance.FeedItemQuickLink.AdGroupTrackId;
			int conditionControlType27 = 1;
			bool useInPropertyCondition27 = true;
			bool isVirtual27 = false;
			string parentEntityType27 = masterName;
			// These eight names are the AdGroupId list without CampaignCriterion and
			// PageFeedTarget.
			String[] relEntityName27 = new String[8]
			{
					"AdGroup",
					"AdGroupAd",
					"AdGroupCriterion",
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"RetargetingListAssociations",
					"FeedItemStructuredSnippet"
			};
			Func<string> getRelevantEntityName27 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_AdGroupTrackId_CustomTargetEntityNames;
			array28[num27] = (FeedItemQuickLink_AdGroupTrackId = new ConditionConstructionProperty(logicalPropertyName27, getPropertyName27, adGroupTrackId, (SearchConditionGroupType)conditionControlType27, useInPropertyCondition27, isVirtual27, parentEntityType27, relEntityName27, getRelevantEntityName27));
			ConditionConstructionProperty[] array29 = array;
			int num28 = 27;
			string logicalPropertyName28 = "FeedItemTrackId";
			Func<string> getPropertyName28 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedItemTrackId;
			// This is the only Nullable<long> property among the six id-like slots.
			EntityPropertyInfo<Nullable<long>> feedItemTrackId = EntityTypeCollection.Instance.FeedItemQuickLink.FeedItemTrackId;
			int conditionControlType28 = 1;
			bool useInPropertyCondition28 = true;
			bool isVirtual28 = false;
			string parentEntityType28 = masterName;
			// These names are the same eight as the FeedItemId list at slot 24, including every
			// Shared kind.
			String[] relEntityName28 = new String[8]
			{
					"FeedItemQuickLink",
					"FeedItemPhoneNumber",
					"FeedItemCallout",
					"SharedQuickLink",
					"SharedPhoneNumber",
					"SharedCallout",
					"FeedItemStructuredSnippet",
					"SharedStructuredSnippet"
			};
			Func<string> getRelevantEntityName28 = () => ConditionConstructionPropertyNames.FeedItemQuickLink_FeedItemTrackId_CustomTargetEntityNames;
			// This is the last write, at slot 27, the final index of the 28-slot array.
			array29[num28] = (FeedItemQuickLink_FeedItemTrackId = new ConditionConstructionProperty(logicalPropertyName28, getPropertyName28, feedItemTrackId, (SearchConditionGroupType)conditionControlType28, useInPropertyCondition28, isVirtual28, parentEntityType28, relEntityName28, getRelevantEntityName28));
			// This runs only after every slot is filled, so Properties receives an array with no
			// null entries, ordered as indices 0 to 27.
			Properties = array;
		}
	}
}
