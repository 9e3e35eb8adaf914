using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using CampaignEditor.Models;

namespace CampaignEditor.App
{
    /// <summary>
    /// The program's editor: the account from the command line, no selection on the main screen,
    /// and the length counts and colour codes the controls ask for.
    /// </summary>
    public class CampaignEditorService : ICampaignEditor
    {
        private static readonly Regex ColorCodeRegex = new Regex("^#([0-9A-Fa-f]{3,4}|[0-9A-Fa-f]{6}|[0-9A-Fa-f]{8})$");

        public CampaignEditorService(long currentAccountId)
        {
            CurrentAccountId = currentAccountId;
        }

        public long CurrentAccountId { get; }

        public string Caption => "Campaign editor";

        public long GetCampaignIdSelectedByMain()
        {
            return 0;
        }

        public long GetAdGroupIdSelectedByMain()
        {
            return 0;
        }

        /// <summary>
        /// Full-width ASCII (U+FF01..U+FF5E) becomes half-width; the result must be "#" and 3, 4, 6
        /// or 8 hex digits.
        /// </summary>
        public bool TryGetHalfWidthColorCode(string colorCode, ref string halfWidthColorCode)
        {
            var text = new string(colorCode.Select(c => c >= '\uFF01' && c <= '\uFF5E' ? (char)(c - 0xFEE0) : c).ToArray());
            if (!ColorCodeRegex.IsMatch(text))
            {
                return false;
            }

            halfWidthColorCode = text;
            return true;
        }

        /// <summary>
        /// ASCII and half-width katakana count 1, every other character 2.
        /// </summary>
        public int GetByte2(string text)
        {
            return text.Sum(c => c <= '\u007E' || (c >= '\uFF61' && c <= '\uFF9F') ? 1 : 2);
        }

        /// <summary>
        /// The UTF-8 byte count: ASCII 1, Japanese characters 3.
        /// </summary>
        public int GetByte3(string text)
        {
            return Encoding.UTF8.GetByteCount(text);
        }

        public int GetByte2ForRas(string text)
        {
            return GetByte2(text);
        }

        public int GetByte2ForPath(string text)
        {
            return GetByte2(text);
        }
    }
}
