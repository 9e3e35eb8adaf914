/*
 * Base holding the list of masters. Only subclasses can set it, and it is null until they do.
 */
using System.Collections.Generic;

namespace CampaignEditor.UI.Controls.ConditionConstruction.Common
{
    /// <summary>
    /// 条件構成に用いるマスターの一覧の基底クラスです。
    /// </summary>
    public abstract class ConditionEntityTypeCollectionBase
    {
        public IReadOnlyList<ConditionConstructionMaster> Collection { get; protected set; }
    }
}
