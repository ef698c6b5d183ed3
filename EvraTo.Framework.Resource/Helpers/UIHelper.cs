using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace EvraTo.Framework.Resource.Helpers
{
    /// <summary>
    /// Walks the visual tree to find the elements around or inside an element.
    /// </summary>
    public static class UIHelper
    {
        /// <summary>
        /// Finds the nearest visual ancestor of type <typeparamref name="T"/>, starting at the
        /// element itself. The walk stops at <paramref name="stopAt"/> (not searched itself) or at
        /// the root; null when none is found.
        /// </summary>
        public static T FindVisualParent<T>(this DependencyObject child, DependencyObject stopAt = null) where T : DependencyObject
        {
            DependencyObject current = child;
            while (current != null && current != stopAt)
            {
                T found = current as T;
                if (found != null)
                {
                    return found;
                }

                current = GetParent(current);
            }

            return null;
        }

        /// <summary>
        /// Finds the first visual descendant of type <typeparamref name="T"/>, depth first; null
        /// when there is none.
        /// </summary>
        public static T FindVisualChild<T>(this DependencyObject parent) where T : DependencyObject
        {
            foreach (T child in FindVisualChildren<T>(parent))
            {
                return child;
            }

            return null;
        }

        /// <summary>
        /// Finds every visual descendant of type <typeparamref name="T"/>, depth first.
        /// </summary>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
            {
                yield break;
            }

            int count = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < count; i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T;
                if (found != null)
                {
                    yield return found;
                }

                foreach (T descendant in FindVisualChildren<T>(child))
                {
                    yield return descendant;
                }
            }
        }

        /// <summary>
        /// The visual parent; for content elements (text runs, hyperlinks), the logical parent.
        /// </summary>
        private static DependencyObject GetParent(DependencyObject element)
        {
            if (element is Visual || element is System.Windows.Media.Media3D.Visual3D)
            {
                return VisualTreeHelper.GetParent(element);
            }

            FrameworkContentElement content = element as FrameworkContentElement;
            return content != null ? content.Parent : null;
        }
    }
}
