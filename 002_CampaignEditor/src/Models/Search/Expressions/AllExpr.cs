/*
 * A flat list of conditions, printed in order with a Space call before each item.
 */
using System.Collections.Generic;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// The conditions of a query, joined by AND and written with a space between them.
    /// </summary>
    public class AllExpr : Expr
    {
        private readonly List<Expr> _items;

        public AllExpr(params Expr[] items)
        {
            // Copies the params array, so the caller's array and this list stay separate.
            _items = new List<Expr>(items);
        }

        public override ExprKind Kind => ExprKind.Combined;

        public IEnumerable<Expr> Items => _items;

        public void AddItem(Expr item)
        {
            _items.Add(item);
        }

        public void ReplaceItem(Expr old, Expr @new)
        {
            // IndexOf finds the first item equal to old. If old is absent, the index is -1 and the
            // list indexer throws ArgumentOutOfRangeException.
            _items[_items.IndexOf(old)] = @new;
        }

        internal override void Write(QueryWriter writer)
        {
            Start = writer.Position;
            foreach (var item in _items)
            {
                writer.Space();
                item.Write(writer);
            }
            End = writer.Position;
        }
    }
}
