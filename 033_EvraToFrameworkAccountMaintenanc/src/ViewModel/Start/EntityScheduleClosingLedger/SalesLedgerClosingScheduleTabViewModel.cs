/*
 * Shows and saves the sales-ledger closing schedule for one year as a tab, behind a save
 * permission read once at construction. Refresh takes the year from the parent parameter and
 * reloads the schedule, wrapping it in a child view model that is handed RaiseCommandChanges as a
 * callback. Save builds a request from that child's twelve monthly dates, posts it, and reloads on
 * success. Cancel clears the dirty flags after confirmation and reloads, which discards edits.
 * Save and Cancel are enabled only while the navigation context is dirty, and View Logs only once
 * the loaded schedule has an id.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    public class SalesLedgerClosingScheduleTabViewModel : TabItemViewModel<LedgerClosingScheduleViewModel>
    {
        #region Private Variables
        /// <summary>
        /// Wrapper around the loaded schedule; a reload replaces it, so it is non-null after the
        /// first load even when nothing was returned.
        /// </summary>
        private ScheduleClosingLedgerResponseViewModel _scheduleClosingLedger;
        private bool _isSaveButtonEnabled;
        /// <summary>
        /// The year requested and saved; set by the constructor and overwritten by each Refresh
        /// that has a parameter.
        /// </summary>
        private int _year;

        /// <summary>
        /// The commands are created lazily on first access and stay null until then, which is why
        /// RaiseCommandChanges checks each one.
        /// </summary>
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _viewLogsCommand;
        #endregion

        #region Public Properties
        public ScheduleClosingLedgerResponseViewModel ScheduleClosingLedger
        {
            get
            {
                return _scheduleClosingLedger;
            }
            set
            {
                Set(() => ScheduleClosingLedger, ref _scheduleClosingLedger, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        public RelayCommand ViewLogsCommand
        {
            get { return _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs, CanViewLogs)); }
        }
        #endregion

        #region Constructor
        public SalesLedgerClosingScheduleTabViewModel(INavigationContext navigationContext, int year)
            : base(navigationContext, "SALES LEDGER", false)
        {
            // The permission is read once here, so a change in the user's rights takes effect only
            // when a new tab instance is created.
            _isSaveButtonEnabled = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C443BBB4-1B36-4C32-AAAB-D21136DCC81F").Permission;
            _year = year;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The load completes before base.Refresh runs. With a null parameter the previous year is
        /// reloaded.
        /// </summary>
        public override async void Refresh(LedgerClosingScheduleViewModel parameter)
        {
            if (parameter != null)
            {
                _year = parameter.Year;
            }
            
            await GetScheduleClosingLedgerDetails();
            
            base.Refresh(parameter);
        }

        private async Task GetScheduleClosingLedgerDetails()
        {
            // A fresh cancellation token is created for each load, and the save path does the
            // same, so a later call supersedes the token of an earlier one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            LedgerClosingScheduleResponse response = null;

            AddIsBusy();

            try
            {
                // The journal-type key for the sales ledger is what separates this tab's schedule
                // from the other ledgers' schedules for the same year.
                response = await VMService.DataService.SSFinanceAPI.GetLedgerClosingScheduleDetails(_year, EnumsHelper.GetKeyValue(LCSJournalType.SalesLedger), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy counter is decremented in finally, so a cancelled or failing call still
                // balances the AddIsBusy above.
                RemoveIsBusy();
            }

            // A cancelled call leaves the response null; an empty response object is then wrapped
            // so bindings and commands always have a schedule to read.
            if (response != null)
            {
                // The child calls RaiseCommandChanges when its values change, which is how an edit
                // can enable Save and Cancel.
                ScheduleClosingLedger = new ScheduleClosingLedgerResponseViewModel(response, NavigationContext, RaiseCommandChanges);
            }
            else
            {
                ScheduleClosingLedger = new ScheduleClosingLedgerResponseViewModel(new LedgerClosingScheduleResponse(), NavigationContext, RaiseCommandChanges);
            }

            // Raised after replacing the schedule so CanViewLogs re-evaluates against the new
            // entity's LcsId.
            RaiseCommandChanges();
        }
        #endregion

        #region Save Method

        private void Save()
        {
            // The relay command needs a void action, so the save is started here and this method
            // returns before it finishes.
            var result = SaveLedgerClosingScheduleDetails();
        }

        private async Task SaveLedgerClosingScheduleDetails()
        {
            // Without a loaded entity there is nothing to send and the save does nothing.
            if(ScheduleClosingLedger != null && ScheduleClosingLedger.Entity != null)
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                SaveLedgerClosingScheduleReponse response = null;

                // Each month is re-marked as DateTimeKind.Unspecified so it carries no Local or
                // UTC tag in the request, while empty months stay null.
                var request = new LedgerClosingScheduleRequest
                {
                    LcsId = ScheduleClosingLedger.LcsId,
                    LcsYear = _year,
                    LcsJan = ScheduleClosingLedger.LcsJan != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsJan.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsJan,
                    LcsFeb = ScheduleClosingLedger.LcsFeb != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsFeb.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsFeb,
                    LcsMar = ScheduleClosingLedger.LcsMar != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsMar.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsMar,
                    LcsApr = ScheduleClosingLedger.LcsApr != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsApr.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsApr,
                    LcsMay = ScheduleClosingLedger.LcsMay != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsMay.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsMay,
                    LcsJune = ScheduleClosingLedger.LcsJune != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsJune.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsJune,
                    LcsJuly = ScheduleClosingLedger.LcsJuly != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsJuly.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsJuly,
                    LcsAug = ScheduleClosingLedger.LcsAug != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsAug.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsAug,
                    LcsSep = ScheduleClosingLedger.LcsSep != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsSep.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsSep,
                    LcsOct = ScheduleClosingLedger.LcsOct != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsOct.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsOct,
                    LcsNov = ScheduleClosingLedger.LcsNov != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsNov.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsNov,
                    LcsDec = ScheduleClosingLedger.LcsDec != null ? DateTime.SpecifyKind(ScheduleClosingLedger.LcsDec.Value, DateTimeKind.Unspecified) : ScheduleClosingLedger.LcsDec,
                    LcsJournalType = EnumsHelper.GetKeyValue(LCSJournalType.SalesLedger)
                };

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.SSFinanceAPI.SaveLedgerClosingScheduleDetails(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response, for example after cancellation, shows no message and leaves the
                // dirty state as it was.
                if (response != null)
                {
                    // A server error message takes precedence over IsSuccess, so a response
                    // carrying both is shown as an error.
                    if (!string.IsNullOrWhiteSpace(response.ErrorMsg))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMsg);
                    }
                    else
                    {
                        if (response.IsSuccess)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Ledger closing schedule saved successfully.");
                            // The dirty flag is cleared before reloading so Save and Cancel turn
                            // disabled once the reload raises command changes.
                            if (NavigationContext != null && NavigationContext.IsDirty)
                            {
                                NavigationContext.ClearIsDirty();
                            }

                            await GetScheduleClosingLedgerDetails();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Ledger closing schedule saved failed.");
                        }
                    }
                }
            }
        }

        private bool CanSave()
        {
            // Both a pending edit and the save permission are required; either alone keeps Save
            // disabled.
            return NavigationContext != null && NavigationContext.IsDirty && _isSaveButtonEnabled;
        }
        #endregion

        #region Cancel Method
        private void Cancel()
        {
            VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", async (obj) =>
            {
                // The callback receives a nullable bool, and only an explicit true proceeds; a
                // dismissed or declined dialog changes nothing.
                if (obj != null && obj.HasValue && obj.Value)
                {
                    AddIsBusy();

                    // Both this view model's own dirty flag and the navigation context's flag are
                    // cleared, because CanSave and CanCancel read the context's flag.
                    ClearIsDirty();
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }

                    RemoveIsBusy();

                    // Reloading from the server replaces the edited values, and it manages its own
                    // busy count outside the pair above.
                    await GetScheduleClosingLedgerDetails();
                }
            });
        }

        public bool CanCancel()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        #endregion

        #region Command Rise Method
        public void RaiseCommandChanges()
        {
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_viewLogsCommand != null)
            {
                _viewLogsCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region ViewLogs Method
        private void ViewLogs()
        {
            // Repeats the CanViewLogs check, so a direct call without a saved schedule id does
            // nothing.
            if (ScheduleClosingLedger != null && ScheduleClosingLedger.Entity != null && !string.IsNullOrWhiteSpace(ScheduleClosingLedger.Entity.LcsId))
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateScheduleClosingLedgerLogsDialogView(NavigationContext,
                    ScheduleClosingLedger.Entity.LcsId, false, "Schedule Closing Of Ledger Logs - Sales Ledger");
            }
        }

        private bool CanViewLogs()
        {
            return ScheduleClosingLedger != null && ScheduleClosingLedger.Entity != null && !string.IsNullOrWhiteSpace(ScheduleClosingLedger.Entity.LcsId);
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// The child is cleaned up before the reference is dropped, and base.Cleanup runs last
        /// after the commands are released.
        /// </summary>
        public override void Cleanup()
        {
            if (_scheduleClosingLedger != null)
            {
                _scheduleClosingLedger.Cleanup();
                _scheduleClosingLedger = null;
            }

            _saveCommand = null;
            _cancelCommand = null;
            _viewLogsCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
