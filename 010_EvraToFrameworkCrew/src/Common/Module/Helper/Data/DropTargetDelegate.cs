using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Helper.Data
{
    /// <summary>
    /// A drop target whose checks and drop are handed to its owner's methods, so one view model can
    /// serve several lists as drop targets.
    /// </summary>
    public class DropTargetDelegate : IDropTarget
    {
        private readonly Action<IEnumerable<IDragData>> _drop;
        private readonly Func<IEnumerable<IDragData>, bool> _canDrop;

        public DropTargetDelegate(Action<IEnumerable<IDragData>> drop, Func<IEnumerable<IDragData>, bool> canDrop)
        {
            _drop = drop;
            _canDrop = canDrop;
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            return _canDrop == null || _canDrop(data);
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            _drop?.Invoke(data);
        }
    }
}
