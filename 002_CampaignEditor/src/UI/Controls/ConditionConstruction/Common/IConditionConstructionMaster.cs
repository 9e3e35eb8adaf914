using System.Collections.Generic;

using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.Controls.ConditionConstruction.Common
{
    /// <summary>
    /// 条件構成に用いるマスターのインターフェイスです。
    /// </summary>
    public interface IConditionConstructionMaster
    {
        /// <summary>
        /// プロパティを取得します。
        /// </summary>
        IEnumerable<ConditionConstructionProperty> Properties { get; }
    }
}
