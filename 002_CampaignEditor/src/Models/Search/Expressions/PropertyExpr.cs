namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// A property name; SearchParser.Options.AnyName stands for every field.
    /// </summary>
    public class PropertyExpr : Expr
    {
        public PropertyExpr(string name)
        {
            Name = name;
        }

        public static PropertyExpr Any => new PropertyExpr(SearchParser.Options.AnyName);

        public override ExprKind Kind => ExprKind.Property;

        public string Name { get; }

        public bool IsAny => Name == SearchParser.Options.AnyName;

        /// <summary>
        /// Set by the parser when the name is not in its PropertyList.
        /// </summary>
        public bool Unresolved { get; internal set; }

        internal override void Write(QueryWriter writer)
        {
            writer.Write(this, Name ?? string.Empty);
        }
    }
}
