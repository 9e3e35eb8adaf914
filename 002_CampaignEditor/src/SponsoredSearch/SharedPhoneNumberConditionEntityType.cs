/*
 * Builds the searchable properties for one condition-construction master. The constructor creates
 * ten ConditionConstructionProperty objects, stores each in its own get-only property and also
 * places them, in the same order, in the inherited Properties array. Each property pairs a fixed
 * name and a label lookup from ConditionConstructionPropertyNames that runs only when called with
 * a member of EntityTypeCollection.Instance.SharedPhoneNumber, a value kind from
 * SearchConditionGroupType (aliased as CommandName), the master name and a list of entity names.
 * The LogicalName getters then build composite keys by joining the master's LogicalName with each
 * property's LogicalName.
 */
namespace CampaignEditor.SponsoredSearch
{
    using System;
    using CampaignEditor.UI.Controls.ConditionConstruction.Common;
    using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
    using CommandName = CampaignEditor.UI.Components.ConditionConstruction.Types.SearchConditionGroupType;

    /// <summary>
    /// Adds nothing beyond the constructor and read-only accessors; everything else comes from
    /// ConditionConstructionMaster, whose Properties and LogicalName members this class uses.
    /// </summary>
    public class SharedPhoneNumberConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// The four arguments go straight to the base constructor, which runs before the Properties
        /// array is built, so anything the base sets up is already in place. Being internal, it can
        /// be called only from within the same assembly or one granted access to its internals.
        /// masterName is also passed to every property, so each one carries the name of the master
        /// that owns it.
        /// </summary>
        internal SharedPhoneNumberConditionEntityType(
            string masterName,
            Func<string> getGroupName,
            Func<string> getEntityName,
            string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // Each element is an assignment expression: it sets a get-only auto-property, which is
            // allowed only inside a constructor, and yields that same object as the array element,
            // so SharedPhoneNumber_Format is the first element and
            // SharedPhoneNumber_DisapprovalReasonCodes the tenth. Reordering entries changes the
            // array order but not the named properties. The arguments, in order, are a fixed name,
            // a label delegate read only when invoked, the matching EntityTypeCollection member,
            // the value kind, two flags set to true and false for all ten, the master name, an
            // entity name list and a second deferred delegate.
            Properties = new[]
            {
                SharedPhoneNumber_Format = new ConditionConstructionProperty(
                    "Format",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_Format,
                    EntityTypeCollection.Instance.SharedPhoneNumber.ExtensionType,
                    CommandName.Enum,
                    true,
                    false,
                    masterName,
                    new string[]
                    {
                        "SharedQuickLink",
                        "SharedPhoneNumber",
                        "SharedCallout",
                        "SharedStructuredSnippet",
                        "FeedItemQuickLink",
                        "FeedItemPhoneNumber",
                        "FeedItemCallout",
                        "FeedItemStructuredSnippet",
                    },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_Format_CustomTargetEntityNames
                ),
                SharedPhoneNumber_FeedItemId = new ConditionConstructionProperty(
                    "FeedItemId",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_FeedItemId,
                    EntityTypeCollection.Instance.SharedPhoneNumber.FeedItemId,
                    CommandName.Number,
                    true,
                    false,
                    masterName,
                    new string[]
                    {
                        "FeedItemQuickLink",
                        "FeedItemPhoneNumber",
                        "FeedItemCallout",
                        "SharedQuickLink",
                        "SharedPhoneNumber",
                        "SharedCallout",
                        "FeedItemStructuredSnippet",
                        "SharedStructuredSnippet",
                    },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_FeedItemId_CustomTargetEntityNames
                ),
                SharedPhoneNumber_FeedItemTrackId = new ConditionConstructionProperty(
                    "FeedItemTrackId",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_FeedItemTrackId,
                    EntityTypeCollection.Instance.SharedPhoneNumber.FeedItemTrackId,
                    CommandName.Number,
                    true,
                    false,
                    masterName,
                    new string[]
                    {
                        "FeedItemQuickLink",
                        "FeedItemPhoneNumber",
                        "FeedItemCallout",
                        "SharedQuickLink",
                        "SharedPhoneNumber",
                        "SharedCallout",
                        "FeedItemStructuredSnippet",
                        "SharedStructuredSnippet",
                    },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_FeedItemTrackId_CustomTargetEntityNames
                ),
                SharedPhoneNumber_FeedAttributePhoneValue = new ConditionConstructionProperty(
                    "FeedAttributePhoneValue",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_FeedAttributePhoneValue,
                    EntityTypeCollection.Instance.SharedPhoneNumber.FeedAttributePhoneValue,
                    CommandName.Text,
                    true,
                    false,
                    masterName,
                    new string[] { "FeedItemPhoneNumber", "SharedPhoneNumber" },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_FeedAttributePhoneValue_CustomTargetEntityNames
                ),
                SharedPhoneNumber_ReviewFeedAttributePhoneValue = new ConditionConstructionProperty(
                    "ReviewFeedAttributePhoneValue",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_ReviewFeedAttributePhoneValue,
                    EntityTypeCollection.Instance.SharedPhoneNumber.ReviewFeedAttributePhoneValue,
                    CommandName.Text,
                    true,
                    false,
                    masterName,
                    new string[] { "FeedItemPhoneNumber", "SharedPhoneNumber" },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_ReviewFeedAttributePhoneValue_CustomTargetEntityNames
                ),
                SharedPhoneNumber_StartDate = new ConditionConstructionProperty(
                    "StartDate",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_StartDate,
                    EntityTypeCollection.Instance.SharedPhoneNumber.StartDate,
                    CommandName.Date,
                    true,
                    false,
                    masterName,
                    new string[]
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
                        "SharedStructuredSnippet",
                    },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_StartDate_CustomTargetEntityNames
                ),
                SharedPhoneNumber_EndDate = new ConditionConstructionProperty(
                    "EndDate",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_EndDate,
                    EntityTypeCollection.Instance.SharedPhoneNumber.EndDate,
                    CommandName.Date,
                    true,
                    false,
                    masterName,
                    new string[]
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
                        "SharedStructuredSnippet",
                    },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_EndDate_CustomTargetEntityNames
                ),
                SharedPhoneNumber_Scheduling = new ConditionConstructionProperty(
                    "Scheduling",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_Scheduling,
                    EntityTypeCollection.Instance.SharedPhoneNumber.Scheduling,
                    CommandName.Text,
                    true,
                    false,
                    masterName,
                    new string[]
                    {
                        "FeedItemQuickLink",
                        "FeedItemPhoneNumber",
                        "FeedItemCallout",
                        "SharedQuickLink",
                        "SharedPhoneNumber",
                        "SharedCallout",
                        "FeedItemStructuredSnippet",
                        "SharedStructuredSnippet",
                    },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_Scheduling_CustomTargetEntityNames
                ),
                SharedPhoneNumber_ApprovalStatus = new ConditionConstructionProperty(
                    "ApprovalStatus",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_ApprovalStatus,
                    EntityTypeCollection.Instance.SharedPhoneNumber.ApprovalStatus,
                    CommandName.Enum,
                    true,
                    false,
                    masterName,
                    new string[]
                    {
                        "Campaign",
                        "AdGroup",
                        "AdGroupAd",
                        "AdGroupCriterion",
                        "SharedQuickLink",
                        "SharedPhoneNumber",
                        "SharedCallout",
                        "FeedItemStructuredSnippet",
                        "SharedStructuredSnippet",
                    },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_ApprovalStatus_CustomTargetEntityNames
                ),
                SharedPhoneNumber_DisapprovalReasonCodes = new ConditionConstructionProperty(
                    "DisapprovalReasonCodes",
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_DisapprovalReasonCodes,
                    EntityTypeCollection.Instance.SharedPhoneNumber.DisapprovalReasonCodes,
                    CommandName.Text,
                    true,
                    false,
                    masterName,
                    new string[]
                    {
                        "Campaign",
                        "AdGroup",
                        "AdGroupAd",
                        "AdGroupCriterion",
                        "SharedQuickLink",
                        "SharedPhoneNumber",
                        "SharedCallout",
                        "FeedItemStructuredSnippet",
                        "SharedStructuredSnippet",
                    },
                    () => ConditionConstructionPropertyNames.SharedPhoneNumber_DisapprovalReasonCodes_CustomTargetEntityNames
                ),
            };
        }

        /// <summary>
        /// Value kinds chosen at construction: Format and ApprovalStatus use Enum, FeedItemId and
        /// FeedItemTrackId use Number, StartDate and EndDate use Date, and the two phone values,
        /// Scheduling and DisapprovalReasonCodes use Text.
        /// </summary>
        public ConditionConstructionProperty SharedPhoneNumber_Format { get; }
        /// <summary>
        /// Its entity name list holds the same eight names as Format's, in a different order.
        /// </summary>
        public ConditionConstructionProperty SharedPhoneNumber_FeedItemId { get; }
        public ConditionConstructionProperty SharedPhoneNumber_FeedItemTrackId { get; }
        /// <summary>
        /// This and ReviewFeedAttributePhoneValue have the shortest lists, naming only
        /// FeedItemPhoneNumber and SharedPhoneNumber.
        /// </summary>
        public ConditionConstructionProperty SharedPhoneNumber_FeedAttributePhoneValue { get; }
        public ConditionConstructionProperty SharedPhoneNumber_ReviewFeedAttributePhoneValue { get; }
        /// <summary>
        /// StartDate and EndDate share one eleven-name list, the only lists here that include
        /// RetargetingList and RetargetingListAssociations; Campaign appears in these and in the
        /// two approval lists.
        /// </summary>
        public ConditionConstructionProperty SharedPhoneNumber_StartDate { get; }
        public ConditionConstructionProperty SharedPhoneNumber_EndDate { get; }
        /// <summary>
        /// Scheduling uses Text rather than Date, with the same eight names as FeedItemId and
        /// FeedItemTrackId.
        /// </summary>
        public ConditionConstructionProperty SharedPhoneNumber_Scheduling { get; }
        /// <summary>
        /// ApprovalStatus and DisapprovalReasonCodes share a nine-name list that adds Campaign,
        /// AdGroup, AdGroupAd and AdGroupCriterion and, unlike the eight-name lists, leaves out
        /// FeedItemQuickLink, FeedItemPhoneNumber and FeedItemCallout while keeping
        /// FeedItemStructuredSnippet.
        /// </summary>
        public ConditionConstructionProperty SharedPhoneNumber_ApprovalStatus { get; }
        /// <summary>
        /// Every one of these getters is assigned a newly created object once in the constructor
        /// and cannot be reassigned, so on any constructed instance none of them is null.
        /// </summary>
        public ConditionConstructionProperty SharedPhoneNumber_DisapprovalReasonCodes { get; }

        /// <summary>
        /// Each key getter rebuilds its string on every read by joining the master's inherited
        /// LogicalName, an underscore and the property's own LogicalName; for example, a master
        /// LogicalName of "A" and a property LogicalName of "B" give "A_B". Nothing is cached, so
        /// the result reflects whatever both values hold at the time of the read. C# string
        /// concatenation treats a null operand as empty, so a null property LogicalName would give
        /// "A_" rather than throw.
        /// </summary>
        public string LogicalNameFormat { get { return LogicalName + "_" + SharedPhoneNumber_Format.LogicalName; } }
        public string LogicalNameFeedItemId { get { return LogicalName + "_" + SharedPhoneNumber_FeedItemId.LogicalName; } }
        public string LogicalNameFeedItemTrackId { get { return LogicalName + "_" + SharedPhoneNumber_FeedItemTrackId.LogicalName; } }
        public string LogicalNameFeedAttributePhoneValue { get { return LogicalName + "_" + SharedPhoneNumber_FeedAttributePhoneValue.LogicalName; } }
        public string LogicalNameReviewFeedAttributePhoneValue { get { return LogicalName + "_" + SharedPhoneNumber_ReviewFeedAttributePhoneValue.LogicalName; } }
        public string LogicalNameStartDate { get { return LogicalName + "_" + SharedPhoneNumber_StartDate.LogicalName; } }
        public string LogicalNameEndDate { get { return LogicalName + "_" + SharedPhoneNumber_EndDate.LogicalName; } }
        public string LogicalNameScheduling { get { return LogicalName + "_" + SharedPhoneNumber_Scheduling.LogicalName; } }
        public string LogicalNameApprovalStatus { get { return LogicalName + "_" + SharedPhoneNumber_ApprovalStatus.LogicalName; } }
        /// <summary>
        /// The ten key getters mirror the ten properties one for one; adding a property in this
        /// pattern means adding its getter, its entry in the Properties array and a matching key
        /// getter.
        /// </summary>
        public string LogicalNameDisapprovalReasonCodes { get { return LogicalName + "_" + SharedPhoneNumber_DisapprovalReasonCodes.LogicalName; } }
    }
}
