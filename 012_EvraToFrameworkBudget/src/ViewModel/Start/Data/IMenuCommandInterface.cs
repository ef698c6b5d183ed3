/*
 * Declares seven settable MvvmLight RelayCommand properties that an implementing view model
 * supplies, covering actions such as adding account items, copying assumption, previous-budget or
 * actual data, and adding remarks.
 */
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public interface IMenuCommandInterface
    {
        RelayCommand AddAccountItemCommand { get; set; }
        RelayCommand CopyDataFromAssumptionCommand { get; set; }
        RelayCommand CopyPreviousBudgetCommand { get; set; }
        RelayCommand CopyActualCommand { get; set; }
        RelayCommand UpdateOTOverlapCommand { get; set; }
        RelayCommand InclusionExclusionCommand { get; set; }
        RelayCommand AddRemarksCommand { get; set; }
    }
}
