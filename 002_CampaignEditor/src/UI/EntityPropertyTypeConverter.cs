/*
 * A type converter that turns text of the form "Entity.Property" into an EntityProperty. Any
 * source that is not a string goes to the base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using CampaignEditor.UI.SponsoredSearch;

namespace CampaignEditor.UI
{
    /// <summary>
    /// Reads an EntityProperty from its "EntityName.Property" text.
    /// </summary>
    public class EntityPropertyTypeConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (!(value is string text))
            {
                return base.ConvertFrom(context, culture, value);
            }

            // The text is split at the first dot only, so "A.b.c" gives entity "A" and property
            // "b.c". Text with no dot gives a null property. Enum.Parse is case-sensitive and
            // throws on an unknown entity name.
            var parts = text.Split(new[] { '.' }, 2);
            return new EntityProperty((EntityName)Enum.Parse(typeof(EntityName), parts[0].Trim()), parts.Length > 1 ? parts[1].Trim() : null);
        }
    }
}
