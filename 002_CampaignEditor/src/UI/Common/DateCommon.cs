/*
 * Builds and parses the date text typed into date inputs. Text may hold only digits, '/' and '-'.
 * At most 8 digits may remain once separators are removed. Parsing is passed to DateFormatHelper,
 * and GetDateTime falls back to today when parsing fails. GetAutoCompleteDate expands short
 * numeric input with the year, month or day of a default date, and the pieces come from the
 * zero-padding helpers.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using CampaignEditor.Base;

namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// 日付形式の文字列に関する機能を持つクラス
    /// </summary>
    public static class DateCommon
    {
        /// <summary>
        /// Matches only when the whole text is digits, '/' or '-'; any other character rejects it.
        /// </summary>
        public static readonly Regex IntergerRegex = new Regex("^[0-9/-]+$");

        public static string GetYearText(int year)
        {
            return year.ToString();
        }

        public static string GetMonthText(int month)
        {
            // Pads to two digits, so 3 becomes "03" and the pieces join into a fixed-width
            // yyyyMMdd-style string.
            return month.ToString("00");
        }

        public static string GetDayText(int day)
        {
            return day.ToString("00");
        }

        public static string GetMonthDayText(int monthDay)
        {
            // Four digits hold month and day together, so 315 becomes "0315".
            return monthDay.ToString("0000");
        }

        /// <summary>
        /// 文字列を日付に変換する。変換できない場合は今日の日付を返す。
        /// </summary>
        /// <returns>日付</returns>
        public static DateTime GetDateTime(string date)
        {
            // An unparsable or empty string yields DateTime.Today instead of null.
            return date.ToNullableDateTime() ?? DateTime.Today;
        }

        public static DateTime? ToNullableDateTime(this string date)
        {
            if (string.IsNullOrWhiteSpace(date))
            {
                return null;
            }

            if (!IntergerRegex.IsMatch(date))
            {
                return null;
            }

            return DateFormatHelper.TryParseMultiFormat(date);
        }

        public static string ToShortDateString(this string text)
        {
            // NG入力ならそのまま
            if (!InputValidation(string.Empty, text, 0))
            {
                return text;
            }

            return text?.ToNullableDateTime()?.ToShortDateString() ?? text;
        }

        public static string ReplaceSeparatorToEmpty(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return text;
            }

            // Each separator in AvailSeparators is removed in turn, leaving only digits for the
            // length count.
            return DateFormatHelper.AvailSeparators.Aggregate(text, (current, separator) => current.Replace(separator, string.Empty));
        }

        public static bool InputValidation(string baseText, string addedText, int? selectionLength)
        {
            // 空文字列は許可する
            if (string.IsNullOrWhiteSpace(addedText))
            {
                return true;
            }

            // 有効な文字列かどうかチェック
            if (!IntergerRegex.IsMatch(addedText))
            {
                return false;
            }

            // 更新後文字数チェック
            if (ReplaceSeparatorToEmpty((baseText ?? string.Empty) + addedText).Length - selectionLength.GetValueOrDefault() > 8)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null only when newText is not an integer; otherwise the result comes from
        /// GetDateTime, so an impossible date becomes today.
        /// </summary>
        public static DateTime? GetAutoCompleteDate(string baseText, string newText, DateTime defaultDate, DateTime minimumDate, DateTime maximumDate)
        {
            // 日付として不正なので何もしない
            if (!int.TryParse(newText, out var newParameter))
            {
                return null;
            }

            // 表示されている年と月を使用
            if (newText.Length <= 2)
            {
                // One or two digits are read as a day in defaultDate's year and month; "5" becomes
                // that year, that month and "05".
                return GetDateTime(GetYearText(defaultDate.Year) + GetMonthText(defaultDate.Month) + GetDayText(newParameter));
            }
            else if (newText.Length <= 4)
            {
                // 年最小値～年最大値の範囲なら年として解釈
                if (newParameter >= minimumDate.Year && maximumDate.Year >= newParameter)
                {
                    // A number between the minimum and maximum years replaces only the year.
                    return GetDateTime(GetYearText(newParameter) + GetMonthText(defaultDate.Month) + GetDayText(defaultDate.Day));
                }
                else
                {
                    // 表示されている年を使用
                    return GetDateTime(GetYearText(defaultDate.Year) + GetMonthDayText(newParameter));
                }
            }
            else
            {
                // Five or more digits ignore newText and parse baseText instead.
                return GetDateTime(baseText);
            }
        }
    }
}
