/*
 * Contract for a view model that runs drag and drop in Telerik tree list controls: it vets sources
 * and targets, follows the drop position, and performs drops, moves and completion.
 */
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Common.ViewModel
{
    public interface IDragDropHandler
    {
        void DragInitialize(Collection<object> sourceCollection);

        void DragDropComplete(object target);

        void Drop(object target);

        bool CanDrop(object target);

        bool CanDrag(Collection<object> sourceCollection);

        void Move(object droppedItem, object targetItem, TreeListViewDropPosition relativeDropPosition);

        void DropPositionUpdated(DropPosition relativeDropPosition);
    }
}
