/*
 * Turns query text into an expression tree by a hand-written scan. Parse resets the cursor and
 * failure flag, then reads one condition after another. ReadCondition strips a leading minus and
 * chooses either a preset or a property comparison, and these go down through ReadList, ReadValue,
 * ReadQuoted and ReadWord, which all advance the same _pos. A reader that meets an incomplete or
 * unknown part sets _failed instead of throwing, so the live parse still returns a tree. Start and
 * End on each node are indexes into the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CampaignEditor.Models.Search.Expressions;

namespace CampaignEditor.Models.Search
{
    /// <summary>
    /// Parses query text: conditions separated by spaces and joined by AND, each one
    /// [-]property mark value, or [-]ViewName."preset". A property runs up to its operator mark, so
    /// it may hold spaces; a value is one word, a quoted text ("" inside for a quote) or a list
    /// ("a", "b").
    /// </summary>
    public class SearchParser
    {
        /// <summary>
        /// Characters that operator marks are built from; a mark is one run of them, with an
        /// optional leading minus.
        /// </summary>
        private const string MarkChars = "=:<>";

        /// <summary>
        /// These fields are shared by every reader method and reset by each Parse call, so two
        /// parses on one instance must not overlap.
        /// </summary>
        private string _text;
        private int _pos;
        private bool _failed;

        /// <summary>
        /// Shared by every parser instance; its ViewName is checked on each condition to spot a
        /// preset.
        /// </summary>
        public static SearchParserOptions Options { get; } = new SearchParserOptions();

        /// <summary>
        /// With the default empty list every property is marked Unresolved, and with an empty
        /// PresetList every preset fails the final parse.
        /// </summary>
        public string[] PropertyList { get; set; } = new string[0];

        public string[] PresetList { get; set; } = new string[0];

        public ExprNormalizer Normalizer { get; } = new ExprNormalizer();

        /// <summary>
        /// Returns an AllExpr holding every condition, or null for blank text. The live parse
        /// (final false) never fails and keeps unfinished parts; the final parse returns null
        /// unless every condition is complete.
        /// </summary>
        public Expr Parse(string text, bool final)
        {
            _text = text ?? string.Empty;
            _pos = 0;
            _failed = false;
            var all = new AllExpr();
            SkipSpaces();
            while (_pos < _text.Length)
            {
                all.AddItem(ReadCondition(final));
                SkipSpaces();
            }
            // For "Name=" the live parse returns the condition with an empty value, while the
            // final parse returns null.
            if (!all.Items.Any() || final && _failed)
            {
                return null;
            }
            all.End = all.Items.Last().End;
            return all;
        }

        private Expr ReadCondition(bool final)
        {
            var start = _pos;
            // A minus that begins a mark such as -= or -: is the operator, not a negation:
            // "-Name=a" is negated, while "-=a" is a condition with an empty property.
            var negative = _text[_pos] == '-' && !IsMarkAt(_pos);
            if (negative)
            {
                _pos++;
                SkipSpaces();
            }
            // Ordinal, case-sensitive match of the prefix together with its dot, so Preset."Open"
            // is a preset and preset."Open" is not.
            var item = string.CompareOrdinal(_text, _pos, Options.ViewName + ".", 0, Options.ViewName.Length + 1) == 0
                ? ReadPreset()
                : ReadBinary(final);
            return negative ? new NegativeExpr(item) { Start = start, End = item.End } : item;
        }

        private Expr ReadPreset()
        {
            var start = _pos;
            _pos += Options.ViewName.Length + 1;
            var name = _pos < _text.Length && _text[_pos] == '"' ? ReadQuoted() : ReadWord(false);
            // An unknown preset name fails only the final parse; the node is still built.
            _failed |= !PresetList.Contains(name);
            var preset = PresetExpr.Create(Options.ViewName, name);
            preset.Start = start;
            preset.End = _pos;
            return preset;
        }

        private BinaryExpr ReadBinary(bool final)
        {
            var start = _pos;
            var end = _pos;
            // Spaces between words are skipped, but end moves only after a word, so in "Campaign
            // name = x" the property is "Campaign name" without the trailing space.
            while (_pos < _text.Length && !IsMarkAt(_pos))
            {
                if (!char.IsWhiteSpace(_text[_pos]))
                {
                    ReadWord(false, true);
                    end = _pos;
                    continue;
                }
                _pos++;
            }
            var left = new PropertyExpr(_text.Substring(start, end - start)) { Start = start, End = end };
            left.Unresolved = !left.IsAny && !PropertyList.Contains(left.Name);
            var binary = new BinaryExpr(left) { Start = start, End = end };
            // No mark before the end leaves a bare property, which the live parse keeps.
            if (_pos >= _text.Length)
            {
                _failed = true;
                return binary;
            }

            // The mark is an optional minus and then every following mark character, so ">=" and
            // "-:" are read whole; a run that BinaryOeratorHelper.Parse maps to None fails the
            // parse.
            var markStart = _pos;
            if (_text[_pos] == '-')
            {
                _pos++;
            }
            while (_pos < _text.Length && MarkChars.IndexOf(_text[_pos]) >= 0)
            {
                _pos++;
            }
            var mark = _text.Substring(markStart, _pos - markStart);
            binary.Ope = new BinaryOeratorExpr(BinaryOeratorHelper.Parse(mark)) { Text = mark, Start = markStart, End = _pos };
            binary.End = _pos;
            _failed |= binary.Ope.Value == BinaryOperators.None || left.Name.Length == 0;
            SkipSpaces();
            // Reached for both "Name=" and "Name= ", because spaces after the mark were skipped.
            if (_pos >= _text.Length)
            {
                // A value not yet typed: empty, one past the mark.
                binary.Right = new ValueExpr(null) { Start = binary.Ope.End + 1, End = binary.Ope.End + 1 };
                _failed = true;
                return binary;
            }

            // Outside a list a word runs to the next space, so Name=a,b has the single value
            // "a,b".
            binary.Right = _text[_pos] == '(' ? ReadList() : ReadValue(false);
            binary.End = _pos;
            // Only the final parse normalizes, so the live tree keeps the text as typed.
            if (final)
            {
                Normalizer.Normalize(binary);
            }
            return binary;
        }

        private AnyValueExpr ReadList()
        {
            // start is the opening parenthesis. Commas are skipped, so ("a",,b) yields two values,
            // and a missing ) fails the parse with End at the end of the text.
            var start = _pos++;
            var options = new List<ValueExpr>();
            while (true)
            {
                SkipSpaces();
                if (_pos >= _text.Length)
                {
                    _failed = true;
                    break;
                }
                if (_text[_pos] == ')')
                {
                    _pos++;
                    break;
                }
                if (_text[_pos] == ',')
                {
                    _pos++;
                    continue;
                }
                // Every character that stops a list word is handled above, so ReadValue always
                // consumes at least one character here.
                options.Add(ReadValue(true));
            }
            return new AnyValueExpr(options) { Start = start, End = _pos };
        }

        private ValueExpr ReadValue(bool inList)
        {
            var start = _pos;
            var value = _text[_pos] == '"' ? ReadQuoted() : ReadWord(inList);
            return new ValueExpr(value) { Start = start, End = _pos };
        }

        private string ReadQuoted()
        {
            var value = new StringBuilder();
            _pos++;
            while (_pos < _text.Length)
            {
                if (_text[_pos] == '"')
                {
                    // A quote is closing unless another quote follows it; for a doubled quote the
                    // first is skipped and the second appended, so "a""b" yields a"b.
                    if (_pos + 1 >= _text.Length || _text[_pos + 1] != '"')
                    {
                        _pos++;
                        return value.ToString();
                    }
                    _pos++;
                }
                value.Append(_text[_pos++]);
            }
            // The text ended inside quotes, so the value read so far is kept and the parse fails.
            _failed = true;
            return value.ToString();
        }

        /// <summary>
        /// Reads up to a space; in a list also up to , ) or a quote, in a property also up to a mark.
        /// </summary>
        private string ReadWord(bool inList, bool inProperty = false)
        {
            // Can return an empty string, for example when called at a space or at the end of the
            // text.
            var start = _pos;
            while (_pos < _text.Length && !char.IsWhiteSpace(_text[_pos])
                   && !(inList && ",)\"".IndexOf(_text[_pos]) >= 0)
                   && !(inProperty && IsMarkAt(_pos)))
            {
                _pos++;
            }
            return _text.Substring(start, _pos - start);
        }

        /// <summary>
        /// An operator mark starts with = : &lt; &gt;, or with - followed by = or :.
        /// </summary>
        private bool IsMarkAt(int pos)
        {
            // pos must lie inside the text; every caller checks this first.
            return MarkChars.IndexOf(_text[pos]) >= 0
                   || _text[pos] == '-' && pos + 1 < _text.Length && (_text[pos + 1] == '=' || _text[pos + 1] == ':');
        }

        private void SkipSpaces()
        {
            while (_pos < _text.Length && char.IsWhiteSpace(_text[_pos]))
            {
                _pos++;
            }
        }
    }
}
