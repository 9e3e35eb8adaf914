/*
 * Base of the condition item appearance presets: it holds an item's background brush, text brush
 * and tooltip text. Each setter goes through MVVM Light's Set, which raises a change notification
 * only when the value actually differs.
 */
using System.Windows.Media;
using GalaSoft.MvvmLight;

namespace CampaignEditor.UI.Components.ConditionConstruction.ViewModels.ConditionItemParams
{
    public class ConditionItemParamsBase : ViewModelBase,IConditionItemParams
    {

        private Brush _backGroundColor;

        public Brush BackGroundColor
        {
            get { return _backGroundColor; }
            set { Set(ref _backGroundColor, value); }
        }

        private Brush _foreGroundColor;

        public Brush ForeGroundColor
        {
            get { return _foreGroundColor; }
            set { Set(ref _foreGroundColor,value);}
        }

        private string _toolTipText;

        public string ToolTipText
        {
            get { return _toolTipText; }
            set { Set(ref _toolTipText,value); }

        }
    }
}
