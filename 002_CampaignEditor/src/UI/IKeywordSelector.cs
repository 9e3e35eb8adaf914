/*
 * Starts keyword selection for the given keywords near a placement element, then passes the chosen
 * text and option to the callback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI
{
    /// <summary>
    /// キーワードセレクトUIのインターフェース
    /// </summary>
    public interface IKeywordSelector
    {
        void Start(IEnumerable<KeywordSelection> tagetKeywordSelections, UIElement placementTarget, Action<string, TextSetOption> selectAction);
    }
}
