/*
 * Describes one entity kind as a fixed set of typed property descriptors built on EntityType. The
 * internal constructor passes the base a kind name, a second name string, the CLR type AdGroupAd
 * and true. It then creates each descriptor through the inherited Property<T> helper, giving each
 * a PascalCase name and either a camelCase key or null. Once every descriptor exists, it hands
 * three of them to inherited members: Id becomes Pk, AdId becomes EntityId and Shape becomes
 * ShapeProperty. The get-only properties below expose the descriptors with their value types, and
 * they cannot be reassigned once construction ends.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using System;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// The AdGroupAd entity kind, stored in AdGroupAdEntities.
    /// </summary>
    public class AdGroupAdEntityType : EntityType
    {
        /// <summary>
        /// Internal, so only code in the same assembly can create this kind. The type argument of
        /// each Property&lt;T&gt; call fixes the value type its descriptor carries. For example, Id
        /// is long and cannot hold null, AdTrackId is long? and can, and DlDate is DateTime?.
        /// Changing a type argument here also means changing the matching property declaration
        /// below, or the assignment will not compile.
        /// </summary>
        internal AdGroupAdEntityType()
            : base("AdGroupAd", "AdGroupAdEntities", typeof(AdGroupAd), true)
        {
            // Id and AdId are separate descriptors, and the constructor's last lines give them
            // different roles: Id becomes Pk and AdId becomes EntityId. The key and the entity
            // identity therefore come from two different columns.
            Id = Property<long>("Id", "id");
            // AccountId is not declared in this class, so this assignment sets a member inherited
            // from EntityType. Every kind in these files assigns it the same way, with the key
            // accountId.
            AccountId = Property<long>("AccountId", "accountId");
            CampaignId = Property<long>("CampaignId", "campaignId");
            // Five properties here take null as the second argument: CampaignName, AdGroupName,
            // CampaignTrackId, AdGroupTrackId and LabelName. Every other property passes the
            // camelCase form of its own name, for example "adName" for AdName.
            CampaignName = Property<string>("CampaignName", null);
            AdGroupId = Property<long>("AdGroupId", "adGroupId");
            AdGroupName = Property<string>("AdGroupName", null);
            AdId = Property<long>("AdId", "adId");
            // AdTrackId is long?, so its value may be null. AdId, CampaignId and AdGroupId are
            // plain long and always hold a number.
            AdTrackId = Property<long?>("AdTrackId", "adTrackId");
            AdName = Property<string>("AdName", "adName");
            // UserStatus and ApprovalStatus use the types of the same name as T, so their values
            // are typed to those types. Type and AppStore, further down, are plain nullable ints.
            UserStatus = Property<UserStatus>("UserStatus", "userStatus");
            ApprovalStatus = Property<ApprovalStatus>("ApprovalStatus", "approvalStatus");
            Type = Property<int?>("Type", "type");
            Url = Property<string>("Url", "url");
            DisplayUrl = Property<string>("DisplayUrl", "displayUrl");
            Headline = Property<string>("Headline", "headline");
            Description1 = Property<string>("Description1", "description1");
            Description2 = Property<string>("Description2", "description2");
            MarkupLanguages = Property<string>("MarkupLanguages", "markupLanguages");
            MobileCarriers = Property<string>("MobileCarriers", "mobileCarriers");
            // DevicePreference is typed by InputDevicePreference, so its value type has a
            // different name from the property itself.
            DevicePreference = Property<InputDevicePreference>("DevicePreference", "devicePreference");
            DisapprovalReasonCodes = Property<string>("DisapprovalReasonCodes", "disapprovalReasonCodes");
            // DlDate and ReflectedDate are both DateTime?, so either date can be null
            // independently of the other.
            DlDate = Property<DateTime?>("DlDate", "dlDate");
            Shape = Property<EntityShape>("Shape", "shape");
            Status = Property<EntityStatus>("Status", "status");
            ReflectedDate = Property<DateTime?>("ReflectedDate", "reflectedDate");
            AppStore = Property<int?>("AppStore", "appStore");
            AppId = Property<string>("AppId", "appId");
            // DeleteFlag is a plain int and ErrorColumnInfo a plain long, so neither can be null.
            // This differs from Type and AppStore, which are int? and can.
            DeleteFlag = Property<int>("DeleteFlag", "deleteFlag");
            ErrorColumnInfo = Property<long>("ErrorColumnInfo", "errorColumnInfo");
            ErrorBit = Property<ErrorBit>("ErrorBit", "errorBit");
            // The four URL and parameter strings are registered beside the bool Advanced. Advanced
            // has no null value, while each string descriptor may hold null.
            AdvancedUrl = Property<string>("AdvancedUrl", "advancedUrl");
            AdvancedMobileUrl = Property<string>("AdvancedMobileUrl", "advancedMobileUrl");
            TrackingUrl = Property<string>("TrackingUrl", "trackingUrl");
            CustomParameters = Property<string>("CustomParameters", "customParameters");
            Advanced = Property<bool>("Advanced", "advanced");
            CampaignTrackId = Property<long?>("CampaignTrackId", null);
            AdGroupTrackId = Property<long?>("AdGroupTrackId", null);
            // Headline1 to Headline3, Description, Path1 and Path2 are registered as their own
            // descriptors. They sit beside the single Headline and the Description1/Description2
            // pair above, and both sets belong to this same kind.
            Headline1 = Property<string>("Headline1", "headline1");
            Headline2 = Property<string>("Headline2", "headline2");
            Headline3 = Property<string>("Headline3", "headline3");
            Description = Property<string>("Description", "description");
            Path1 = Property<string>("Path1", "path1");
            Path2 = Property<string>("Path2", "path2");
            LabelName = Property<string>("LabelName", null);
            // TrademarkStatus and InvalidedTrademarks are plain strings with their own keys. The
            // same two names appear, with the same keys, in AdGroupCriterionEntityType.
            TrademarkStatus = Property<string>("TrademarkStatus", "trademarkStatus");
            InvalidedTrademarks = Property<string>("InvalidedTrademarks", "invalidedTrademarks");
            // RasHeadline1 to RasHeadline15 are each registered directly before a matching
            // RasHeadlineLocationN of type int?. Every headline text therefore has its own
            // nullable int, which can be null whether or not the text is set.
            RasHeadline1 = Property<string>("RasHeadline1", "rasHeadline1");
            RasHeadlineLocation1 = Property<int?>("RasHeadlineLocation1", "rasHeadlineLocation1");
            RasHeadline2 = Property<string>("RasHeadline2", "rasHeadline2");
            RasHeadlineLocation2 = Property<int?>("RasHeadlineLocation2", "rasHeadlineLocation2");
            RasHeadline3 = Property<string>("RasHeadline3", "rasHeadline3");
            RasHeadlineLocation3 = Property<int?>("RasHeadlineLocation3", "rasHeadlineLocation3");
            RasHeadline4 = Property<string>("RasHeadline4", "rasHeadline4");
            RasHeadlineLocation4 = Property<int?>("RasHeadlineLocation4", "rasHeadlineLocation4");
            RasHeadline5 = Property<string>("RasHeadline5", "rasHeadline5");
            RasHeadlineLocation5 = Property<int?>("RasHeadlineLocation5", "rasHeadlineLocation5");
            RasHeadline6 = Property<string>("RasHeadline6", "rasHeadline6");
            RasHeadlineLocation6 = Property<int?>("RasHeadlineLocation6", "rasHeadlineLocation6");
            RasHeadline7 = Property<string>("RasHeadline7", "rasHeadline7");
            RasHeadlineLocation7 = Property<int?>("RasHeadlineLocation7", "rasHeadlineLocation7");
            RasHeadline8 = Property<string>("RasHeadline8", "rasHeadline8");
            RasHeadlineLocation8 = Property<int?>("RasHeadlineLocation8", "rasHeadlineLocation8");
            RasHeadline9 = Property<string>("RasHeadline9", "rasHeadline9");
            RasHeadlineLocation9 = Property<int?>("RasHeadlineLocation9", "rasHeadlineLocation9");
            RasHeadline10 = Property<string>("RasHeadline10", "rasHeadline10");
            RasHeadlineLocation10 = Property<int?>("RasHeadlineLocation10", "rasHeadlineLocation10");
            RasHeadline11 = Property<string>("RasHeadline11", "rasHeadline11");
            RasHeadlineLocation11 = Property<int?>("RasHeadlineLocation11", "rasHeadlineLocation11");
            RasHeadline12 = Property<string>("RasHeadline12", "rasHeadline12");
            RasHeadlineLocation12 = Property<int?>("RasHeadlineLocation12", "rasHeadlineLocation12");
            RasHeadline13 = Property<string>("RasHeadline13", "rasHeadline13");
            RasHeadlineLocation13 = Property<int?>("RasHeadlineLocation13", "rasHeadlineLocation13");
            RasHeadline14 = Property<string>("RasHeadline14", "rasHeadline14");
            RasHeadlineLocation14 = Property<int?>("RasHeadlineLocation14", "rasHeadlineLocation14");
            RasHeadline15 = Property<string>("RasHeadline15", "rasHeadline15");
            RasHeadlineLocation15 = Property<int?>("RasHeadlineLocation15", "rasHeadlineLocation15");
            // The description slots follow the same text-then-location pattern, with four pairs
            // instead of fifteen. Adding a slot means adding both Property calls here and both
            // matching get-only properties below.
            RasDescription1 = Property<string>("RasDescription1", "rasDescription1");
            RasDescriptionLocation1 = Property<int?>("RasDescriptionLocation1", "rasDescriptionLocation1");
            RasDescription2 = Property<string>("RasDescription2", "rasDescription2");
            RasDescriptionLocation2 = Property<int?>("RasDescriptionLocation2", "rasDescriptionLocation2");
            RasDescription3 = Property<string>("RasDescription3", "rasDescription3");
            RasDescriptionLocation3 = Property<int?>("RasDescriptionLocation3", "rasDescriptionLocation3");
            RasDescription4 = Property<string>("RasDescription4", "rasDescription4");
            RasDescriptionLocation4 = Property<int?>("RasDescriptionLocation4", "rasDescriptionLocation4");
            // These three assignments come after every Property call for a reason. A get-only auto
            // property holds its type's default until it is assigned in the constructor, so moving
            // these lines up would hand defaults to Pk, EntityId and ShapeProperty.
            Pk = Id;
            // EntityId takes AdId, not Id. The entity is identified by the ad id while Pk stays on
            // Id.
            EntityId = AdId;
            // ShapeProperty is pointed at this kind's own Shape descriptor. Every kind in these
            // files that has a Shape does the same, and AdGroupEntitiesStatusEntityType, which has
            // none, leaves it unset.
            ShapeProperty = Shape;
        }

        /// <summary>
        /// Assigned to Pk at the end of the constructor. Like every property in this class, it can
        /// only be set there.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// Plain long, so a value of this descriptor cannot be null. CampaignId and AdGroupId below
        /// are the same.
        /// </summary>
        public EntityPropertyInfo<long> CampaignId { get; }

        /// <summary>
        /// Registered with null as the second argument, as are AdGroupName, CampaignTrackId,
        /// AdGroupTrackId and LabelName.
        /// </summary>
        public EntityPropertyInfo<string> CampaignName { get; }

        public EntityPropertyInfo<long> AdGroupId { get; }

        public EntityPropertyInfo<string> AdGroupName { get; }

        /// <summary>
        /// Assigned to EntityId at the end of the constructor, so it is this kind's identity
        /// descriptor.
        /// </summary>
        public EntityPropertyInfo<long> AdId { get; }

        /// <summary>
        /// Nullable, unlike AdId above, so an ad's track id may be absent.
        /// </summary>
        public EntityPropertyInfo<long?> AdTrackId { get; }

        public EntityPropertyInfo<string> AdName { get; }

        public EntityPropertyInfo<UserStatus> UserStatus { get; }

        public EntityPropertyInfo<ApprovalStatus> ApprovalStatus { get; }

        /// <summary>
        /// int?, so any int or null fits. UserStatus and ApprovalStatus above are typed to named
        /// types instead.
        /// </summary>
        public EntityPropertyInfo<int?> Type { get; }

        public EntityPropertyInfo<string> Url { get; }

        public EntityPropertyInfo<string> DisplayUrl { get; }

        public EntityPropertyInfo<string> Headline { get; }

        public EntityPropertyInfo<string> Description1 { get; }

        public EntityPropertyInfo<string> Description2 { get; }

        public EntityPropertyInfo<string> MarkupLanguages { get; }

        public EntityPropertyInfo<string> MobileCarriers { get; }

        public EntityPropertyInfo<InputDevicePreference> DevicePreference { get; }

        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        public EntityPropertyInfo<DateTime?> DlDate { get; }

        /// <summary>
        /// Also assigned to ShapeProperty, so the base class can reach it without knowing this
        /// subclass.
        /// </summary>
        public EntityPropertyInfo<EntityShape> Shape { get; }

        public EntityPropertyInfo<EntityStatus> Status { get; }

        public EntityPropertyInfo<DateTime?> ReflectedDate { get; }

        public EntityPropertyInfo<int?> AppStore { get; }

        public EntityPropertyInfo<string> AppId { get; }

        /// <summary>
        /// Plain int with key deleteFlag. It cannot be null, unlike the int? descriptors such as
        /// AppStore.
        /// </summary>
        public EntityPropertyInfo<int> DeleteFlag { get; }

        public EntityPropertyInfo<long> ErrorColumnInfo { get; }

        public EntityPropertyInfo<ErrorBit> ErrorBit { get; }

        public EntityPropertyInfo<string> AdvancedUrl { get; }

        public EntityPropertyInfo<string> AdvancedMobileUrl { get; }

        public EntityPropertyInfo<string> TrackingUrl { get; }

        public EntityPropertyInfo<string> CustomParameters { get; }

        /// <summary>
        /// bool, so values are only true or false, with no null.
        /// </summary>
        public EntityPropertyInfo<bool> Advanced { get; }

        /// <summary>
        /// Registered with null as the second argument, like AdGroupTrackId below. AdTrackId above
        /// instead has the key adTrackId.
        /// </summary>
        public EntityPropertyInfo<long?> CampaignTrackId { get; }

        public EntityPropertyInfo<long?> AdGroupTrackId { get; }

        public EntityPropertyInfo<string> Headline1 { get; }

        public EntityPropertyInfo<string> Headline2 { get; }

        public EntityPropertyInfo<string> Headline3 { get; }

        public EntityPropertyInfo<string> Description { get; }

        public EntityPropertyInfo<string> Path1 { get; }

        public EntityPropertyInfo<string> Path2 { get; }

        /// <summary>
        /// Another descriptor registered with null as the second argument.
        /// </summary>
        public EntityPropertyInfo<string> LabelName { get; }

        public EntityPropertyInfo<string> TrademarkStatus { get; }

        public EntityPropertyInfo<string> InvalidedTrademarks { get; }

        /// <summary>
        /// First of fifteen headline slots. Each slot's text descriptor is followed by its location
        /// descriptor.
        /// </summary>
        public EntityPropertyInfo<string> RasHeadline1 { get; }

        /// <summary>
        /// int?, so a slot's location can be left null while its text is set, and the reverse.
        /// </summary>
        public EntityPropertyInfo<int?> RasHeadlineLocation1 { get; }

        public EntityPropertyInfo<string> RasHeadline2 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation2 { get; }

        public EntityPropertyInfo<string> RasHeadline3 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation3 { get; }

        public EntityPropertyInfo<string> RasHeadline4 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation4 { get; }

        public EntityPropertyInfo<string> RasHeadline5 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation5 { get; }

        public EntityPropertyInfo<string> RasHeadline6 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation6 { get; }

        public EntityPropertyInfo<string> RasHeadline7 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation7 { get; }

        public EntityPropertyInfo<string> RasHeadline8 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation8 { get; }

        public EntityPropertyInfo<string> RasHeadline9 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation9 { get; }

        public EntityPropertyInfo<string> RasHeadline10 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation10 { get; }

        public EntityPropertyInfo<string> RasHeadline11 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation11 { get; }

        public EntityPropertyInfo<string> RasHeadline12 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation12 { get; }

        public EntityPropertyInfo<string> RasHeadline13 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation13 { get; }

        public EntityPropertyInfo<string> RasHeadline14 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation14 { get; }

        /// <summary>
        /// Last headline slot. The four description slots follow in the same layout.
        /// </summary>
        public EntityPropertyInfo<string> RasHeadline15 { get; }

        public EntityPropertyInfo<int?> RasHeadlineLocation15 { get; }

        /// <summary>
        /// First of four description slots, paired with RasDescriptionLocation1 below.
        /// </summary>
        public EntityPropertyInfo<string> RasDescription1 { get; }

        public EntityPropertyInfo<int?> RasDescriptionLocation1 { get; }

        public EntityPropertyInfo<string> RasDescription2 { get; }

        public EntityPropertyInfo<int?> RasDescriptionLocation2 { get; }

        public EntityPropertyInfo<string> RasDescription3 { get; }

        public EntityPropertyInfo<int?> RasDescriptionLocation3 { get; }

        public EntityPropertyInfo<string> RasDescription4 { get; }

        /// <summary>
        /// Last descriptor of the kind. A new one must be declared here and also assigned in the
        /// constructor, because get-only properties can only be set there.
        /// </summary>
        public EntityPropertyInfo<int?> RasDescriptionLocation4 { get; }
    }
}
