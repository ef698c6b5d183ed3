/*
 * An enumerable that also exposes one CollectionRangeChanged event with typed range arguments.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Services
{
    public interface INotifyCollectionRangeChanged<T> : IEnumerable<T>
    {
        event EventHandler<NotifyCollectionRangeChangedEventArgs<T>> CollectionRangeChanged;
    }
}
