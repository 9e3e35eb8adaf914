/*
 * Converts color code text into System.Drawing or WPF colors, and formats a drawing color as a
 * "#RRGGBB" string. The drawing path checks the text with one shared converter before converting
 * it. The media path first asks the editor service for a half-width form of the code, which it may
 * write back into colorCode through the ref argument, and then parses that with the WPF
 * ColorConverter. Both Try methods set the out color to its default value and return false when
 * the text is null, empty or rejected.
 */
using System.Windows.Media;
using CampaignEditor.Models;

namespace CampaignEditor.UI.Common
{
    public class ColorCommon
    {
        /// <summary>
        /// One converter instance serves every call to TryGetDrawingColor.
        /// </summary>
        private static readonly System.Drawing.ColorConverter DrawingColorConverter = new System.Drawing.ColorConverter();

        public static bool IsAvailMediaColor(string colorCode)
        {
            // Discards the parsed color and keeps only whether TryGetMediaColor succeeded.
            return TryGetMediaColor(colorCode, out _);
        }

        public static bool TryGetDrawingColor(string colorCode, out System.Drawing.Color color)
        {
            color = default(System.Drawing.Color);

            // IsValid is checked first, so ConvertFromString only sees text the converter has
            // already accepted.
            if (string.IsNullOrEmpty(colorCode) || !DrawingColorConverter.IsValid(colorCode))
            {
                return false;
            }

            var obj = DrawingColorConverter.ConvertFromString(colorCode);
            if (obj == null)
            {
                return false;
            }

            color = (System.Drawing.Color)obj;
            return true;
        }

        public static bool TryGetMediaColor(string colorCode, out Color color)
        {
            color = default(Color);

            // The half-width check can replace colorCode, so the WPF parser below receives the
            // rewritten text rather than the caller's original.
            if (string.IsNullOrEmpty(colorCode) || !ApplicationService.Editor.TryGetHalfWidthColorCode(colorCode, ref colorCode))
            {
                return false;
            }

            var obj = ColorConverter.ConvertFromString(colorCode);
            if (obj == null)
            {
                return false;
            }

            color = (Color)obj;
            return true;
        }

        public static string ConvertDrawingToMediaColorString(System.Drawing.Color color)
        {
            var mediaColor = Color.FromArgb(color.A, color.R, color.G, color.B);
            // Alpha is dropped and each channel becomes two uppercase hex digits; for example
            // A=128, R=255, G=0, B=10 gives "#FF000A".
            return "#" + ByteTo16String(mediaColor.R) + ByteTo16String(mediaColor.G) + ByteTo16String(mediaColor.B);
        }

        private static string ByteTo16String(byte value)
        {
            return $"{value:X2}";
        }
    }
}
