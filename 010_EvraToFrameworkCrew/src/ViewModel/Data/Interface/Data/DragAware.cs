/*
 * Stores the last drag target reported by ListDragHelper and forwards it, cast to T, to the
 * callback. A value that is not a T is kept but reaches the callback and Data as null. Cleanup
 * drops both the value and the callback.
 */
using GalaSoft.MvvmLight;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data.Interface.Data
{
    public class DragAware<T> : IDragAware, ICleanup where T : class
    {
        private Action<T> _setData;

        public T Data
        {
            get { return _data as T; }
        }

        private object _data = null;

        public DragAware(Action<T> setData)
        {
            _setData = setData;
        }

        public void SetDataInternal(object data)
        {
            _data = data;
            if(_setData != null)
            {
                _setData(_data as T);
            }
        }

        public void Cleanup()
        {
            _data = null;
            _setData = null;
        }
    }
}
