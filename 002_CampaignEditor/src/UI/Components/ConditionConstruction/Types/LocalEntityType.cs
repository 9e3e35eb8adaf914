/*
 * Wraps an EntityType so it can be shown and compared by the wrapped value; display text and
 * equality both come from that value.
 */
namespace CampaignEditor.UI.Components.ConditionConstruction.Types
{
	public class LocalEntityType
	{
		private readonly EntityType _entityType;

		public LocalEntityType(EntityType entityType)
		{
			_entityType = entityType;
		}

		public string EntityName
		{
			get { return ToString(); }
		}

		public string DisplayName
		{
			get { return _entityType.DisplayName; }
		}

		public override string ToString()
		{
			return ((ValueItem)_entityType).DisplayText;
		}

		public override int GetHashCode()
		{
			return _entityType.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// Any object that is not a LocalEntityType becomes null here, so it is not equal to a
			// wrapper.
			return (obj as LocalEntityType) == this;
		}

		public static bool operator ==(LocalEntityType a, LocalEntityType b)
		{
			// Two null wrappers compare equal.
			return a?._entityType == b?._entityType;
		}

		public static bool operator !=(LocalEntityType a, LocalEntityType b)
		{
			return !(a == b);
		}
	}
}
