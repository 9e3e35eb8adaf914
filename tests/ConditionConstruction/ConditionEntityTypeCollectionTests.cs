/*
 * Checks the condition-builder catalogue of entity types. It verifies the order and logical names
 * of the masters, the total field count and how many fields carry no entity property, and one
 * sample field with its display name and target entities. For every master, it also checks that
 * field lookup keys are non-empty and unique and that every target name refers to a master in the
 * catalogue. A second test checks that each field's condition kind offers display choices and that
 * bid-multiplier fields are decimal.
 */
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Common;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using Xunit;

namespace CampaignEditor.Tests.ConditionConstruction
{
    public class ConditionEntityTypeCollectionTests
    {
        /// <summary>
        /// Expected logical names of the catalogue's masters, in catalogue order; also used as the
        /// set that every field's target names must fall within.
        /// </summary>
        private static readonly string[] MasterNames =
        {
            "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "CampaignSharedSet",
            "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "FeedItemStructuredSnippet", "GeoTarget",
            "DayOfTheWeekTimeZone", "RetargetingListAssociations", "PageFeedTarget", "SharedQuickLink", "SharedPhoneNumber",
            "SharedCallout", "SharedStructuredSnippet", "RetargetingList", "BiddingStrategy", "AccountShared",
            "SharedCriterion", "SharedPageFeed", "SharedLabel",
        };

        [Fact]
        public void CatalogueOffersTheEntityTypesInOrderWithNamedFieldsAndTheirTargets()
        {
            var catalogue = ConditionEntityTypeCollection.Instance;

            Assert.Equal(MasterNames, catalogue.Collection.Select(m => m.LogicalName));
            Assert.Same(catalogue.AdGroup, catalogue.Collection[1]);
            // Total field count across all masters; adding or removing a field on any master
            // changes this number.
            Assert.Equal(389, catalogue.Collection.Sum(m => m.Properties.Count()));
            // Only From, To and the two RulesConbinations fields are passed no entity property.
            Assert.Equal(4, catalogue.Collection.SelectMany(m => m.Properties).Count(p => p.EntityPropertyInfo == null));
            Assert.Equal("Ad group ad", catalogue.AdGroupAd.GroupName);
            Assert.Equal("Ad group ad", catalogue.AdGroupAd.EntityName);
            Assert.Equal(new[] { "AdGroupAd" }, catalogue.AdGroupAd.SearchEntityGroup);

            var field = catalogue.AdGroup.Campaign_CampaignName;
            Assert.Equal("Campaign name", field.DisplayName);
            Assert.Equal("CampaignName", field.EntityPropertyInfo.Name);
            Assert.Equal("AdGroup_CampaignName", catalogue.AdGroup.LogicalNameCampaignName);
            Assert.Equal(
                new[] { "Campaign", "AdGroup", "AdGroupAd", "AdGroupCriterion", "CampaignCriterion", "FeedItemQuickLink", "FeedItemPhoneNumber", "FeedItemCallout", "GeoTarget", "DayOfTheWeekTimeZone", "RetargetingListAssociations", "CampaignSharedSet", "FeedItemStructuredSnippet", "PageFeedTarget" },
                field.TargetEntityNames);

            // The builder finds a field by its display name with spaces dropped and case ignored, and
            // matches target names against the entity names exactly.
            foreach (var master in catalogue.Collection)
            {
                // Rebuilds the lookup key the way the builder does: "Campaign name" becomes
                // "campaignname", so two display names differing only in spacing or case give the
                // same key and fail the distinct check below.
                var keys = master.Properties.Select(p => p.DisplayName.Replace(" ", "").ToLowerInvariant()).ToList();
                Assert.DoesNotContain(keys, string.IsNullOrEmpty);
                Assert.Equal(keys.Count, keys.Distinct().Count());
                foreach (var property in master.Properties)
                {
                    Assert.Equal(master.LogicalName, property.ParentName);
                    // Each field must list its own master among its targets, so a condition on it
                    // can apply to the entity it belongs to.
                    Assert.Contains(master.LogicalName, property.TargetEntityNames);
                    Assert.All(property.TargetEntityNames, n => Assert.Contains(n, MasterNames));
                }
            }
        }

        [Fact]
        public void EveryFieldHasAConditionKindTheBuilderKnowsAndBidMultipliersAreDecimal()
        {
            var properties = ConditionEntityTypeCollection.Instance.Collection.SelectMany(m => m.Properties).ToList();

            // Every condition kind must return at least one display choice, otherwise the builder
            // has nothing to offer for that field.
            Assert.All(properties, p => Assert.NotEmpty(p.GroupType.GetDisplayCollection()));
            // Fields are picked by logical name suffix, so any field whose name ends in
            // BidMultiplier must use the Decimal kind.
            Assert.All(properties.Where(p => p.LogicalName.EndsWith("BidMultiplier")), p => Assert.Equal(SearchConditionGroupType.Decimal, p.GroupType));
        }
    }
}
