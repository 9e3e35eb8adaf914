/*
 * Exposes an input area width, and through INotifyPropertyChanged lets listeners watch it for
 * changes.
 */
using System.ComponentModel;

namespace CampaignEditor.UI.Controls.Base
{
    /// <summary>
    /// 入力エリア{@link InputAreaWidth}依存の処理を持つコントロールのインターフェース
    /// </summary>
    public interface IHasInputArea : INotifyPropertyChanged
    {
        double InputAreaWidth { get; }
    }
}
