/*
 * Runs the dialog for adding alternate rates. Refresh builds a fresh editable rate list, copies in
 * any rows passed under "Entity" and keeps the callback passed under "ActionToBePerformed". Save
 * hands the whole list to that callback and then closes the dialog. Cleanup empties the list and
 * drops the command and the callback.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselExchangeRevaluation;

public class AlternativeRatesDialogViewModel : BaseNavigationViewModel
    {
        private System.Action<object>? _currencyRateReturnAction;

        private AlternativeRatesEditableViewModel _currencyRatesList;
        public AlternativeRatesEditableViewModel CurrencyRatesList{ get => _currencyRatesList; set => Set(() => CurrencyRatesList, ref _currencyRatesList, value);}

        public AlternativeRatesDialogViewModel()
            : base("Add Alternate Rates", "Add Alternate Rates", null)
        {
        }
        protected override void Refresh(object parameter)
        {
            // RaiseCommandChanges is passed in so that row updates and deletions in the list
            // re-query the Save command's state.
            CurrencyRatesList = new AlternativeRatesEditableViewModel(NavigationContext, RaiseCommandChanges);
            CurrencyRatesList.Refresh();
            if (parameter is Dictionary<string, object> data)
            {
                if (data.ContainsKey("Entity") && data["Entity"] != null)
                {
                    // The cast needs the entry to be exactly this collection type; any other type
                    // throws InvalidCastException.
                    var alternateRateListItems = (SpecialisedObservableCollection<AlternativeRateResponseViewModel>)data["Entity"];
                    CurrencyRatesList.AddRange(alternateRateListItems);
                }
                if (data.ContainsKey("ActionToBePerformed"))
                {
                    // The "as" cast leaves the callback null when the value is not an
                    // Action<object>.
                    _currencyRateReturnAction = (data["ActionToBePerformed"] as System.Action<object>);
                }
            }
        }       

        private GalaSoft.MvvmLight.Command.RelayCommand? _saveCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand => _saveCommand ??= new RelayCommand(Save);

        public void Save()
        {
            // The callback receives the live editable list object rather than a separate
            // collection of its rows.
            _currencyRateReturnAction(CurrencyRatesList);
            CloseAfterSave();
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily on first access, so it can still be null here.
            if(_saveCommand!= null)
            _saveCommand.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            if(_currencyRatesList != null)
            {
                _currencyRatesList.Clear();
                _currencyRatesList = null;
            }
            _saveCommand = null;
            _currencyRateReturnAction = null;
            base.Cleanup();
        }
    }
