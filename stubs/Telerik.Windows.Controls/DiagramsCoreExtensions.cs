// Stand-in for Telerik UI for WPF: the ForEach extension of Telerik.Windows.Diagrams.Core that the
// management of change lists call on their collections.
using System;
using System.Collections.Generic;

namespace Telerik.Windows.Diagrams.Core
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Runs the action on each item, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (var item in items)
            {
                action(item);
            }
        }
    }
}
