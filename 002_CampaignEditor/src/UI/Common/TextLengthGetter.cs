/*
 * Measures a string's length under a LengthCountType rule. Normal counts characters, and each
 * byte-style count is delegated to the editor service, which is fetched from ApplicationService on
 * first use and cached.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models;

namespace CampaignEditor.UI.Common
{
    public class TextLengthGetter
    {
        private ICampaignEditor _editor;
        /// <summary>
        /// Lazy lookup, so ApplicationService.Editor is read only when a byte count is first
        /// needed.
        /// </summary>
        private ICampaignEditor Editor => this._editor ?? (this._editor = ApplicationService.Editor);

        public int Get(string parameter, LengthCountType lengthCountType)
        {
            if (parameter == null)
            {
                // Null text measures as 0 under every rule.
                return 0;
            }

            switch (lengthCountType)
            {
                case LengthCountType.Normal:
                    return parameter.Length;
                case LengthCountType.Byte2:
                    return this.Editor.GetByte2(parameter);
                case LengthCountType.Byte3:
                    return this.Editor.GetByte3(parameter);
                case LengthCountType.Byte2ForRas:
                    return this.Editor.GetByte2ForRas(parameter);
                case LengthCountType.Byte2ForPath:
                    return this.Editor.GetByte2ForPath(parameter);
                default:
                    // Enum values without a case also give 0.
                    return 0;
            }
        }
    }
}
