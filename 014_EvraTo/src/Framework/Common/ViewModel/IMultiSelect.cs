/*
 * Contract for view models tracking a multi-selection: SelectedItems holds the chosen T values,
 * the change and mark methods keep it in step with the view, and IConvertibleCollection casts an
 * untyped selection into T.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace EvraTo.Framework.Common.ViewModel
{
    public interface IMultiSelect<T> : ICleanup, IConvertibleCollection
    {
        ObservableCollection<T> SelectedItems { get; }
        void SelectedItemsChanged(ObservableCollection<T> selectedItems);
        void CleanupSelectedItems();
        void MarkSelectedItems(ObservableCollection<T> selectedItems);
    }

    public interface IConvertibleCollection
    {
        void TypeCastSelectedItems(System.Collections.IEnumerable selectedItems);
    }
}
