/*
 * A generic EventArgs subclass carrying one read-only payload that is fixed at construction.
 */
using System;

namespace EvraTo.Framework.Common.Events
{
    public class EventArgs<T> : EventArgs
    {
        private readonly T _eventData;
        public T Data { get { return _eventData; } }

        public EventArgs(T data)
        {
            _eventData = data;
        }
    }
}
