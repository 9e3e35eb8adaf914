namespace CampaignEditor.UI.Components.ConditionConstruction.Types
{
    /// <summary>
    /// 検索条件のオペレーター定義enum
    /// </summary>
    public enum SearchConditionType
    {
        /// <summary>
        /// =
        /// //条件式のみ
        /// </summary>
        [TypeDisplay("次と等しい", "=", "{0} =", true)]
        Equal,

        /// <summary>
        /// >=
        /// </summary>
        [TypeDisplay("以上", ">=", "{0} >=", true)]
        GreaterThanEqual,

        /// <summary>
        /// >
        /// </summary>
        [TypeDisplay("上回る", ">", "{0} >", true)]
        GreaterThan,

        /// <summary>
        /// <=
        /// </summary>
        [TypeDisplay("以下", "<=", "{0} <=", true)]
        LessThanEqual,

        /// <summary>
        /// <
        /// </summary>
        [TypeDisplay("未満", "<", "{0} <", true)]
        LessThan,

        /// <summary>
        /// :
        /// //条件式のみ
        /// </summary>
        [TypeDisplay("いずれかを含む", ":", "{0} :", true)]
        ContainsPart,

        /// <summary>
        /// :=
        /// </summary>
        [TypeDisplay("全語句のいずれかを含む", ":=", "{0} :=", true)]
        ContainsAll,

        /// <summary>
        /// -:
        /// </summary>
        [TypeDisplay("いずれも含まない", "-:", "-{0} :", true)]
        NotContains,

        /// <summary>
        /// -=
        /// //条件式のみ
        /// </summary>
        [TypeDisplay("次と等しくない", "-=", "-{0} =", true)]
        NotEqual,

        /// <summary>
        /// = ""
        /// </summary>
        [TypeDisplay("空である", "= \"\"", "{0} = \"\"", false)]
        Empty,

        /// <summary>
        /// -= ""
        /// </summary>
        [TypeDisplay("空ではない", "-= \"\"", "-{0} = \"\"", false)]
        NotEmpty,

        /// <summary>
        /// ^
        /// </summary>
        [TypeDisplay("最上位にある（順位）", "^", "{0} ^", true)]
        InTheTopByRank,

        /// <summary>
        /// ^%
        /// </summary>
        [TypeDisplay("最上位にある（割合）", "^%", "{0} ^%", true)]
        InTheTopByPercent,

        /// <summary>
        /// ~
        /// </summary>
        [TypeDisplay("最下位にある（順位）", "~", "{0} ~", true)]
        InTheBottomByRank,

        /// <summary>
        /// ~%
        /// </summary>
        [TypeDisplay("最下位にある（割合）", "~%", "{0} ~%", true)]
        InTheBottomByPercent
    }
}
