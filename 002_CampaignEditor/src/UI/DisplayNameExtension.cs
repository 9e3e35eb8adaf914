/*
 * A XAML markup extension that yields the display name of an entity property, looked up through
 * EntityProperty.GetPropertyInfo.
 */
using System;
using System.Resources;
using System.Windows;
using System.Windows.Markup;

namespace CampaignEditor.UI
{
    [MarkupExtensionReturnType(typeof(string))]
    public class DisplayNameExtension : MarkupExtension
    {
        public DisplayNameExtension()
        { }

        public DisplayNameExtension(EntityProperty property)
        {
            this.Property = property;
        }

        [ConstructorArgument("property")]
        public EntityProperty Property { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // With no property set, a fixed placeholder text is returned instead of throwing.
            if (this.Property == null) return "未設定";

            var info = this.Property.GetPropertyInfo();

            // An unknown property fails at load time, with a message that says whether the
            // property name is missing or invalid; the invalid case prints the property through
            // ToString as EntityName.Property.
            if (info == null)
            {
                throw new ArgumentException(string.Format("{0}{1}"
                    , this.Property.EntityName
                    , string.IsNullOrWhiteSpace(this.Property.Property) ? "のプロパティ名が指定されていません" : "に" + this.Property + "は無効なプロパティです。"));
            }

            return info.DisplayName;
        }
    }
}
