using System.Collections.Generic;
using System.Collections.Specialized;

namespace EvraTo.Framework.Common.Services
{
    public class NotifyCollectionRangeChangedEventArgs<T> : System.EventArgs
    {
        readonly NotifyCollectionChangedAction _action;
        readonly List<T> _newItems;
        readonly List<T> _oldItems;

        public NotifyCollectionChangedAction Action
        {
            get
            {
                return this._action;
            }
        }
        public List<T> NewItems
        {
            get
            {
                return this._newItems;
            }
        }
        public List<T> OldItems
        {
            get
            {
                return this._oldItems;
            }
        }

        public NotifyCollectionRangeChangedEventArgs(NotifyCollectionChangedAction action, List<T> newItems, List<T> oldItems)
        {
            this._action = action;
            this._newItems = newItems;
            this._oldItems = oldItems;
        }
    }
}
