/*
 * Converts values entered in the UI into model property types, and tests whether a value changed.
 */
using System;
using Yahoo;

namespace CampaignEditor.UI
{
    public static class EntityValueHelper
    {
        public static object UiToModelValue(object value, Type type)
        {
            if (value != null)
            {
                // For a nullable target the empty string maps to null, while for a non-nullable
                // target it goes on to conversion.
                if (type.IsNullableType() == false || value != (object)string.Empty)
                {
                    return ConvertValue(value, type);
                }
            }
            return null;
        }

        private static object ConvertValue(object value, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsEnum == false)
            {
                TypeCode code = Type.GetTypeCode(t);
                switch (code)
                {
                    case TypeCode.Decimal:
                    case TypeCode.Double:
                    case TypeCode.Int16:
                    case TypeCode.Int32:
                    case TypeCode.Int64:
                    case TypeCode.Single:
                    case TypeCode.UInt16:
                    case TypeCode.UInt32:
                    case TypeCode.UInt64:
                        // Thousands separators are stripped for numeric types, so "1,234" becomes
                        // 1234; enums skip this step.
                        value = value.ToString().Replace(",", "");
                        break;
                }
            }
            
            // Nullable targets convert to their underlying type, for example int? converts to
            // Int32.
            return Convert.ChangeType(value, t);
        }

        public static bool IsCangeValue(object oldValue, object nextValue)
        {
            // Two nulls count as unchanged and null to a value counts as changed; otherwise Equals
            // decides, so a boxed int 1 and a boxed long 1 count as different.
            if (oldValue == null && nextValue == null)
            {
                return false;
            }
            else if(oldValue == null)
            {
                return true;
            }
            else
            {
                return !oldValue.Equals(nextValue);
            }
        }
    }
}
