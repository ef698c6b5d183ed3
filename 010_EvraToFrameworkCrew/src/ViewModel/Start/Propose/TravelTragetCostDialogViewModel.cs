/*
 * Backs a dialog that edits one crew service's travel target cost. RefreshAsync takes the service
 * id, current cost and a save callback from a parameter dictionary, then loads the currency list
 * and preselects the group currency. The save command validates that a cost was entered and sends
 * it to the crewing data service. On success it shows an alert, hands the saved value to the
 * callback and closes the dialog. The rule registered in Initialise is what Validate checks, and
 * Cleanup releases the lists, the command and the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public class TravelTragetCostDialogViewModel : BaseNavigationViewModel
    {
        #region Member
        /// <summary>
        /// Supplied by the opener; it receives the saved cost and is how the caller learns of a
        /// save.
        /// </summary>
        private Action<decimal> _onSaveExecuted;
        private string _serviceId;
        private List<Lookup> _currencyList;
        private Lookup _selectedCurrency;
        private decimal? _travelTargetCost;
        /// <summary>
        /// Created lazily by its property getter and reset in Cleanup, so the next access builds a
        /// fresh command.
        /// </summary>
        private RelayCommand _saveTravelTargetCostCommand;
        #endregion

        #region Public Properties
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set
            {
                Set(() => CurrencyList, ref _currencyList, value);
            }
        }

        public Lookup SelectedCurrency
        {
            get { return _selectedCurrency; }
            set
            {
                Set(() => SelectedCurrency, ref _selectedCurrency, value);
            }
        }
        public decimal? TravelTargetCost
        {
            get { return _travelTargetCost; }
            set
            {
                Set(() => TravelTargetCost, ref _travelTargetCost, value);
            }
        }

        #endregion


        #region Command

        public RelayCommand SaveTravelTargetCostCommand
        {
            get
            {
                return _saveTravelTargetCostCommand ?? (_saveTravelTargetCostCommand = new RelayCommand(SaveTravelTargetCost));
            }
        }
        #endregion
        public TravelTragetCostDialogViewModel()
          : base("Travel Target Cost", "Travel Target Cost", null)
        {
        }

        public override async Task RefreshAsync(object parameter)
        {
            // The earlier token is released and a new one created so this refresh's currency load
            // runs on its own token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters.ContainsKey("ServiceId"))
                {
                    _serviceId = parameters["ServiceId"] as string;
                }
                if (parameters.ContainsKey("TravelTargetCost"))
                {
                    // The as cast yields null unless the entry is a boxed decimal, so an int or
                    // double value leaves the cost blank and fails validation on save.
                    TravelTargetCost = parameters["TravelTargetCost"] as decimal?;
                }
                if (parameters.ContainsKey("Action"))
                {
                    _onSaveExecuted = parameters["Action"] as Action<decimal>;
                }
            }

            CurrencyList = await CurrencyLookupCacheHelper.GetCurrencyListAsync(token);

            // Falls back to USD when there are no global settings or the group currency is blank.
            var groupCurrency = (VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency))
                ? VMService.ModuleService.GlobalSettings.GroupCurrency
                : "USD";

            if (CurrencyList != null && CurrencyList.Any())
            {
                // Builds display text per currency on the returned list's items, for example
                // identifier EUR with description Euro becomes EUR - Euro.
                CurrencyList.ForEach(x => x.LongDescription = x.Identifier + " - " + x.Description);
            }

            // A currency is preselected only when the group code is in the list; otherwise
            // SelectedCurrency keeps whatever value it had.
            if (!string.IsNullOrWhiteSpace(groupCurrency) && CurrencyList != null && CurrencyList.Any(c => c.Identifier == groupCurrency))
            {
                SelectedCurrency = CurrencyList.FirstOrDefault(x => x.Identifier == groupCurrency);
            }
        }



        protected override void Initialise()
        {
            // Registers the rule that Validate checks in SaveTravelTargetCost.
            CreateValidationRule();
        }

        /// <summary>
        /// Runs as async void from the RelayCommand, so the command returns before the save
        /// completes; the request holds one entry with the service id and the entered cost.
        /// </summary>
        private async void SaveTravelTargetCost()
        {
            bool isTravelTargetCostSaved = false;
            if (Validate())
            {
                List<CrewTargetCostDetailsRequest> request = new List<CrewTargetCostDetailsRequest>
                {
                    new CrewTargetCostDetailsRequest
                    {
                        ServiceId = _serviceId,
                        OnSignerTravelTargetCost = TravelTargetCost
                    }
                };
                AddIsBusy();
                try
                {
                    // A cancellation is swallowed and leaves isTravelTargetCostSaved false, so the
                    // dialog stays open; the finally block lowers busy on every path.
                    isTravelTargetCostSaved = await VMService.DataService.CrewingDataserviceAPI.SaveTravelTargetCostDetails(request, GetCurrentCancellationToken());
                }   
                catch (OperationCanceledException e)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // All three conditions must hold, so without a callback the alert and close are
            // skipped even after a successful save; the callback runs before CloseAfterSave.
            if (isTravelTargetCostSaved && TravelTargetCost.HasValue && _onSaveExecuted != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew Travel Target Cost have been saved.");
                _onSaveExecuted(TravelTargetCost.Value);
                CloseAfterSave();
            }
        }

        private void CreateValidationRule()
        {
            // Returns a message when the cost is empty and an empty string otherwise, so zero and
            // negative amounts pass this rule.
            AddPropertyValidation(() => TravelTargetCost, () =>
            {
                if (!TravelTargetCost.HasValue)
                {
                    return "Travel Target Cost cannot be blank";
                }

                return string.Empty;
            });
        }

        #region Clean Up
        /// <summary>
        /// Drops the currency list, selection, command and callback so this dialog can no longer
        /// invoke the opener's callback.
        /// </summary>
        public override void Cleanup()
        {
            if (CurrencyList != null)
            {
                CurrencyList.Clear();
                CurrencyList = null;
            }

            if (SelectedCurrency != null)
            {
                SelectedCurrency = null;
            }

            _saveTravelTargetCostCommand = null;
            _onSaveExecuted = null;
            base.Cleanup();
        }
        #endregion
    }
}
