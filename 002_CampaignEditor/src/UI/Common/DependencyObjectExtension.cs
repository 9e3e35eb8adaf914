/*
 * Extension methods that walk the WPF visual tree through VisualTreeHelper.
 * GetFirstDescendantControl searches depth-first and returns the first control whose exact type
 * and optional name match, or null. Descendants lazily yields every node in the same depth-first
 * pre-order, and Descendants<T> filters that sequence by type. Work happens only as far as a
 * caller enumerates, so stopping early visits fewer nodes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CampaignEditor.UI.Common
{
    public static class DependencyObjectExtension
    {
        /// <summary>
        /// ControlListTemplate型子コントロール群から、目的のオブジェクトを検索します。
        /// 見つかったら返し、見つからなければnullを返します。
        /// </summary>
        /// <typeparam name="T">コンテナコントロール型</typeparam>
        /// <param name="control">コントロール</param>
        /// <returns>目的のオブジェクト</returns>
        public static T GetFirstDescendantControl<T>(this DependencyObject control) where T : Control
        {
            // A null name means any control of exactly type T matches.
            return GetFirstDescendantControl<T>(control, null);
        }

        /// <summary>
        /// ControlListTemplate型子コントロール群から、目的のオブジェクトを検索します。
        /// 見つかったら返し、見つからなければnullを返します。
        /// </summary>
        /// <typeparam name="T">コンテナコントロール型</typeparam>
        /// <param name="target">コントロール</param>
        /// <param name="targetName">取得したいコントロールのx:Name属性値</param>
        /// <returns>目的のオブジェクト</returns>
        public static T GetFirstDescendantControl<T>(this DependencyObject target, string targetName) where T : Control
        {
            var count = VisualTreeHelper.GetChildrenCount(target);
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(target, i);
                // The runtime type must equal T exactly, so a subclass of T is skipped here,
                // unlike Descendants<T>, which uses OfType and includes subclasses.
                if (child.GetType() == typeof(T) && (string.IsNullOrEmpty(targetName) || ((T)child).Name == targetName))
                {
                    return (T)child;
                }

                // サブコントロール群から指定されたコンテナコントロールを検索します。
                var childOfChild = GetFirstDescendantControl<T>(child, targetName);

                if (childOfChild != null)
                {
                    return childOfChild;
                }
            }

            return null;
        }

        /// <summary>
        /// Yields the direct visual children lazily, in index order.
        /// </summary>
        private static IEnumerable<DependencyObject> Children(this DependencyObject obj)
        {
            int count = VisualTreeHelper.GetChildrenCount(obj);
            if (count == 0)
            {
                yield break;
            }

            for (var i = 0; i < count; i++)
            {
                yield return VisualTreeHelper.GetChild(obj, i);
            }
        }

        /// <summary>
        /// Pre-order: each child comes out before its own descendants, and the walk recurses one
        /// iterator per level.
        /// </summary>
        public static IEnumerable<DependencyObject> Descendants(this DependencyObject obj)
        {
            foreach (var child in obj.Children())
            {
                yield return child;
                foreach (var c in child.Descendants())
                {
                    yield return c;
                }
            }
        }

        public static IEnumerable<T> Descendants<T>(this DependencyObject obj) where T : DependencyObject
        {
            // OfType also yields types derived from T.
            return obj.Descendants().OfType<T>();
        }
    }
}
