/*
 * Describes a menu entry with label, tooltip, icon, command and check state, plus a get-only Items
 * collection of nested MenuItem children that callers add to rather than replace.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.Model
{
    public interface IMenuItem: GalaSoft.MvvmLight.ICleanup
    {
        string Label { get; set; }
        string ToolTip { get; set; }
        object Icon { get; set; }
        RelayCommand Command { get; set; }
        bool IsCheckable { get; set; }
        bool IsChecked { get; set; }
        SpecialisedObservableCollection<MenuItem> Items { get; }
    }
}
