/*
 * Defines the searchable fields of a bidding-strategy entity for the condition-construction UI by
 * building nine ConditionConstructionProperty objects in the constructor. Each object is kept
 * twice: in its own get-only property, and in an array that is finally handed to the base class
 * through Properties. Each property gets a key string, a deferred display-name lambda, a column
 * from the EntityTypeCollection singleton, a SearchConditionGroupType, two flags, the master name,
 * a list of entity names and a deferred custom-target lambda. The LogicalName* properties combine
 * the base LogicalName with each property's LogicalName, joined by an underscore, so they depend
 * on the constructor having run first.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.UI.Components.ConditionConstruction.Types;
using CampaignEditor.UI.Controls.ConditionConstruction.Common;
using CampaignEditor.UI.Controls.ConditionConstruction.Resources;
using System;


namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// BiddingStrategy条件エンティティタイプ。
    /// </summary>
    public class BiddingStrategyConditionEntityType : ConditionConstructionMaster
    {
        /// <summary>
        /// インスタンスを生成する。
        /// </summary>
        /// <param name="masterName">エンティティ名。</param>
        /// <param name="getGroupName">グループ名取得関数。</param>
        /// <param name="getEntityName">エンティティ名取得関数。</param>
        /// <param name="searchEntityGroup">検索エンティティグループ。</param>
        internal BiddingStrategyConditionEntityType(string masterName, Func<string> getGroupName, Func<string> getEntityName, string[] searchEntityGroup)
            : base(masterName, getGroupName, getEntityName, searchEntityGroup)
        {
            // The array length must equal the number of assignments below. A slot left unassigned
            // stays null inside Properties, and writing past index 8 throws
            // IndexOutOfRangeException. When adding a field, raise this size, add a get-only
            // property, and give it the next index. The index order here is the order in which
            // Properties lists the fields, so inserting in the middle shifts every later index.
            ConditionConstructionProperty[] conditionParameters = new ConditionConstructionProperty[9];
            // The chained assignment stores one instance both in the array slot and in the
            // get-only property, so later edits through either path affect the same object. The
            // display-name and custom-target lambdas read ConditionConstructionPropertyNames each
            // time they are invoked, not once here. The column, by contrast, is read from
            // EntityTypeCollection.Instance at construction. This text field names Campaign,
            // AdGroup and BiddingStrategy in its entity list. Every one of the nine calls passes
            // the same flag pair, true then false, together with masterName.
            conditionParameters[0] = BiddingStrategy_BiddingStrategyName = new ConditionConstructionProperty(
                                                                                                                 "BiddingStrategyName"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BiddingStrategyName; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.BiddingStrategyName
                                                                                                               , SearchConditionGroupType.Text
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "Campaign", "AdGroup", "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BiddingStrategyName_CustomTargetEntityNames; } 
                                                                                                           );

            // The strategy type uses the Enum group type rather than Text. Unlike the name field
            // above, its entity list holds only "BiddingStrategy". The resource key follows the
            // same pattern as the others, the field name plus a _CustomTargetEntityNames suffix.
            // Any change to the key string must be matched by the resource member names, or the
            // lambdas will not compile.
            conditionParameters[1] = BiddingStrategy_BiddingStrategyType = new ConditionConstructionProperty(
                                                                                                                 "BiddingStrategyType"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BiddingStrategyType; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.BiddingStrategyType
                                                                                                               , SearchConditionGroupType.Enum
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BiddingStrategyType_CustomTargetEntityNames; } 
                                                                                                           );

            // The ceiling is the first of five Decimal-typed fields in this constructor. Its
            // entity list is Campaign plus BiddingStrategy and leaves out AdGroup. Because the
            // lists differ from field to field, copying one block to create a new field also
            // copies its list. Check each list on its own instead of assuming that fields with a
            // similar shape share one.
            conditionParameters[2] = BiddingStrategy_BidCeiling = new ConditionConstructionProperty(
                                                                                                                 "BidCeiling"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BidCeiling; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.BidCeiling
                                                                                                               , SearchConditionGroupType.Decimal
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "Campaign", "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BidCeiling_CustomTargetEntityNames; } 
                                                                                                           );

            // The floor shares the Decimal group type with the ceiling, but its entity list holds
            // only "BiddingStrategy". So the two bid-limit fields do not carry identical lists
            // even though they sit next to each other. Any code that reads the list through the
            // property will see that difference as it stands. Keep it in mind when reordering or
            // merging these entries.
            conditionParameters[3] = BiddingStrategy_BidFloor = new ConditionConstructionProperty(
                                                                                                                 "BidFloor"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BidFloor; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.BidFloor
                                                                                                               , SearchConditionGroupType.Decimal
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BidFloor_CustomTargetEntityNames; } 
                                                                                                           );

            // The target CPA is Decimal and carries the full three-name list, Campaign, AdGroup
            // and BiddingStrategy, the same as the name and ID fields. Its display text and
            // custom-target names both come from the BiddingStrategy_TargetCpa keys. Renaming the
            // property therefore also requires renaming both resource members that are referenced
            // inside the lambdas.
            conditionParameters[4] = BiddingStrategy_TargetCpa = new ConditionConstructionProperty(
                                                                                                                 "TargetCpa"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_TargetCpa; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.TargetCpa
                                                                                                               , SearchConditionGroupType.Decimal
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "Campaign", "AdGroup", "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_TargetCpa_CustomTargetEntityNames; } 
                                                                                                           );

            // The target ROAS matches the target CPA entry in every argument except its key
            // string, its resource keys and its column. Both are Decimal fields with the same
            // three-name entity list and the same flag pair. Its index, 5, places it directly
            // after the CPA field in Properties.
            conditionParameters[5] = BiddingStrategy_TargetRoas = new ConditionConstructionProperty(
                                                                                                                 "TargetRoas"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_TargetRoas; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.TargetRoas
                                                                                                               , SearchConditionGroupType.Decimal
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "Campaign", "AdGroup", "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_TargetRoas_CustomTargetEntityNames; } 
                                                                                                           );

            // The impression-share location is the second Enum field, after the strategy type, and
            // its entity list is Campaign plus BiddingStrategy. It is stored at index 6, directly
            // before the numeric impression-share field at index 7. Keep that ordering in mind if
            // anything pairs the two fields by their position in Properties.
            conditionParameters[6] = BiddingStrategy_TargetImpressionShareLocation = new ConditionConstructionProperty(
                                                                                                                 "TargetImpressionShareLocation"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_TargetImpressionShareLocation; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.TargetImpressionShareLocation
                                                                                                               , SearchConditionGroupType.Enum
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "Campaign", "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_TargetImpressionShareLocation_CustomTargetEntityNames; } 
                                                                                                           );

            // The impression share itself is Decimal and uses the same two-name list as the
            // location field above it. Its column is taken from
            // EntityTypeCollection.Instance.BiddingStrategy.TargetImpressionShare, which is read
            // once at construction like the others. Replacing the collection instance later
            // therefore does not change the column already held by this field.
            conditionParameters[7] = BiddingStrategy_TargetImpressionShare = new ConditionConstructionProperty(
                                                                                                                 "TargetImpressionShare"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_TargetImpressionShare; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.TargetImpressionShare
                                                                                                               , SearchConditionGroupType.Decimal
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "Campaign", "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_TargetImpressionShare_CustomTargetEntityNames; } 
                                                                                                           );

            // The ID is the only field here that uses the Id group type, and it fills the last
            // slot, index 8. Any new field must therefore go at index 9 with a larger array, or be
            // placed by shifting this one. Its entity list covers Campaign, AdGroup and
            // BiddingStrategy, the same three names as the name field.
            conditionParameters[8] = BiddingStrategy_BiddingStrategyId = new ConditionConstructionProperty(
                                                                                                                 "BiddingStrategyId"
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BiddingStrategyId; }
                                                                                                               , EntityTypeCollection.Instance.BiddingStrategy.BiddingStrategyId
                                                                                                               , SearchConditionGroupType.Id
                                                                                                               , true
                                                                                                               , false
                                                                                                               , masterName
                                                                                                               , new string[] { "Campaign", "AdGroup", "BiddingStrategy" }
                                                                                                               , () => { return ConditionConstructionPropertyNames.BiddingStrategy_BiddingStrategyId_CustomTargetEntityNames; } 
                                                                                                           );



            // Properties is assigned only after all nine slots are filled, so the base class
            // receives a complete array. The same array reference is stored, and no copy is made
            // here. Each LogicalName* property builds its string on every access, for example a
            // base LogicalName "A" and a property LogicalName "B" give "A_B". Those getters
            // dereference the get-only properties, which can only be set in this constructor.
            Properties = conditionParameters;
        }

        /// <summary>
        /// 入札戦略名プロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_BiddingStrategyName { get; }

        /// <summary>
        /// 入札戦略の種類プロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_BiddingStrategyType { get; }

        /// <summary>
        /// 上限額プロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_BidCeiling { get; }

        /// <summary>
        /// 下限額プロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_BidFloor { get; }

        /// <summary>
        /// 目標コンバージョン単価プロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_TargetCpa { get; }

        /// <summary>
        /// 広告費用対効果プロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_TargetRoas { get; }

        /// <summary>
        /// 目標掲載場所プロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_TargetImpressionShareLocation { get; }

        /// <summary>
        /// インプレッション シェアプロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_TargetImpressionShare { get; }

        /// <summary>
        /// 入札戦略 IDプロパティ。
        /// </summary>
        public ConditionConstructionProperty BiddingStrategy_BiddingStrategyId { get; }




        /// <summary>
        /// 論理名入札戦略名。
        /// </summary>
        public string LogicalNameBiddingStrategyName => LogicalName + "_" + BiddingStrategy_BiddingStrategyName.LogicalName;

        /// <summary>
        /// 論理名入札戦略の種類。
        /// </summary>
        public string LogicalNameBiddingStrategyType => LogicalName + "_" + BiddingStrategy_BiddingStrategyType.LogicalName;

        /// <summary>
        /// 論理名上限額。
        /// </summary>
        public string LogicalNameBidCeiling => LogicalName + "_" + BiddingStrategy_BidCeiling.LogicalName;

        /// <summary>
        /// 論理名下限額。
        /// </summary>
        public string LogicalNameBidFloor => LogicalName + "_" + BiddingStrategy_BidFloor.LogicalName;

        /// <summary>
        /// 論理名目標コンバージョン単価。
        /// </summary>
        public string LogicalNameTargetCpa => LogicalName + "_" + BiddingStrategy_TargetCpa.LogicalName;

        /// <summary>
        /// 論理名広告費用対効果。
        /// </summary>
        public string LogicalNameTargetRoas => LogicalName + "_" + BiddingStrategy_TargetRoas.LogicalName;

        /// <summary>
        /// 論理名目標掲載場所。
        /// </summary>
        public string LogicalNameTargetImpressionShareLocation => LogicalName + "_" + BiddingStrategy_TargetImpressionShareLocation.LogicalName;

        /// <summary>
        /// 論理名インプレッション シェア。
        /// </summary>
        public string LogicalNameTargetImpressionShare => LogicalName + "_" + BiddingStrategy_TargetImpressionShare.LogicalName;

        /// <summary>
        /// 論理名入札戦略 ID。
        /// </summary>
        public string LogicalNameBiddingStrategyId => LogicalName + "_" + BiddingStrategy_BiddingStrategyId.LogicalName;

    }
}
