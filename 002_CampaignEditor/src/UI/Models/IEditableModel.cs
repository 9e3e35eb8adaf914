using System.ComponentModel;
using CampaignEditor.UI.Controls;

namespace CampaignEditor.UI.Models
{
    /// <summary>
    /// 編集可能なモデルのインターフェース
    /// </summary>
    public interface IEditableModel : INotifyPropertyChanged
    {
        /// <summary>
        /// モデルの種類
        /// </summary>
        EntityType EntityType { get; }

        /// <summary>
        /// プロパティがあるかどうか
        /// </summary>
        /// <param name="propertyName">プロパティ</param>
        /// <returns>プロパティがあるかどうか</returns>
        bool HasProperty(string propertyName);

        /// <summary>
        /// プロパティに値を設定する
        /// </summary>
        /// <param name="propertyName">プロパティ</param>
        /// <param name="value">値</param>
        /// <returns>作用があったかどうか</returns>
        bool SetValue(string propertyName, object value);

        /// <summary>
        /// プロパティから値を取得する
        /// </summary>
        /// <param name="propertyName">プロパティ</param>
        /// <returns>値</returns>
        object GetValue(string propertyName);

        /// <summary>
        /// プロパティを初期値に戻す
        /// </summary>
        /// <param name="propertyName">プロパティ</param>
        void ClearValue(string propertyName);

        /// <summary>
        /// エンティティの変化があったときに通知するイベント
        /// </summary>
        event EntityChangedEventHandler EntityChanged;
    }
}
