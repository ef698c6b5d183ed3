/*
 * Runs a dialog that either adds a new rate for a currency or edits the latest approved rate.
 * Refresh reads a parameter dictionary and picks add or edit mode. In add mode it sets the
 * selectable date window, and a day or month calendar, from whether the currency updates daily; it
 * then looks up the group currency. The NewRate and NewDate setters check input as it arrives. In
 * add mode, an accepted date starts a lookup for an unauthorised rate already stored for that
 * date, and that record is reused. Save validates, may ask for confirmation, then SaveCurrency
 * sends one history record and notifies other views through the messenger.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls.Calendar;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    /// <summary>
    /// View model for AddCurrency creation dialog
    /// </summary>
    public class AddCurrencyRateDialogViewModel : BaseNavigationViewModel
    {
        #region Private globals
        //Effective Start Date which user can select in new record
        private DateTime? _selectableStartDate = null;
        //Effective End Date which user can select in new record
        private DateTime? _selectableEndDate = null;
        // To store the currency effective history detail
        private CurrencyHistoryDetailViewModel _currencyHistory;
        // Main Currency Data.        
        private CurrencyPreviewViewModel _currencyData;
        /// <summary>
        /// Rate kept as text; the NewRate setter falls back to this value when new text does not
        /// parse as a decimal.
        /// </summary>
        private string _newRate = null;
        private DateTime? _newDate = null;
        /// <summary>
        /// Calendar granularity: Refresh sets Day for daily-updated currencies and Month for all
        /// others.
        /// </summary>
        DateSelectionMode _dateSelectionType;
        // Determines whether the rate can be modified.
        private bool _isEditApprovedCurrency;
        // To store the currency history effective history 
        private CurrencyHistoryDetail _currencyEntity;
        /// <summary>
        /// True while edit mode loads the approved rate, so the NewRate and NewDate setters do not
        /// mark the dialog dirty; GetLatestApprovedRate sets it back to false after loading.
        /// </summary>
        private bool _assigneOnLoad;
        //Cnotains history
        private bool _containsHistory = false;
        #endregion

        #region Public Properties
        /// <summary>
        /// To get set Effective Start Date
        /// </summary>
        public DateTime? SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        /// <summary>
        /// To get set Effective End Date
        /// </summary>
        public DateTime? SelectableEndDate
        {
            get { return _selectableEndDate; }
            set { Set(() => SelectableEndDate, ref _selectableEndDate, value); }
        }

        /// <summary>
        /// Main Currency Data
        /// </summary>
        public CurrencyPreviewViewModel CurrencyData
        {
            get { return _currencyData; }
            set { Set(ref _currencyData, value, "CurrencyData"); }
        }

        /// <summary>
        /// Currency Rate of the Currency(AddCurrencyRateViewModel)
        /// </summary>
        public string NewRate
        {
            get { return _newRate; }
            set
            {
                // Values assigned during the edit-mode load do not count as user changes.
                if (!_assigneOnLoad)
                {
                    AddIsDirty();
                }
                // Empty or whitespace text is stored as given; the NewRate validation rule then
                // reports the rate as missing.
                if (!String.IsNullOrWhiteSpace(value))
                {
                    decimal rate;
                    var isValid = decimal.TryParse(value, out rate);

                    if (!isValid)
                    {
                        // Unparseable text is replaced by the previous value, so typing "1.2a"
                        // after "1.2" leaves "1.2".
                        value = _newRate;
                    }
                    else
                    {
                        // Match 5 digits before decimal and 5 digits after decimal or 
                        // Matches up to 7 digits before decimal
                        var pattern = "\\d{1,5}\\.{1}\\d{1,5}|\\d{1,7}";
                        // The match count only gates the group-currency check below; the text is
                        // stored either way. For example "1.5" gives one match, while "12345678"
                        // gives two ("1234567" and "8").
                        var Matches = System.Text.RegularExpressions.Regex.Matches(value, pattern);
                        if (Matches.Count == 1)
                        {
                            // _groupCurrency comes from GetGroupCurrency and is null until that
                            // call has finished, so no currency matches before then.
                            if (CurrencyData.Entity.CurId == _groupCurrency)
                            {
                                // This compares text, so "1.0" or "1.00000" also differ from "1"
                                // and are replaced by "1" with a warning.
                                if (value != "1")
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Currency Rate of " + _groupCurrency + " Should be 1.");
                                    value = "1";
                                }
                            }
                        }
                    }
                }
                Set(ref _newRate, value, "NewRate");
                // Re-evaluates SaveCommand, whose CanSave depends on IsDirty.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Effective Date of Selected Currency Rate(AddCurrencyRateViewModel)
        /// </summary>
        public DateTime? NewDate
        {
            get { return _newDate; }
            set
            {
                if (!_assigneOnLoad)
                {
                    AddIsDirty();
                }
                if (value != null)
                {
                    // Only do checks if adding new currency           
                    if (!IsEditApprovedCurrency)
                    {
                        if (_currencyData.DailyUpdate != null && _currencyData.DailyUpdate.Value)
                        {
                            // SelectableStartDate was set in Refresh to the day after the last
                            // effective date, so a date on or before the last effective day is
                            // rejected.
                            var isBackDate = (SelectableStartDate != null && value.Value < SelectableStartDate.Value.Date);
                            if (isBackDate)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Effective date can not be smaller than last approved date.");
                                value = null;
                            }
                            else if (value.Value > DateTime.Now.AddDays(7))
                            {
                                // The limit includes the current time of day, because it compares
                                // against DateTime.Now plus 7 days, not against a date alone.
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Effective date can not be greater than 7 days from current date.");
                                value = null;
                            }
                            else
                            {
                                // Dates from 2 to 7 days ahead are accepted, with an information
                                // message only.
                                if ((value.Value >= DateTime.Now.AddDays(2) && value.Value <= DateTime.Now.AddDays(7)))
                                    VMService.DialogService.AlertOnUI(MessageType.Info, "Effective date is greater than 2 days from current date.");
                            }
                        }
                        else
                        {
                            // For non-daily currencies any day is moved to the first of its month;
                            // the warning appears only when the chosen day was not already the
                            // 1st.
                            if (value.Value.Day > 1)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Effective date for non periodic currency has to be first day of the month.");
                            }
                            // For example, the 15th of a month becomes the 1st of the same month.
                            value = new DateTime(value.Value.Year, value.Value.Month, 1);
                            // The moved date is compared with SelectableStartDate, which Refresh
                            // set to the first of the month after the last effective month.
                            var isBackDate = (SelectableStartDate != null && value.Value < SelectableStartDate.Value.Date);
                            if (isBackDate)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Effective date can not be smaller than last approved date.");
                                value = null;
                            }
                            else if (value.Value > DateTime.Now.AddMonths(1))
                            {
                                // Rejects a first-of-month date that lies more than one month
                                // after the current time.
                                VMService.DialogService.AlertOnUI(MessageType.Warning, "Effective date can not be greater than 7 days from current date.");
                                value = null;
                            }
                        }

                    }
                }
                // Stores the possibly cleared value, so a rejected date empties the field.
                Set(() => NewDate, ref _newDate, value);
                RaiseCommandChanges();
                // Lookup happens only for a kept date in add mode, and any earlier lookup is
                // replaced.
                if ((value != null) && !IsEditApprovedCurrency)
                {
                    //We do not allow multiple http calls while allowing refresh feature.
                    //For Refresh we need to cancel pending refresh request and start processing new request.          
                    ReleaseCurrentCancelationToken();
                    // GetUnAuthorisedCurrencyRate is async void, so this setter returns before the
                    // lookup ends and NewRate may change afterwards.
                    var token = this.CreateCurrentCancelationToken();
                    //Update on top of current rate.
                    GetUnAuthorisedCurrencyRate(token);
                }

            }
        }

        /// <summary>
        /// To get set Datatime Selection Type
        /// </summary>
        public DateSelectionMode DateSelectionType
        {
            get { return _dateSelectionType; }
            set { Set(() => DateSelectionType, ref _dateSelectionType, value); }
        }

        /// <summary>
        /// Determines whether the currency and rate details can be modified.
        /// </summary>
        public bool IsEditApprovedCurrency
        {
            get { return _isEditApprovedCurrency; }
            set
            {
                Set(() => IsEditApprovedCurrency, ref _isEditApprovedCurrency, value);
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public AddCurrencyRateDialogViewModel() : base("Add Currency Rate", "Add Currency Rate")
        {
            // Rules are registered once, here; Save runs them through Validate.
            AddValidationRules();
        }
        #endregion

        #region Command Methods
        /// <summary>
        /// Called when [busy] [Refresh when the view initialized]. 
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            // With no parameter, no mode setup happens and only the group currency is fetched.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                    // All three keys must be present: "CurrencyPreview", "IsEditApprovedCurrency"
                    // and "ContainsHistory". A missing key throws KeyNotFoundException.
                    var currentCurrency = (CurrencyPreviewViewModel)parameterDictionary["CurrencyPreview"];
                    IsEditApprovedCurrency = (bool)parameterDictionary["IsEditApprovedCurrency"];
                    // When true, GetUnAuthorisedCurrencyRate queries the service even without a
                    // last effective date.
                    _containsHistory = (bool)parameterDictionary["ContainsHistory"];
                    if (!IsEditApprovedCurrency)
                    {
                        _assigneOnLoad = false;
                        if (currentCurrency != null && currentCurrency.Entity != null)
                        {
                            // Wraps the passed entity in a new view model, separate from the
                            // caller's preview object.
                            _currencyData = new CurrencyPreviewViewModel(currentCurrency.Entity, NavigationContext);

                            //Setting Start and End Date                          
                            if (_currencyData.DailyUpdate != null && _currencyData.DailyUpdate.Value)
                            {
                                DateSelectionType = DateSelectionMode.Day;
                                if (_currencyData.Entity.EffectiveDate != null)
                                {
                                    // For example, if the last rate took effect on the 10th, the
                                    // earliest selectable day is the 11th.
                                    SelectableStartDate = _currencyData.Entity.EffectiveDate.Value.AddDays(1);//Last Effective Date+1
                                }
                                //End date is today + 7 day.
                                SelectableEndDate = DateTime.Now.AddDays(7);
                            }
                            else
                            {
                                DateSelectionType = DateSelectionMode.Month;

                                //End date is one month from today.                           
                                SelectableEndDate = DateTime.Now.AddMonths(1);
                                //Last effective date contains end of the last effective month/starting date.
                                if (_currencyData.Entity.EffectiveDate != null)
                                {
                                    // For example, a last effective date anywhere in one month
                                    // gives a candidate start of the 1st of the next month.
                                    DateTime startDate = _currencyData.Entity.EffectiveDate.Value.AddMonths(1);
                                    startDate = new DateTime(startDate.Year, startDate.Month, 1);


                                    //Start Date should always be before end of the last effective month/ set effective on first of the month
                                    if (startDate > DateTime.Now.AddMonths(1))
                                    {
                                        // When the candidate start lies past the one-month end
                                        // date, the start is placed after the end, so the calendar
                                        // range is empty.
                                        SelectableStartDate = SelectableEndDate.Value.AddDays(1);
                                    }
                                    else
                                    {
                                        SelectableStartDate = startDate;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Edit mode retitles the dialog and sets the load flag before the approved
                        // rate is fetched.
                        Title = "Edit Currency Rate";
                        this._assigneOnLoad = true;
                        // Uses the CurId of the passed preview; this loads NewRate and NewDate
                        // through their setters.
                        await GetLatestApprovedRate(currentCurrency.CurId);
                    }
                }
            }
            // Runs in both modes and also when there is no parameter. In edit mode it runs after
            // the rate has already loaded, so that loaded rate is not checked against the group
            // currency.
            await GetGroupCurrency();
            // The base refresh runs only after mode setup and the group-currency lookup have
            // completed.
            base.Refresh(parameter);
        }

        /// <summary>
        /// To Get Group Currency from GlobalSettings
        /// </summary>
        private async Task GetGroupCurrency()
        {
            //We do not allow multiple http calls while allowing refresh feature.
            //For Refresh we need to cancel pending refresh request and start processing new request.        
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            try
            {
                // Fetches the lookup list to confirm that the configured group currency is a known
                // currency identifier.
                var currencies = await VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
                if (currencies != null && currencies.Any() && VMService.ModuleService.GlobalSettings != null && !String.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) &&
                    currencies.Where(x => x.Identifier == VMService.ModuleService.GlobalSettings.GroupCurrency).Any())
                {
                    // The configured code is used only when the list is non-empty, the settings
                    // exist, the code is not blank and it appears in the list.
                    _groupCurrency = VMService.ModuleService.GlobalSettings.GroupCurrency;
                }
                else
                {
                    // Every other case falls back to "USD". A cancelled request leaves
                    // _groupCurrency unchanged.
                    _groupCurrency = "USD";
                }
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// To get the currency from the selected currency history
        /// </summary>
        /// <param name="curr">selected currency </param>
        /// <returns>returns the currency</returns>
        private async Task GetLatestApprovedRate(string curr)
        {
            ReleaseCurrentCancelationToken();
            var canceltoken = this.CreateCurrentCancelationToken();
            // RemoveIsBusy sits in finally, so the busy count stays balanced even when the request
            // is cancelled.
            AddIsBusy();
            try
            {
                // On cancellation _currencyEntity keeps its earlier value, which is null on the
                // first load.
                _currencyEntity = await VMService.DataService.AccountsServiceCoreAPI.GetLatestApprovedCurrencyRate(curr, canceltoken);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (_currencyEntity != null)
            {
                // Builds the preview from the approved history record, converting the stored float
                // rate to decimal through its text form.
                this._currencyData = new CurrencyPreviewViewModel(new CurrencyPreview
                {
                    CurId = _currencyEntity.CurId,
                    EffectiveDate = _currencyEntity.CrhDateEffective,
                    Rate = decimal.Parse(_currencyEntity.CrhRate.Value.ToString())
                }, NavigationContext);
                // Both setters run while _assigneOnLoad is true, so nothing is marked dirty; in
                // edit mode NewDate is stored without checks or lookup.
                NewRate = _currencyData.Rate.ToString();
                NewDate = _currencyData.EffectiveDate;
                this._assigneOnLoad = false;
            }
        }

        /// <summary>
        /// To round off the currency rate
        /// </summary>
        private void GlobaliseRate()
        {
            if (!String.IsNullOrEmpty(NewRate))
            {
                // A dot after the first character pads the text with zeros to 7 characters, for
                // example "1.5" becomes "1.50000" and "12.345" becomes "12.3450"; longer text is
                // left unchanged.
                if (NewRate.IndexOf(".") > 0)
                {
                    NewRate = NewRate.PadRight(7, '0');
                }
                else if (NewRate.IndexOf(".") == 0)
                {
                    // A leading dot is rounded to 5 decimals and padded, for example ".5" parses
                    // to 0.5, rounds to 0.5 and becomes "0.50000". Text with no dot is left
                    // unchanged.
                    NewRate = (Math.Round(double.Parse(NewRate) * 100000) / 100000).ToString().PadRight(7, '0');
                }

                if (_currencyData != null && _currencyData.Entity != null && _currencyData.Entity.Rate != null && !String.IsNullOrEmpty(NewRate))
                {

                    // Compares the new rate with the current entity rate; a result above 5 only
                    // shows information and does not block saving.
                    decimal varianceValue = Common.Module.Model.SharedFunctions.GetVariancePercentage(decimal.Parse(NewRate), _currencyData.Entity.Rate.Value);
                    if (varianceValue > 5)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "The variance is greater than " + 5 + "%.");
                    }

                }

            }
        }

        /// <summary>
        /// Determines whether this instance [can save].
        /// </summary>
        /// <returns></returns>
        protected bool CanSave()
        {
            // Save is enabled by dirtiness alone; the validation rules are checked inside Save.
            return IsDirty;
        }

        /// <summary>
        /// Save this instance.
        /// </summary>
        protected async void Save()
        {
            // Validate applies the rules registered in AddValidationRules.
            if (Validate())
            {
                //Create History first before updating base.
                if (_currencyData != null && _currencyData.Entity != null && _currencyData.Entity.EffectiveDate != null
                    && _newDate >= _currencyData.Entity.EffectiveDate.Value.AddMonths(2))
                {
                    // The confirmation is non-blocking; saving continues in CheckDialogValue. For
                    // example, a last effective date on the 1st and a new date on the 1st two
                    // months later meets the two-month test and asks first.
                    var dialogParameters = new DialogParameters
                    {
                        Closed = CheckDialogValue,
                        Content = "The value of new effective date is greater than 2 months from last effective date.\nAre you sure you want to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes"

                    };
                    //Calling Messagebox which will display warning for far ahead effective date
                    VMService.DialogService.Confirm(dialogParameters);
                }
                else
                {
                    // Dates under two months ahead, or a missing last effective date, save without
                    // asking.
                    await SaveCurrency();
                }
            }
        }

        /// <summary>
        /// Checks the dialog value.
        /// </summary>
        /// <param name="returnValue">The return value.</param>
        private async void CheckDialogValue(bool? returnValue)
        {
            // Only an explicit Yes saves; a null result from a dismissed dialog counts as No.
            if (Equals(returnValue, true))
            {
                await SaveCurrency();
            }
            else
            {
                // Clears the date through Set directly, skipping the NewDate setter's checks,
                // dirty marking and lookup.
                this.Set(() => NewDate, ref _newDate, null);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// To save the selected currency
        /// </summary>
        private async Task SaveCurrency()
        {
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            // If either value is null, _currencyHistory is left as it is and the request below is
            // still built from it.
            if (_newDate != null && _newRate != null)
            {
                if (IsEditApprovedCurrency == false)
                {
                    // Is currency history already exist?                 
                    if (_currencyHistory != null)
                    {
                        // An unauthorised record found by GetUnAuthorisedCurrencyRate is updated
                        // in place instead of a second record being added.
                        _currencyHistory.CrhDateEffective = _newDate.Value;
                        // The text is parsed with float.Parse, so the stored rate is a float.
                        _currencyHistory.CrhRate = float.Parse(_newRate);
                    }
                    else
                    {
                        _currencyHistory = new CurrencyHistoryDetailViewModel(NavigationContext);
                        _currencyHistory.CurId = _currencyData.Entity.CurId;
                        _currencyHistory.CrhDateEffective = _newDate.Value;
                        _currencyHistory.CrhRate = float.Parse(_newRate);
                        // Newly created records start unauthorised.
                        _currencyHistory.CrhAuthorised = false;
                    }
                }
                else
                {
                    // Edit mode copies the approved record and replaces only its rate, so its
                    // effective date stays as approved.
                    _currencyHistory = new CurrencyHistoryDetailViewModel(_currencyEntity, NavigationContext);
                    _currencyHistory.CrhRate = float.Parse(NewRate);
                    _currencyHistory.CrhAuthorised = false;
                }

                // Without an approval workflow, the record is saved already authorised.
                if (!VMService.ModuleService.GlobalSettings.IsCurrencyApprovalAvailable)
                {
                    _currencyHistory.CrhAuthorised = true;
                }
            }
            // Prepare the save request.
            List<CurrencyHistoryDetail> currencyHistoryCollection = new List<CurrencyHistoryDetail>() { _currencyHistory.Entity };
            // Send to service.
            AddIsBusy();
            // Stays null when the request is cancelled or fails, which skips the success handling
            // below.
            UpdateResponse<List<CurrencyHistoryDetail>> result = null;
            try
            {
                // Sends a single record and asks the service not to refetch after saving.
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveCurrencyHistory(new SaveCurrencyHistoryRequest { CurrencyRateCollection = currencyHistoryCollection, RefetchAfterSave = false, EditApprovedCurrency = IsEditApprovedCurrency }, token);

            }
            catch (OperationCanceledException) { }
            catch (Exception)
            {
                // Any other exception is reported with a generic error and the dialog stays open.
                VMService.DialogService.AlertOnUI(MessageType.Error, "Rate could not be saved.");
            }
            finally
            {
                // Runs after cancellation or failure too, so the busy count stays balanced; a null
                // result skips the success handling.
                RemoveIsBusy();
            }

            if (result != null)
            {
                if (IsEditApprovedCurrency)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Rate saved succesfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Rate added succesfully.");
                }

                // Clearing dirty disables Save again before the dialog closes.
                ClearIsDirty();
                // The currency is sent when the rate takes effect at once, that is with no
                // approval workflow or in edit mode. Otherwise the effective date is sent under
                // the "CurrencyRateAddedToken" token.
                if (!VMService.ModuleService.GlobalSettings.IsCurrencyApprovalAvailable || IsEditApprovedCurrency)
                {
                    //send currency to the accounting editor to change display currency rate
                    Messenger.Default.Send(CurrencyData);
                }
                else
                {
                    //Used to send the updated currency history rate date, so that corresponding rate stored in other account form will be updated.
                    Messenger.Default.Send<DateTime?>(_currencyHistory.CrhDateEffective, "CurrencyRateAddedToken");
                }
                // Closes only after a successful save.
                Close();
            }
        }
        /// <summary>
        /// Determines whether this instance [can cancel].
        /// </summary>
        /// <returns></returns>
        private bool CanCancel()
        {
            return CanClose();
        }

        /// <summary>
        /// Cancel this instance.
        /// </summary>
        private void Cancel()
        {
            base.Close();
        }

        /// <summary>
        /// To get the history rate of the currency for the selected effective date
        /// </summary>
        private async void GetUnAuthorisedCurrencyRate(CancellationToken token)
        {
            // This AddIsBusy is balanced by RemoveIsBusy after the try block.
            AddIsBusy();
            try
            {
                // Goes ahead when the date, the currency data and the last effective date are all
                // present, or whenever _containsHistory is true.
                if ((_newDate != null && _currencyData != null && _currencyData.Entity != null && _currencyData.Entity.EffectiveDate != null) || _containsHistory == true)
                {
                    // The new date must be later than the last effective date unless
                    // _containsHistory is set. For example, a last effective date of the 10th and
                    // a new date of the 10th gets the warning below.
                    if ((_currencyData.Entity.EffectiveDate != null && _newDate > _currencyData.Entity.EffectiveDate) || _containsHistory == true)
                    {
                        List<CurrencyHistoryDetail> result = await VMService.DataService.AccountsServiceCoreAPI.GetUnAuthCurRateByEffDate(
                        new CurrencyByEffectiveDateReq() { EffectiveDate = _newDate.Value, CurrencyId = _currencyData.Entity.CurId }, token);

                        if (result != null && result.Any())
                        {
                            // Only the first returned record is reused, so saving updates that
                            // pending record.
                            _currencyHistory = new CurrencyHistoryDetailViewModel(result.First(), NavigationContext);
                            // Assigning through the setter marks the dialog dirty unless it is
                            // loading.
                            NewRate = _currencyHistory.CrhRate.ToString();
                        }
                        else
                        {
                            // With no pending record, SaveCurrency creates a new one; the property
                            // notification refreshes the rate's binding and validation.
                            _currencyHistory = null;
                            RaisePropertyChanged(() => NewRate);
                            RaiseCommandChanges();
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Effective Date cannot be less than or equal to current effective date.");
                        // Only the backing field is cleared, so no change notification or
                        // validation runs for NewDate here.
                        _newDate = null;
                    }
                }
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
        }

        /// <summary>
        /// Adds the validation rules.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => NewDate, () =>
            {
                var error = "Effective Date is missing";
                if (NewDate == null)
                    return error;
                return null;
            });
            AddPropertyValidation(() => NewRate, () =>
            {
                var error = "Effective Rate is missing";
                // Receives the parsed rate when TryParse succeeds.
                decimal isDecimal = decimal.MinusOne;
                if (String.IsNullOrEmpty(NewRate))
                {
                    return error;
                }
                else if (decimal.TryParse(_newRate, out isDecimal))
                {
                    if (isDecimal <= Decimal.Zero)
                    {
                        // Zero and negative rates both return this message.
                        return "Effective Rate cannot be zero";
                    }
                    else if (_currencyData != null && _currencyData.Entity != null && _currencyData.Entity.CurId == _groupCurrency && isDecimal != decimal.One)
                    {
                        // This is decimal equality, so "1.00000" passes here as well as "1".
                        return string.Format("{0} rate always should be 1", _groupCurrency);
                    }
                }
                // Text that does not parse produces no error from this rule.
                return null;
            });
        }

        /// <summary>
        /// Raise command state change events.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Checks the backing field so the command is not created just to raise a notification.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Clean up.
        /// </summary>
        public override void Cleanup()
        {
            //Currency Data
            if (_currencyData != null)
            {
                // Child view models are cleaned up before their references are dropped.
                _currencyData.Cleanup();
                _currencyData = null;
            }
            //Currency History
            if (_currencyHistory != null)
            {
                _currencyHistory.Cleanup();
                _currencyHistory = null;
            }
            if (_currencyEntity != null)
            {
                _currencyEntity = null;
            }
            //Save
            _saveCommand = null;
            //Cancel
            _cancelCommand = null;
            //Globalize
            _globliseCurrencyRateCommand = null;
            // Base cleanup runs last, after this class has released its own references and
            // commands.
            base.Cleanup();
        }
        #endregion

        #region Commands

        /// <summary>
        /// Save Command
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Created on first access; Cleanup nulls the field, so the next access creates a new
            // command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        private RelayCommand _saveCommand;

        /// <summary>
        /// Cancel command
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }
        private RelayCommand _cancelCommand;

        /// <summary>
        /// To globalise the currency rate
        /// </summary>
        public RelayCommand GlobliseCurrencyRateCommand
        {
            // This command has no CanExecute delegate, so it is always enabled.
            get { return _globliseCurrencyRateCommand ?? (_globliseCurrencyRateCommand = new RelayCommand(GlobaliseRate)); }
        }
        private RelayCommand _globliseCurrencyRateCommand;
        /// <summary>
        /// Set by GetGroupCurrency; null until that finishes, so group-currency checks match
        /// nothing before then.
        /// </summary>
        private string _groupCurrency;
        #endregion
    }
}
