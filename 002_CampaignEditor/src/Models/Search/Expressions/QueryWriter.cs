using System.Text;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// Collects printed text; a space asked for is written only before the next non-empty text.
    /// </summary>
    internal class QueryWriter
    {
        private readonly StringBuilder _text = new StringBuilder();
        private readonly int _offset;
        private bool _space;

        internal QueryWriter(ExprQueryService service, int offset)
        {
            Service = service;
            _offset = offset;
        }

        internal ExprQueryService Service { get; }

        /// <summary>
        /// The property whose value is being printed.
        /// </summary>
        internal string Property { get; set; }

        internal int Position => _offset + _text.Length;

        internal void Space()
        {
            _space = _text.Length > 0;
        }

        internal void Write(string text)
        {
            if (text.Length > 0)
            {
                _text.Append(_space ? " " : string.Empty).Append(text);
                _space = false;
            }
        }

        /// <summary>
        /// Writes a leaf node's text and sets its positions. An empty text after a space asked for
        /// sits just past that space, where the parser puts a value not yet typed.
        /// </summary>
        internal void Write(Expr expr, string text)
        {
            Write(text);
            expr.End = Position + (_space ? 1 : 0);
            expr.Start = expr.End - text.Length;
        }

        public override string ToString()
        {
            return _text.ToString();
        }
    }
}
