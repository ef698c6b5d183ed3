/*
 * Dialog that adds or edits one exchange rate of a company's currency rate history. Refresh reads
 * an optional ARHId, a refresh callback, the company id and the functional currency from a
 * dictionary. It then loads the currency lookup and the rate form at the same time; with an ARHId
 * the form is prefilled from the stored rate, otherwise it starts empty. Save refuses a rate for
 * the functional currency, and otherwise SaveAsync sends the request. A true result clears dirty
 * state, calls the callback, broadcasts the company as modified and closes. The Closed event also
 * clears dirty state, and Cleanup unhooks it.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Linq;
using System;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyRateTab
{
    /// <summary>
    /// View model for add or edit currency rate
    /// </summary>
    public class AddEditAccCompanyCurrencyRateDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// A non-empty value means a stored rate is loaded and the title becomes "Edit Currency
        /// Rate"; null or whitespace starts an empty form.
        /// </summary>
        private string _arhId;
        private string _coyId;
        /// <summary>
        /// Compared with the chosen currency in Save to block a rate for this currency.
        /// </summary>
        private string _coyFunctionalCurrency;
        /// <summary>
        /// Caller-supplied callback, invoked after a successful save so the caller's list can
        /// reload.
        /// </summary>
        private Action _refreshAction;
        private List<Lookup> _currencyList;
        private AddEditAccCompanyCurrencyRateRequestViewModel _addEditAccCompCurrencyRateDetail;
        private bool _isEdit;

        private RelayCommand _saveCommand;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditAccCompanyCurrencyRateDialogViewModel()
            : base("Add Currency Rate", "Add Currency Rate", null)
        {
            // Hooked here and removed in Cleanup.
            this.Closed += AddEditDialogViewModel_Closed;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Get\set the list of currency
        /// </summary>
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        /// <summary>
        /// Get\set the currency rate details to be add or edit
        /// </summary>
        public AddEditAccCompanyCurrencyRateRequestViewModel AddEditAccCompCurrencyRateDetail
        {
            get { return _addEditAccCompCurrencyRateDetail; }
            set { Set(() => AddEditAccCompCurrencyRateDetail, ref _addEditAccCompCurrencyRateDetail, value); }
        }

        /// <summary>
        /// Get\set the value to inidcate whether its
        /// a edit or a add currnecy rate
        /// </summary>
        public bool IsEdit
        {
            get { return _isEdit; }
            set { Set(() => IsEdit, ref _isEdit, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    _saveCommand = new RelayCommand(Save, CanSave);
                }

                return _saveCommand;
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// async void: when a dictionary is passed, base.Refresh runs only after both loads finish.
        /// Keys are optional, and the as casts give null for values of the wrong type.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    var parameterDictionary = parameter as Dictionary<string, object>;

                    if (parameterDictionary.ContainsKey("ARHId"))
                    {
                        _arhId = parameterDictionary["ARHId"] as string;
                    }

                    if (parameterDictionary.ContainsKey("RefreshList"))
                    {
                        _refreshAction = parameterDictionary["RefreshList"] as Action;
                    }

                    if (parameterDictionary.ContainsKey("CoyId"))
                    {
                        _coyId = parameterDictionary["CoyId"] as string;
                    }
                    if (parameterDictionary.ContainsKey("FunctionalCurrency"))
                    {
                        _coyFunctionalCurrency = parameterDictionary["FunctionalCurrency"] as string;
                    }
                    // Holds true when no ARHId was given, and false when one was.
                    IsEdit = string.IsNullOrWhiteSpace(_arhId);
                    // Both loads run concurrently and each holds its own busy mark until it ends.
                    await Task.WhenAll(GetCurrencyListAsync(), GetRateDetilsById());

                }

            }
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Methods

        /// <summary>
        /// To get the rate history from db by arh id
        /// </summary>
        /// <returns>Task object</returns>
        private async Task GetRateDetilsById()
        {
            // Only the first returned record is used to prefill the form.
            if (!string.IsNullOrWhiteSpace(_arhId))
            {
                PagedResponse<List<AccCompanyRateHistoryResponse>> response = null;
                try
                {
                    AddIsBusy();
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyRateHistoryPaged(
                             new CorePagedRequest<AccCompanyRateHistoryRequest>
                             {
                                 Filter = new AccCompanyRateHistoryRequest
                                 {
                                     ARHId = _arhId,
                                 },
                             }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                // If nothing comes back, or the call is cancelled, the form stays null and Save
                // then does nothing.
                if (response != null && response.Result != null && response.Result.Any())
                {
                    AccCompanyRateHistoryResponse item = response.Result.FirstOrDefault();
                    if (item != null)
                    {
                        Title = "Edit Currency Rate";
                        // RaiseCommandChanges is passed as a callback so edits in the form
                        // re-check CanSave.
                        AddEditAccCompCurrencyRateDetail = new AddEditAccCompanyCurrencyRateRequestViewModel(new AddEditAccCompanyCurrencyRateRequest
                        {
                            ARHId = _arhId,
                            CurrencyId = item.Currency,
                            EffectiveDate = item.EffectiveDate,
                            NewExchangeRate = item.ExchangeRate,
                        }, NavigationContext, RaiseCommandChanges);
                    }
                }
            }
            else
            {
                AddEditAccCompCurrencyRateDetail = new AddEditAccCompanyCurrencyRateRequestViewModel(new AddEditAccCompanyCurrencyRateRequest(), NavigationContext, RaiseCommandChanges);
            }
        }

        /// <summary>
        /// To get currency list from db
        /// </summary>
        /// <returns>Task object</returns>
        private async Task GetCurrencyListAsync()
        {
            // The token is created before the busy mark is added.
            var token = CreateCurrentCancelationToken();
            {
                AddIsBusy();
                try
                {
                    var currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                    if (currencies != null && currencies.Any())
                    {
                        var lookupList = new List<Lookup>();
                        foreach (var item in currencies)
                        {
                            // The shown text joins code and name, for example Identifier "EUR" and
                            // Description "Euro" give "EUR - Euro".
                            lookupList.Add(new Lookup { Identifier = item.Identifier, Description = item.Identifier + " - " + item.Description });
                        }
                        // A null or empty result leaves the list as it was, either the earlier
                        // list or null.
                        Set(() => CurrencyList, ref _currencyList, lookupList);
                    }
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

        }

        /// <summary>
        ///Indicates whether can save or not
        /// </summary>
        /// <returns>Returns bool</returns>
        protected bool CanSave()
        {
            // Save stays disabled until the navigation context reports IsDirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save the data
        /// </summary>
        protected void Save()
        {
            // A null or invalid form makes Save do nothing.
            if (AddEditAccCompCurrencyRateDetail != null && AddEditAccCompCurrencyRateDetail.Validate())
            {
                // The string == comparison is ordinal and case-sensitive, so "usd" would not match
                // "USD".
                if (AddEditAccCompCurrencyRateDetail.CurrencyId == _coyFunctionalCurrency)
                {
                    VMService.DialogService.Alert(string.Format("You cannot add a rate for the functional currency of the coy."
                               , _coyFunctionalCurrency));
                }
                else
                {
                    // The task is started and not awaited, so Save returns before the service call
                    // ends.
                    var t = SaveAsync();
                }
            }
        }

        /// <summary>
        /// To save the details asynchrounsly
        /// </summary>
        /// <returns>Returns async task bool</returns>
        private async Task SaveAsync()
        {
            bool response = false;

            // A form that is not dirty is not sent, and no message is shown.
            if (AddEditAccCompCurrencyRateDetail != null && AddEditAccCompCurrencyRateDetail.IsDirty)
            {
                AddEditAccCompanyCurrencyRateRequest request = new AddEditAccCompanyCurrencyRateRequest();
                {
                    request.CoyId = _coyId;
                    request.CurrencyId = AddEditAccCompCurrencyRateDetail.CurrencyId;
                    // Reads EffectiveDate.Value, so a null date throws here; SpecifyKind keeps the
                    // ticks and only marks the kind Unspecified, so no time-zone conversion is
                    // applied.
                    request.EffectiveDate = DateTime.SpecifyKind(AddEditAccCompCurrencyRateDetail.EffectiveDate.Value, DateTimeKind.Unspecified);
                    request.NewExchangeRate = AddEditAccCompCurrencyRateDetail.NewExchangeRate;
                    // Taken from the form, which carries the ARHId only when it was prefilled from
                    // a stored rate.
                    request.ARHId = AddEditAccCompCurrencyRateDetail.ARHId;
                }

                AddIsBusy();
                try
                {
                    // Reuses the current token instead of creating a new one.
                    response = await VMService.DataService.AccountsServiceCoreAPI.SaveAccCompanyRateHistory(request, GetCurrentCancellationToken());

                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // On false or cancellation the dialog stays open and no message is shown.
                if (response)
                {
                    // The success text depends on whether an ARHId was given, not on IsEdit.
                    if (!string.IsNullOrWhiteSpace(_arhId))
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Rate saved succesfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Rate added succesfully.");
                    }
                    AddEditAccCompCurrencyRateDetail.ClearIsDirty();
                    _refreshAction?.Invoke();
                    // Announces the company as modified, tagged with this context's ID.
                    Messenger.Default.Send(new EntityChangedMessage<string>(_coyId, ChangeTypes.Modified, NavigationContext.ID));
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Event to clear dirty after close window
        /// </summary>
        /// <param name="sender">Its the view model object which raise this event</param>
        /// <param name="e">Its the eventarguments</param>
        private void AddEditDialogViewModel_Closed(object sender, EventArgs e)
        {
            // Clears the form's dirty state whenever the dialog closes, whether or not it was
            // saved.
            if (_addEditAccCompCurrencyRateDetail != null)
                _addEditAccCompCurrencyRateDetail.ClearIsDirty();
        }

        /// <summary>
        /// To clear all resources 
        /// </summary>
        public override void Cleanup()
        {
            // Releases the lookup list, form, command, Closed handler and callback before the base
            // cleanup runs.
            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }
            if (_addEditAccCompCurrencyRateDetail != null)
            {
                _addEditAccCompCurrencyRateDetail.Cleanup();
                _addEditAccCompCurrencyRateDetail = null;
            }
            this._saveCommand = null;
            this.Closed -= AddEditDialogViewModel_Closed;
            _refreshAction = null;
            base.Cleanup();
        }

        #endregion
    }
}
