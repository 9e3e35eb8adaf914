namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// One value. Printed in quotes unless the service says otherwise; "" is the empty text; a
    /// null value prints nothing.
    /// </summary>
    public class ValueExpr : ValueBaseExpr
    {
        public ValueExpr(object value)
        {
            Value = value;
        }

        public object Value { get; }

        internal override void Write(QueryWriter writer)
        {
            var text = Value?.ToString();
            writer.Write(this, text == null
                ? string.Empty
                : text.Length == 0 || writer.Service?.NeedWrapDoubleQuartCheckFunc?.Invoke(writer.Property) != false
                    ? Quote(text)
                    : text);
        }

        /// <summary>
        /// The value text without quotes.
        /// </summary>
        public override string ToString()
        {
            return Value?.ToString();
        }
    }
}
