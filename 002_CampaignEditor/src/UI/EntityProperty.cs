/*
 * Names a property of a sponsored-search entity by its entity name and property name. It can be
 * used from XAML as a markup extension and created from text through the named type converter.
 * ProvideValue returns a copy only when the target is a dependency property on a FrameworkElement,
 * and null otherwise. It throws if EntityInfo.SponsoredSearch does not know the pair, and
 * DisplayNameExtension uses these instances to look up display names.
 */
using CampaignEditor.UI.SponsoredSearch;
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace CampaignEditor.UI
{
    [TypeConverter(typeof(CampaignEditor.UI.EntityPropertyTypeConverter))]
    [MarkupExtensionReturnType(typeof(EntityProperty))]
    public class EntityProperty : MarkupExtension
    {
        #region ctor
        public EntityProperty()
        {
        }

        public EntityProperty(EntityName entityName, string property)
        {
            this.EntityName = entityName;
            this.Property = property;
        }

        #endregion

        #region Property

        public EntityName EntityName
        {
            get;
            set;
        }

        public string Property
        {
            get;
            set;
        }
        #endregion

        #region method
        public override string ToString()
        {
            return string.Format("{0}.{1}", EntityName, Property);
        }

        public EntityPropertyInfo GetPropertyInfo()
        {
            // The entity enum is passed by its ToString name, so the lookup key must match the
            // enum member name; callers treat a null result as an unknown property.
            return EntityInfo.SponsoredSearch.TryGetProperty(this.EntityName.ToString(), this.Property);
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var service = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            if (service == null)
            {
                return null;
            }
            if (!(service.TargetObject is FrameworkElement))
            {
                return null;
            }

            if (!(service.TargetProperty is DependencyProperty))
            {
                return null;
            }
            // A new instance is returned rather than this one.
            var property = new EntityProperty(this.EntityName, this.Property);
            if (property.GetPropertyInfo() == null)
            {
                throw new ArgumentException(string.Format("{0}{1}"
                    , this.EntityName
                    , string.IsNullOrWhiteSpace(this.Property) ? "のプロパティ名が指定されていません" : "に" + this.Property + "は無効なプロパティです。"));
            }
            return property;
        }
        #endregion
    }
}
