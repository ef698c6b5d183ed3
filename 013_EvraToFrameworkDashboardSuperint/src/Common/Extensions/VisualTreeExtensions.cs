namespace EvraTo.Framework.Dashboard.Superintendent.Common.Extensions
{
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Contains extension methods for the class <see cref="DependencyObject"/>.
    /// </summary>
    public static class VisualTreeExtensions
    {
        #region Methods

        /// <summary>
        /// Returns the closest ancestor of the given type.
        /// </summary>
        /// <typeparam name="TAncestor">Type of the ancestor.</typeparam>
        /// <param name="dObj">Dependency object to start searching from.</param>
        /// <returns>The first ancestor that is of the given type, or <c>null</c> if such none found.</returns>
        public static TAncestor GetAncestorByType<TAncestor>(this DependencyObject dObj)
            where TAncestor : DependencyObject
        {
            // A null start returns null instead of throwing.
            if (dObj == null)
            {
                return null;
            }

            // The start object itself is never checked; only true ancestors can match.
            DependencyObject parent = VisualTreeHelper.GetParent(dObj);
            TAncestor ancestor = null;
            bool found = false;

            // Walks up the visual tree only, so it stops where an element has no visual parent.
            while (parent != null && !found)
            {
                ancestor = parent as TAncestor;
                found = (ancestor != null);

                if (!found)
                {
                    parent = VisualTreeHelper.GetParent(parent);
                }
            }

            return ancestor;
        }
        #endregion
    }
}
