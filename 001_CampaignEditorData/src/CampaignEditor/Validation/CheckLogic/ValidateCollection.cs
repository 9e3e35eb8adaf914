/*
 * Provides the predicate helpers that the validation rules call; the error checks return true when
 * the value is in error. The whitespace, control-character, range and unit checks return false for
 * null or absent values, which leaves those cases to the separate required-value check.
 * MaxLengthByBiteFullWidth3Chars is the exception: it returns true when the value is within the
 * limit. Apart from the whitespace set and one compiled regular expression shared across calls,
 * the class holds no state.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace CampaignEditor.Validation.CheckLogic
{
    /// <summary>
    /// 検証用メソッド群
    /// </summary>
    internal static class ValidateCollection
    {
        /// <summary>
        /// 空白の集合
        /// </summary>
        private static readonly char[] WhiteSpace = new char[] { ' ', '　' };
        /// <summary>
        /// 制御文字が含まれているか
        /// </summary>
        private static readonly Regex ControlCharacterChekcer = new Regex(@"[\x00-\x1f\x7f]+?", RegexOptions.Compiled | RegexOptions.CultureInvariant);

        /// <summary>
        /// 指定した文字列が null または空文字列であるか
        /// </summary>
        internal static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// 指定した文字列が null または空文字列であるか
        /// </summary>
        internal static bool IsNullOrEmpty(int? value)
        {
            // For the nullable overloads, empty means no value; a stored 0 or DateTime.MinValue
            // counts as entered.
            return value.HasValue == false;
        }

        /// <summary>
        /// 指定した文字列が null または空文字列であるか
        /// </summary>
        internal static bool IsNullOrEmpty(long? value)
        {
            return value.HasValue == false;
        }

        /// <summary>
        /// 指定した文字列が null または空文字列であるか
        /// </summary>
        internal static bool IsNullOrEmpty(decimal? value)
        {
            return value.HasValue == false;
        }

        /// <summary>
        /// 指定した文字列が null または空文字列であるか
        /// </summary>
        internal static bool IsNullOrEmpty(DateTime? value)
        {
            return value.HasValue == false;
        }

        /// <summary>
        /// 指定した文字列が半角全角空白のみであるか
        /// </summary>
        /// <param name="value">チェックしたい値</param>
        /// <returns>true:半角空白のみ</returns>
        internal static bool WhiteSpaceOnly(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            var trimedValue = value.Trim(WhiteSpace);
            return string.IsNullOrEmpty(trimedValue);
        }

        /// <summary>
        /// 指定した文字列が指定した文字数を超えていないかチェック
        /// </summary>
        /// <param name="value">チェックしたい値</param>
        /// <param name="maxLength">指定文字数</param>
        /// <returns>true:指定した文字数を超えている</returns>
        internal static bool MaxLength(string value, int maxLength)
        {
            // Counts UTF-16 code units, not bytes: "abc" with maxLength 2 returns true.
            return value.Length > maxLength;
        }

        /// <summary>
        /// UTF-8の日本語(全角)3文字を3バイトとして判定する。
        /// ※日本語で文字入力していたら制限文字を超えるが、MAX値以下のデータがDBにある場合もあるため。
        /// </summary>
        /// <param name="columnValue"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        internal static bool MaxLengthByBiteFullWidth3Chars(string columnValue, int maxLength)
        {
            // Returns true when the value is acceptable: "あいう" is 9 UTF-8 bytes, so maxLength 9
            // gives true and 8 gives false; null always passes.
            return columnValue == null || ByteLengthFullWidth3Chars(columnValue) <= maxLength;
        }

        internal static bool ContainsControlCharacter(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            return ControlCharacterChekcer.IsMatch(value);
        }

        /// <summary>
        /// RangeUnreached means value before target, RangeReached means value at or after target,
        /// and RangeOver means value after target; an equal pair is reached but neither unreached
        /// nor over. The nullable overloads return false when either side is null.
        /// </summary>
        internal static bool RangeUnreached(DateTime value, DateTime targetDateTime) => value < targetDateTime;
        internal static bool RangeUnreached(DateTime? value, DateTime? targetDateTime)
        {
            return value.HasValue && targetDateTime.HasValue && value.Value < targetDateTime.Value;
        }
        internal static bool RangeReached(DateTime value, DateTime targetDateTime) => targetDateTime <= value;
        internal static bool RangeReached(DateTime? value, DateTime? targetDateTime) => (targetDateTime.HasValue && value.HasValue && targetDateTime.Value <= value.Value);
        internal static bool RangeOver(DateTime value, DateTime targetDateTime) => targetDateTime < value;
        internal static bool RangeOver(DateTime? value, DateTime? targetDateTime) => targetDateTime.HasValue && value.HasValue && targetDateTime.Value < value.Value;

        internal static bool NotEqualOrTargetIsNull(string value, string target)
        {
            // A null target always counts as a mismatch (true); otherwise the result is true only
            // when the values differ.
            if (target == null)
            {
                return true;
            }
            else
            {
                return Equal(value, target);
            }
        }
        internal static bool NotEqualOrTargetIsNull(DateTime value, DateTime? target)
        {
            if (target == null)
            {
                return true;
            }
            else
            {
                return Equal(value, target.Value);
            }
        }
        /// <summary>
        /// Each Equal overload returns true when the two values differ and false when they match.
        /// </summary>
        internal static bool Equal(string value, string target) => value != target;
        internal static bool Equal(decimal value, decimal target) => value != target;
        internal static bool Equal(int value, int target) => value != target;
        /// <summary>
        /// Lifted comparison: a null value differs from any target, so Equal(null, 5) returns true.
        /// </summary>
        internal static bool Equal(int? value, int target) => value != target;
        internal static bool Equal(decimal? value, decimal target) => value != target;
        internal static bool Equal(DateTime? value, DateTime target)
        {
            if (value == null)
            {
                return true;
            }
            else
            {
                return value != target;
            }
        }
        /// <summary>
        /// 入力値が指定した範囲(min~max)外であるかどうかを返す
        /// 戻り値がtrue(範囲外)のときエラー項目となる
        /// </summary>
        internal static bool OutOfRange(long? value, long minValue, long maxValue)
        {
            // Bounds are inclusive and a null value compares false both ways, so with 0 to 100 the
            // values 0, 100 and null return false and 101 returns true.
            return (value > maxValue || value < minValue);
        }
        /// <summary>
        /// 入力値が指定した範囲(min~max)外であるかどうかを返す
        /// 戻り値がtrue(範囲外)のときエラー項目となる
        /// </summary>
        internal static bool OutOfRange(decimal? value, int minValue, int maxValue)
        {
            return (value > maxValue || value < minValue);
        }
        /// <summary>
        /// 入力値が指定した単位かどうかを返す
        /// 戻り値がtrue(エラー)のときエラー項目となる
        /// </summary>
        internal static bool IsErrorUnit(long? value, int unitValue)
        {
            // Absent values are not flagged; 25 with unit 10 leaves remainder 5 and returns true,
            // while 30 returns false.
            if (value == null)
            {
                return false;
            }
            return value % unitValue != 0;
        }

        /// <summary>
        /// 入力値（CampaignType）がスタンダードキャンペーンかどうかを返す
        /// </summary>
        internal static bool IsStandardCampaign(int? value)
        {
            // Null matches none of the type codes, so this check and the two below return false
            // for it.
            return value == 0;
        }

        /// <summary>
        /// 入力値（CampaignType）がモバイルアプリキャンペーンかどうかを返す
        /// </summary>
        internal static bool IsMobileAppCampaign(int? value)
        {
            return value == 1;
        }

        /// <summary>
        /// 入力値（OsType）がAndroidかどうかを返す
        /// </summary>
        internal static bool IsAndroidOs(int? value)
        {
            return value == 1;
        }

        /// <summary>
        /// 文字列が指定文字列全角3文字含む時はバイト数を3倍で計算して文字列数をカウントする
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static int ByteLengthFullWidth3Chars(string value)
        {
            if (IsNullOrEmpty(value))
            {
                return 0;
            }
            // Whole UTF-8 byte count: one byte per ASCII character and three for most Japanese
            // characters, so "aあ" counts 4.
            var count = Encoding.GetEncoding("UTF-8").GetByteCount(value);
            return count;
        }
    }
}
