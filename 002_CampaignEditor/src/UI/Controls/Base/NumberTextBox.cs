/*
 * A TextBox that limits typed and pasted input to digits, a leading minus and, for decimal value
 * types, one period. It reformats the text by value type whenever it is not being edited. On focus
 * entry it strips grouping commas for raw editing, and on focus exit it reformats. While a minus
 * is being entered, MaxLength is raised by one, with _whenNegative tracking this so the change is
 * made and undone only once. SetText detaches the TextChanged handler while it writes, so its own
 * reformatting does not re-enter.
 */
namespace CampaignEditor.UI.Controls.Base
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class NumberTextBox : TextBox
    {
        /// <summary>
        /// Chooses both the validation regex and the formatter. A null value or a non-decimal type
        /// uses the integer regexes, and types without a formatter keep their text unchanged.
        /// </summary>
        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register(
            nameof(ValueType), typeof(Type), typeof(NumberTextBox), new FrameworkPropertyMetadata(null));

        public static readonly DependencyProperty AvailMinusProperty = DependencyProperty.Register(
            nameof(AvailMinus), typeof(bool), typeof(NumberTextBox), new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty InvalidFormatterProperty = DependencyProperty.Register(
            nameof(InvalidFormatter), typeof(bool), typeof(NumberTextBox), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// True while MaxLength holds the extra slot added for a minus sign.
        /// </summary>
        private bool _whenNegative;

        /// <summary>
        /// The plain regexes accept no sign and check keystrokes and unfocused text. Only the
        /// MinusAllow variants, used for pasted text, accept a leading minus.
        /// </summary>
        private static readonly Regex IntegerRegex = new Regex(@"^[0-9]+$");

        private static readonly Regex DecimalRegex = new Regex(@"^[0-9]+\.?[0-9]*$");

        private static readonly Regex MinusAllowIntegerRegex = new Regex(@"^-?[0-9]*$");

        private static readonly Regex MinusAllowDecimalRegex = new Regex(@"^-?[0-9]+\.?[0-9]*$");


        /// <summary>
        /// "#,0" groups thousands in the current culture, so 1234567 becomes "1,234,567"; "0.####"
        /// keeps at most four decimals, so 1.50 becomes "1.5".
        /// </summary>
        private const string NumberFormat  = "#,0";
        private const string DecimalFormat = "0.####";
        private const string Minus = "-";
        private const string Period = ".";

        static NumberTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumberTextBox), new FrameworkPropertyMetadata(typeof(NumberTextBox)));
            // Whenever IsInputMethodEnabled changes on this type, the callback sets it back to
            // false, so the IME stays off.
            InputMethod.IsInputMethodEnabledProperty.OverrideMetadata(typeof(NumberTextBox), new FrameworkPropertyMetadata((o, args) => InputMethod.SetIsInputMethodEnabled((NumberTextBox) o, false)));
        }

        public NumberTextBox()
        {
            TextChanged += OnTextChanged;
            IsKeyboardFocusWithinChanged += OnIsKeyboardFocusWithinChanged;
            PreviewTextInput += OnPreviewTextInput;
            DataObject.AddPastingHandler(this, OnPaste);
            InputMethod.SetIsInputMethodEnabled(this, false);
            // With drag-and-drop turned off, typing and pasting are the input paths the handlers
            // above have to check.
            AllowDrop = false;
        }

        private void OnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            // Text changed while the user is editing is left alone; only changes made while
            // unfocused, such as from a binding, are reformatted.
            if (IsKeyboardFocusWithin)
            {
                return;
            }

            var result = (ValueType == typeof(decimal?) || ValueType == typeof(decimal))
                ? DecimalRegex.IsMatch(Text)
                : IntegerRegex.IsMatch(Text);

            // Text already containing commas or a minus fails these regexes, so "1,234" is not
            // formatted a second time.
            if (!result)
            {
                return;
            }

            SetText(Text);
        }

        public Type ValueType
        {
            get => (Type)GetValue(ValueTypeProperty);
            set => SetValue(ValueTypeProperty, value);
        }

        public bool AvailMinus
        {
            get => (bool)GetValue(AvailMinusProperty);
            set => SetValue(AvailMinusProperty, value);
        }

        public bool InvalidFormatter
        {
            get => (bool)GetValue(InvalidFormatterProperty);
            set => SetValue(InvalidFormatterProperty, value);
        }

        /// <summary>
        /// For example, "1234567" gives "1,234,567"; text that does not parse gives null.
        /// </summary>
        private static string ToLongText(string parameter)
        {
            if (!Int64.TryParse(parameter, out var result))
            {
                return null;
            }

            return result.ToString(NumberFormat);
        }

        /// <summary>
        /// Overflows return null; "3000000000" fails int.TryParse even though it would fit a long.
        /// </summary>
        private static string ToIntText(string parameter)
        {
            if (!int.TryParse(parameter, out var result))
            {
                return null;
            }

            return result.ToString(NumberFormat);
        }

        /// <summary>
        /// The typed integer part is kept as written, and the fraction is cut to four digits
        /// without rounding: "12.345678" gives "12.3456". Input without a period goes through
        /// DecimalFormat.
        /// </summary>
        private static string ToDecimalFormattedText(string parameter)
        {
            if (decimal.TryParse(parameter, out var result))
            {
                if (parameter.IndexOf('.') > -1)
                {
                    var s = parameter.Split('.');
                    return s[0] + "." + (s[1].Length > 4 ? s[1].Substring(0, 4) : s[1]);
                }

                return result.ToString(DecimalFormat);
            }

            return null;
        }

        /// <summary>
        /// Uses invariant culture and keeps decimal's scale, so "1.50" stays "1.50".
        /// </summary>
        private static string ToDecimalText(string parameter)
        {
            if (!decimal.TryParse(parameter, out var result))
            {
                return null;
            }

            return result.ToString(CultureInfo.InvariantCulture);
        }

        private void OnIsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // When InvalidFormatter is set, focus changes neither strip nor add formatting, but
            // OnTextChanged still formats text set while the box is unfocused.
            if (InvalidFormatter)
            {
                return;
            }

            if ((bool)e.NewValue)
            {
                Text = ReplaceComma(Text);
            }
            else
            {
                SetText(Text);
            }
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (AvailMinus && e.Text == Minus)
            {
                // The minus is allowed through if the box is empty or fully selected. The early
                // return skips the regex, which would otherwise reject "-".
                if (string.IsNullOrEmpty(Text) || SelectedText == Text)
                {
                    SetMaxLengthWhenNegative();
                    return;
                }

                if (SelectionStart == 0)
                {
                    if (!Text.Contains(Minus) || SelectedText.Contains(Minus))
                    {
                        SetMaxLengthWhenNegative();
                        return;
                    }
                }
            }

            // The first period in a decimal box is accepted. A second one reaches DecimalRegex,
            // which needs a leading digit, so it is rejected.
            if ((ValueType == typeof(decimal?) || ValueType == typeof(decimal)) && e.Text == Period && !Text.Contains(Period))
            {
                return;
            }

            // Only the typed fragment is checked, not the resulting text.
            var result = (ValueType == typeof(decimal?) || ValueType == typeof(decimal))
                ? DecimalRegex.IsMatch(e.Text)
                : IntegerRegex.IsMatch(e.Text);

            if (!result)
            {
                e.Handled = true;
                return;
            }

            // Typing into text with neither a minus nor a period releases the extra length slot
            // taken for a minus.
            if (!Text.Contains(Minus) && !Text.Contains(Period))
            {
                ReSetMaxLength();
            }
        }

        private void OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            // Non-text data is left to the default paste handling.
            if (!e.SourceDataObject.GetDataPresent(DataFormats.UnicodeText, true) ||
                !(e.SourceDataObject.GetData(DataFormats.UnicodeText) is string text))
            {
                return;
            }

            // The whole pasted string must be number-shaped for the value type; "12a", for
            // example, is cancelled.
            if (((ValueType == typeof(decimal?) || ValueType == typeof(decimal)) && !MinusAllowDecimalRegex.IsMatch(text)) || 
                (ValueType != typeof(decimal?) && ValueType != typeof(decimal) && !MinusAllowIntegerRegex.IsMatch(text)))
            {
                e.CancelCommand();
                return;
            }

            if (!text.Contains(Minus))
            {
                return;
            }

            // A pasted minus widens MaxLength when negatives are allowed and cancels the paste
            // otherwise.
            if (AvailMinus)
            {
                SetMaxLengthWhenNegative();
            }
            else
            {
                e.CancelCommand();
            }

            if (!text.Contains(Period))
            {
                return;
            }

            if (!ValueType.Equals(typeof(decimal?)) && !ValueType.Equals(typeof(decimal)))
            {
                e.CancelCommand();
            }
        }

        private void SetMaxLengthWhenNegative()
        {
            // MaxLength 0 means no limit, so there is nothing to widen. Otherwise 5 becomes 6,
            // which lets "-12345" fit.
            if (_whenNegative || MaxLength <= 0)
            {
                return;
            }

            _whenNegative = true;
            MaxLength += 1;
        }

        private void ReSetMaxLength()
        {
            if (!_whenNegative || MaxLength <= 0)
            {
                return;
            }

            _whenNegative = false;
            MaxLength -= 1;
        }
        

        /// <summary>
        /// Matches on exact types, so non-nullable int and long return the text unchanged.
        /// </summary>
        private string GetAvailText(string parameter)
        {
            if (ValueType == typeof(long?))
            {
                return ToLongText(parameter);
            }

            if (ValueType == typeof(int?))
            {
                return ToIntText(parameter);
            }

            if (ValueType == typeof(decimal?))
            {
                return ToDecimalFormattedText(parameter);
            }

            if (ValueType == typeof(decimal))
            {
                return ToDecimalText(parameter);
            }

            return parameter;
        }

        private void SetText(string value)
        {
            // Without this unsubscribe, assigning Text would raise OnTextChanged again from inside
            // the formatting.
            TextChanged -= OnTextChanged;
            Text = GetAvailText(value);
            TextChanged += OnTextChanged;
        }

        private static string ReplaceComma(string value)
        {
            // "1,234" becomes "1234".
            return value.Replace(",", string.Empty);
        }
    }
}
