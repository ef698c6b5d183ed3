// Stand-in for Telerik UI for WPF's DataItemCollection: the items a RadGridView shows, with the
// grid's filter descriptors; the list, its groups and refreshing hand on to the WPF items view.

using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace Telerik.Windows.Data
{
    public class DataItemCollection : IList
    {
        private readonly GridViewDataControl _owner;

        internal DataItemCollection(GridViewDataControl owner)
        {
            _owner = owner;
        }

        private ItemCollection Shown { get { return ((ItemsControl)_owner).Items; } }
        private IList List { get { return Shown; } }

        public FilterDescriptorCollection FilterDescriptors { get { return _owner.FilterDescriptors; } }
        public ReadOnlyObservableCollection<object> Groups { get { return Shown.Groups; } }
        public IEnumerable SourceCollection { get { return Shown.SourceCollection; } }
        public int Count { get { return Shown.Count; } }
        public object this[int index] { get { return Shown[index]; } set { List[index] = value; } }
        public bool IsFixedSize { get { return List.IsFixedSize; } }
        public bool IsReadOnly { get { return List.IsReadOnly; } }
        public bool IsSynchronized { get { return List.IsSynchronized; } }
        public object SyncRoot { get { return List.SyncRoot; } }

        public void Refresh() { Shown.Refresh(); }
        public int Add(object value) { return List.Add(value); }
        public void Clear() { List.Clear(); }
        public bool Contains(object value) { return List.Contains(value); }
        public int IndexOf(object value) { return List.IndexOf(value); }
        public void Insert(int index, object value) { List.Insert(index, value); }
        public void Remove(object value) { List.Remove(value); }
        public void RemoveAt(int index) { List.RemoveAt(index); }
        public void CopyTo(Array array, int index) { List.CopyTo(array, index); }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }
}
