// Stand-in for the outside vendor library whose namespace UI/EntityValueHelper.cs (line 2) and
// UI/Components/ConditionConstruction/Common/EnumExtension.cs (line 7) import: only the two extensions the code calls.
using System;
using System.Reflection;

namespace Yahoo
{
    public static class Extensions
    {
        /// <summary>
        /// True for Nullable&lt;T&gt;.
        /// </summary>
        public static bool IsNullableType(this Type type)
        {
            return Nullable.GetUnderlyingType(type) != null;
        }

        /// <summary>
        /// Reads the named property of the TAttribute on the enum value's field; default when the field has none.
        /// </summary>
        public static TResult GetProperty<TResult, TAttribute>(this Enum value, string propertyName) where TAttribute : Attribute
        {
            var attribute = value.GetType().GetField(value.ToString())?.GetCustomAttribute<TAttribute>();
            if (attribute == null)
            {
                return default(TResult);
            }

            return (TResult)typeof(TAttribute).GetProperty(propertyName).GetValue(attribute);
        }
    }
}
