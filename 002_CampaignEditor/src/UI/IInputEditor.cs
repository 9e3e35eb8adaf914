/*
 * Contract for editors that accept text, either plain, with a TextSetOption, or through a keyword
 * selector that supplies it; the keyword selections argument may be left null.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI
{
    /// <summary>
    /// 入力エディタのインターフェース
    /// </summary>
    public interface IInputEditor
    {
        /// <summary>
        /// 指定されたテキストを挿入位置または選択範囲に設定する
        /// </summary>
        /// <param name="text">設定するテキスト</param>
        void SetText(string text);

        void SetText(string text, TextSetOption option);

        void SetText(IKeywordSelector selector, IEnumerable<KeywordSelection> targetKeywordSelections = null);
    }
}
