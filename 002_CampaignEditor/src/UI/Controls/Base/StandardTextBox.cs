using System.Windows.Controls;

namespace CampaignEditor.UI.Controls.Base
{
    /// <summary>
    /// 条件値入力用の標準テキストボックス
    /// </summary>
    public class StandardTextBox : TextBox
    {
    }
}
