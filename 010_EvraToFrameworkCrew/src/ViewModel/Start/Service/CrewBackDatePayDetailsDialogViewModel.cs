/*
 * View model for a dialog that lists backdate pay lines and saves them. Refresh reads a
 * CrewBackDateNavParam and copies out the lines, display flags and two callbacks: one that saves
 * the service record and one run when the dialog closes. Save always calls the service callback
 * first. Only if that succeeds does it send the lines that carry no warning to
 * GrossPayrollServiceCoreAPI.SaveBackDateDetails. Before sending, it gives lines without a SetId
 * the primary key that the service save returned. The close callback is cleared after its first
 * call, and Cleanup drops the lines, the parameters and both callbacks.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.GrossPayroll;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Service
{
    public class CrewBackDatePayDetailsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by Refresh and used by Save to find the service record for each line's SetId;
        /// Cleanup cleans it up and sets it to null.
        /// </summary>
        private CrewBackDateNavParam _parameters;
        /// <summary>
        /// Callback from the navigation parameter that saves the service record and returns the
        /// primary keys it created, each paired with a Guid.
        /// </summary>
        private Func<Task<UpdateResponse<List<PrimaryKeyGuidMapper>>>> _onServiceSave;
        /// <summary>
        /// Run at most once per Refresh: Close and the successful paths of Save set it to null
        /// right after calling it.
        /// </summary>
        private Action _oncloseExecuted;

        private bool _isHideColumns;
        public bool IsHideColumns
        {
            get { return _isHideColumns; }
            set { Set(() => IsHideColumns, ref _isHideColumns, value); }
        }

        private bool _isWarningColumnVisible;
        public bool IsWarningColumnVisible
        {
            get { return _isWarningColumnVisible; }
            set { Set(() => IsWarningColumnVisible, ref _isWarningColumnVisible, value); }
        }

        private bool _isNotesVisible;
        public bool IsNotesVisible
        {
            get { return _isNotesVisible; }
            set { Set(() => IsNotesVisible, ref _isNotesVisible, value); }
        }

        private List<CrewBackDateDetails> _backDatePayDetailsList;
        public List<CrewBackDateDetails> BackDatePayDetailsList
        {
            get { return _backDatePayDetailsList; }
            set { Set(() => BackDatePayDetailsList, ref _backDatePayDetailsList, value); }
        }

        private string _clientCurrency;
        public string ClientCurrency
        {
            get { return _clientCurrency; }
            set { Set(() => ClientCurrency, ref _clientCurrency, value); }
        }
        
        private string _payrollMonth;
        public string PayrollMonth
        {
            get { return _payrollMonth; }
            set { Set(() => PayrollMonth, ref _payrollMonth, value); }
        }

        private string _payrollClosedTillDate;
        public string PayrollClosedTillDate
        {
            get { return _payrollClosedTillDate; }
            set { Set(() => PayrollClosedTillDate, ref _payrollClosedTillDate, value); }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; until then Refresh has no command to notify.
                return _saveCommand ?? (
                    _saveCommand = new RelayCommand(Save, CanSave)
                    );
            }
        }

        /// <summary>
        /// Uses the same text for both base strings and passes no icon.
        /// </summary>
        public CrewBackDatePayDetailsDialogViewModel() : base("Backdate Pay Details", "Backdate Pay Details", (BaseIconViewModel)null)
        {
           
        }

        /// <summary>
        /// Runs the close callback before the base close and then clears it, so a later Save or
        /// Close cannot run it a second time.
        /// </summary>
        public override void Close()
        {
            _oncloseExecuted?.Invoke();
            _oncloseExecuted = null;
            base.Close();
        }

        private bool CanSave()
        {
            // Save needs at least one line, and Save's all-warnings check depends on this guard.
            return BackDatePayDetailsList != null && BackDatePayDetailsList.Any();
        }

        private async void Save()
        {
            // When every line carries a warning, only the service record is saved and, if that
            // succeeds, the dialog closes with no alert. On an empty list All returns true, but CanSave keeps Save from
            // running then.
            if (BackDatePayDetailsList.All(x => !string.IsNullOrWhiteSpace(x.ErrorMessage)))
            {
                if (_onServiceSave != null)
                {
                    bool isServiceSaveFailed = false;
                    AddIsBusy();
                    try
                    {
                        // Only the outcome of the response is checked here, because there are no
                        // valid lines to link to the service record.
                        var serviceResp = await _onServiceSave();
                        // A null response counts as a failure. A cancellation leaves the flag
                        // false, so the dialog still closes with no alert.
                        isServiceSaveFailed = serviceResp == null || !serviceResp.OperationSuccess;
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (isServiceSaveFailed)
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.error, "Failed to save backdate pay details.");
                        return;
                    }
                }

                _oncloseExecuted?.Invoke();
                _oncloseExecuted = null;
                CloseAfterSave();
                return;
            }
            // Stays false when the service save fails, is cancelled or has no callback, and the
            // error alert then follows.
            bool? isBackDateDetailsSaved = false;
            // The all-warnings case has already returned, so with a non-empty list at least one
            // line has no ErrorMessage here.
            List<CrewBackDateDetails> validBackDateDetails =
                  BackDatePayDetailsList == null || !BackDatePayDetailsList.Any(x => string.IsNullOrWhiteSpace(x.ErrorMessage)) ? null : BackDatePayDetailsList.Where(x => string.IsNullOrWhiteSpace(x.ErrorMessage)).ToList();
            
            if (validBackDateDetails != null && validBackDateDetails.Any())
            {
                AddIsBusy();
                try
                {
                    bool isServiceSavedSucess = false;
                    UpdateResponse<List<PrimaryKeyGuidMapper>> resp = null;
                    if (_onServiceSave != null)
                    {
                        resp = await _onServiceSave();
                        // With no service callback this stays false, nothing is sent and the error
                        // alert is shown.
                        isServiceSavedSucess = resp != null && resp.OperationSuccess;
                    }

                    if (isServiceSavedSucess)
                    {
                        List<SaveBackDateDetailsRequest> inputRequest = new List<SaveBackDateDetailsRequest>();

                        foreach (var item in validBackDateDetails)
                        {
                            bool isNewService = false;

                            // Only lines without a SetId take a key from the service response;
                            // lines that already have one keep it.
                            if (string.IsNullOrWhiteSpace(item.SetId) && resp != null && resp.Result != null && resp.Result.Any())
                            {
                                List<PrimaryKeyGuidMapper> contractServices = resp.Result;

                                // When there is exactly one key, every unkeyed line gets it
                                // whatever its TempId is. When there are several, a line must have
                                // a TempId equal to a key's Guid. For example, keys (S1,g1) and
                                // (S2,g2) give a line with TempId g2 the SetId S2. A line with no
                                // TempId gets nothing and keeps an empty SetId.
                                PrimaryKeyGuidMapper mappedItem =
                                    contractServices.Count > 1
                                        ? contractServices.FirstOrDefault(x => x.Guid.HasValue && item.TempId.HasValue && x.Guid.Value == item.TempId.Value)
                                        : contractServices.FirstOrDefault();

                                if (mappedItem != null)
                                {
                                    // Changes the shared line object, so the list shown in the
                                    // dialog also shows the new SetId.
                                    item.SetId = mappedItem.PrimaryKeyId;
                                    isNewService = true;
                                }
                            }

                            // Gets the service record by SetId from the navigation parameter. If
                            // the SetId is empty or nothing matches, StsId and the service dates
                            // are sent as null.
                            var serviceRecord = string.IsNullOrWhiteSpace(item.SetId) || _parameters == null || _parameters.ServiceDetails == null ? null : _parameters.ServiceDetails.FirstOrDefault(x => x.SetId == item.SetId);

                            SaveBackDateDetailsRequest request = new SaveBackDateDetailsRequest
                            {
                                Amount = item.Amount,
                                PpcId = item.PpcId,
                                PsnId = item.PsnId,
                                SetId = item.SetId,
                                StsId = serviceRecord?.StsId,
                                SetStartDate = serviceRecord?.SetStartDate,
                                SetEndDate = serviceRecord?.SetEndDate,
                                BackDatePayServiceType = item.BackDatePayServiceType,
                                PayDays = item.PayDays
                            };
                            inputRequest.Add(request);
                        }

                        // Sends all requests in one call, under the view model's current
                        // cancellation token; a null or false result counts as a failure.
                        isBackDateDetailsSaved = await VMService.DataService.GrossPayrollServiceCoreAPI.SaveBackDateDetails(inputRequest, GetCurrentCancellationToken());
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Success shows an alert, runs the close callback once and closes. Failure shows
                // an alert and keeps the dialog open so the user can retry.
                if (isBackDateDetailsSaved.HasValue && isBackDateDetailsSaved.Value)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.success, "Success! Backdate pay details have been saved successfully.");
                    _oncloseExecuted?.Invoke();
                    _oncloseExecuted = null;
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.error, "Failed to save backdate pay details.");
                }
            }
            
        }

        protected override void Refresh(object parameter)
        {
            // Any parameter of another type leaves the fields and callbacks as they were, and only
            // the command refresh and base refresh run.
            _parameters = parameter as CrewBackDateNavParam;

            if (_parameters != null)
            {
                IsHideColumns = _parameters.HideColumns;
                _onServiceSave = _parameters.SaveExecuted;
                _oncloseExecuted = _parameters.OncloseExecuted;
                BackDatePayDetailsList = _parameters.BackDateDetails?.CrewBackDateDetails;
                // The warning column appears when at least one line has an ErrorMessage.
                IsWarningColumnVisible = BackDatePayDetailsList != null && BackDatePayDetailsList.Any(x => !string.IsNullOrWhiteSpace(x.ErrorMessage));
                ClientCurrency = _parameters.BackDateDetails?.Currency;
                PayrollMonth = _parameters.BackDateDetails?.PayrollMonth;
                // The closed-till date is used only when backdate details exist, and the notes
                // need both it and the payroll month.
                PayrollClosedTillDate = _parameters.BackDateDetails != null ? _parameters.PayrollClosedTillDate : null;
                IsNotesVisible = !string.IsNullOrWhiteSpace(PayrollClosedTillDate) 
                && !string.IsNullOrWhiteSpace(PayrollMonth);
            }

            // Asks the UI to check CanSave again now that the list may have changed. The null
            // check is there because the command may not have been created yet.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (BackDatePayDetailsList != null)
            {
                BackDatePayDetailsList.Clear();
                BackDatePayDetailsList = null;
            }

            if (_parameters != null)
            {
                _parameters.Cleanup();
                _parameters = null;
            }

            if (_oncloseExecuted != null)
            {
                // Removes each delegate in the invocation list one by one before setting the field
                // to null.
                foreach (Action item in _oncloseExecuted.GetInvocationList())
                {
                    _oncloseExecuted -= item;
                }

                _oncloseExecuted = null;
            }

            if (_onServiceSave != null)
            {
                // Same removal for the service-save callback, so the view model holds no reference
                // to its targets.
                foreach (Func<Task<UpdateResponse<List<PrimaryKeyGuidMapper>>>> item in _onServiceSave.GetInvocationList())
                {
                    _onServiceSave -= item;
                }

                _onServiceSave = null;
            }

            // Setting this to null makes the command getter build a new command the next time it
            // is used.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
