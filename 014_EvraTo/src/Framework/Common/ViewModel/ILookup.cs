/*
 * Contract for a lookup field view model: flags switch lookup and search on, commands trigger
 * them, and the display member path and current search text describe what is shown.
 */
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Common.ViewModel
{
    public interface ILookup : ICleanup
    {
        bool AllowSearch { get; set; }
        bool AllowLookup { get; set; }
        string DisplayMemberPath { get; }
        RelayCommand LookupCommand { get; }
        RelayCommand<string> SearchCommand { get; }
        string CurrentTextSearch { get; }
        void SetDependentPropertyForReports(object parameter);
        void SetContextVariableProperty(object selectedItem);
    }
}
