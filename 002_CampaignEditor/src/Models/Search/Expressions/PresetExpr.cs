/*
 * Refers to a saved preset by view and name, printed as the view name, a dot and the quoted preset
 * name.
 */
namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// A reference to a preset, written ViewName."name".
    /// </summary>
    public class PresetExpr : Expr
    {
        private readonly string _viewName;

        private PresetExpr(string viewName, string name)
        {
            _viewName = viewName;
            Name = name;
        }

        public static PresetExpr Create(string viewName, string presetName)
        {
            return new PresetExpr(viewName, presetName);
        }

        public override ExprKind Kind => ExprKind.Preset;

        public string Name { get; }

        internal override void Write(QueryWriter writer)
        {
            // Quote doubles any inner quotes: view V and name a"b print as V."a""b".
            writer.Write(this, _viewName + "." + Quote(Name));
        }
    }
}
