/*
 * Contract for an object that decides whether it accepts dragged IDragData items and receives them
 * on drop.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ViewModel
{
    public interface IDropTarget
    {
        bool CanDrop(IEnumerable<IDragData> data);

        void Drop(IEnumerable<IDragData> data);
    }
}
