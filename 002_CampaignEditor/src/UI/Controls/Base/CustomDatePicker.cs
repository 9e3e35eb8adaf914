using System.Windows.Controls;

namespace CampaignEditor.UI.Controls.Base
{
    /// <summary>
    /// 日付入力。テンプレートの入力欄は InvalidImeTextBox
    /// </summary>
    public class CustomDatePicker : DatePicker
    {
    }
}
