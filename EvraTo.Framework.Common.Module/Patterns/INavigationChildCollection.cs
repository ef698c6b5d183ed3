using System.Collections;

namespace EvraTo.Framework.Common.Module.Patterns
{
    /// <summary>
    /// A set of page parts (the tabs of a detail pane, the rows of a side list) that is refreshed
    /// as one.
    /// </summary>
    public interface INavigationChildCollection : INavigationChild, IEnumerable
    {
        int Count { get; }

        object this[int index] { get; }

        void Add(object item);

        bool Contains(object item);

        void Remove(object item);

        void Clear();
    }
}
