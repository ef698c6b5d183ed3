using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Module.Helper.Data.GridView
{
    /// <summary>
    /// The cells of one grid row whose columns are built at run time, each kept under its
    /// column's ID (the view binds a cell as [ID]). Enumerating gives the cells that hold a value.
    /// Between BeginBulkInsert and EndBulkInsert the view is told nothing; the end tells it once.
    /// </summary>
    public class RowCellValuesCollection<T> : IEnumerable<T>, INotifyCollectionChanged, INotifyPropertyChanged, ICleanup
        where T : class
    {
        private const string IndexerName = "Item[]";

        private readonly Dictionary<string, T> _cells = new Dictionary<string, T>();
        private bool _isBulkInsert;

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The cell of the column; null when the row has none. Setting replaces the column's cell.
        /// </summary>
        public T this[string columnId]
        {
            get
            {
                T cell;
                return columnId != null && _cells.TryGetValue(columnId, out cell) ? cell : null;
            }
            set
            {
                _cells[columnId] = value;

                if (!_isBulkInsert)
                {
                    OnChanged();
                }
            }
        }

        public int Count => _cells.Count;

        public bool ContainsKey(string columnId)
        {
            return columnId != null && _cells.ContainsKey(columnId);
        }

        public void BeginBulkInsert()
        {
            _isBulkInsert = true;
        }

        public void EndBulkInsert()
        {
            _isBulkInsert = false;
            OnChanged();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _cells.Values.Where(x => x != null).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void OnChanged()
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Count)));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(IndexerName));
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Cleans up the cells and empties the row.
        /// </summary>
        public void Cleanup()
        {
            foreach (var cell in _cells.Values.OfType<ICleanup>().ToList())
            {
                cell.Cleanup();
            }

            _cells.Clear();
            CollectionChanged = null;
            PropertyChanged = null;
        }
    }
}
