/*
 * Contract for an object told when a drag of its IDragData items has completed.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ViewModel
{
    public interface IDragSource
    {
        void DragComplete(IEnumerable<IDragData> data);
    }
}
