/*
 * Drives the purchase ledger tab of the ledger closing schedule. It loads the schedule for a year,
 * lets the user save edited month dates or cancel the edits, and opens the audit logs. Refresh
 * sets the year and calls GetScheduleClosingLedgerDetails, which fetches from the finance API and
 * wraps the result in ScheduleClosingLedger. It also hands over RaiseCommandChanges so the child
 * can re-evaluate the three commands. Save builds a request from the child's month dates; on
 * success it clears the navigation context's dirty flag and reloads. Loading and saving each
 * replace the current cancellation token before calling the service.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    public class PurchaseLedgerClosingScheduleTabViewModel : TabItemViewModel<LedgerClosingScheduleViewModel>
    {
        private ScheduleClosingLedgerResponseViewModel _scheduleClosingLedger;
        /// <summary>
        /// Read once in the constructor from a module security key. CanSave needs it to be true,
        /// while Cancel and ViewLogs ignore it.
        /// </summary>
        private Boolean _isSaveButtonEnabled;
        /// <summary>
        /// The schedule year. It is set by the constructor, and by Refresh when given a parameter,
        /// then used for loading and as LcsYear in the save request.
        /// </summary>
        private Int32 _year;

        #region Properties

        public ScheduleClosingLedgerResponseViewModel ScheduleClosingLedger
        {
            get => this._scheduleClosingLedger;
            set => this.Set(() => this.ScheduleClosingLedger, ref this._scheduleClosingLedger, value);
        }
        #endregion

        #region Commands

        private GalaSoft.MvvmLight.Command.RelayCommand _saveCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand SaveCommand
        {
            // Created lazily on first read. RaiseCommandChanges skips commands that do not exist
            // yet, and Cleanup resets them so the next read builds a new one.
            get => this._saveCommand ?? (this._saveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(this.Save, this.CanSave));
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _cancelCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand CancelCommand
        {
            get => this._cancelCommand ?? (this._cancelCommand = new GalaSoft.MvvmLight.Command.RelayCommand(this.Cancel, this.CanCancel));
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _viewLogsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ViewLogsCommand
        {
            get => this._viewLogsCommand ?? (this._viewLogsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(this.ViewLogs, this.CanViewLogs));
        }

        #endregion

        public PurchaseLedgerClosingScheduleTabViewModel(INavigationContext navigationContext, Int32 year)
            : base(navigationContext, "PURCHASE LEDGER", false)
        {
            // Only the Permission flag of the key is kept and it is never re-read, so a permission
            // change takes effect only in a new tab instance.
            this._isSaveButtonEnabled = base.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C443BBB4-1B36-4C32-AAAB-D21136DCC81F").Permission;
            this._year = year;
        }

        /// <summary>
        /// Declared async void because it overrides a void method, so callers cannot await it.
        /// base.Refresh runs only after the load finishes, and a null parameter keeps the previous
        /// year.
        /// </summary>
        public async override void Refresh(LedgerClosingScheduleViewModel parameter)
        {
            if(parameter != null)
            {
                this._year = parameter.Year;
            }

            await this.GetScheduleClosingLedgerDetails();
            base.Refresh(parameter);
        }

        private async Task GetScheduleClosingLedgerDetails()
        {
            // Replaces any earlier token before the call, so each load runs with a token of its
            // own.
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.CreateCurrentCancelationToken();

            LedgerClosingScheduleResponse response = null;

            this.AddIsBusy();
            // Only cancellation is swallowed. Any other exception leaves the method after the
            // finally block removes the busy mark, and ScheduleClosingLedger keeps its previous
            // value.
            try
            {
                response = await this.VMService.DataService.SSFinanceAPI.GetLedgerClosingScheduleDetails(this._year, LCSJournalType.PurchaseLedger.GetKeyValue(), token);
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            // A null response, after a cancellation or a null from the API, becomes an empty
            // response wrapper, so bindings and CanViewLogs still see a non-null
            // ScheduleClosingLedger. With no LcsId, View Logs stays disabled.
            if(response != null)
            {
                this.ScheduleClosingLedger = new ScheduleClosingLedgerResponseViewModel(response, base.NavigationContext, this.RaiseCommandChanges);
            }
            else
            {
                this.ScheduleClosingLedger = new ScheduleClosingLedgerResponseViewModel(new LedgerClosingScheduleResponse(), base.NavigationContext, this.RaiseCommandChanges);
            }

            // Needed after the swap because CanViewLogs depends on the new wrapper's LcsId.
            this.RaiseCommandChanges();
        }

        private void Save()
        {
            // The task is discarded so the command can start an async save. The save itself
            // alerts a failed service call; a cancelled one stays silent.
            Task task = this.SaveLedgerClosingScheduleDetails();
        }

        private async Task SaveLedgerClosingScheduleDetails()
        {
            // Nothing is sent until a schedule has been loaded.
            if (this.ScheduleClosingLedger != null && this.ScheduleClosingLedger.Entity != null)
            {
                base.ReleaseCurrentCancelationToken();
                CancellationToken token = base.CreateCurrentCancelationToken();

                SaveLedgerClosingScheduleReponse response = null;
                // Each month date gets DateTimeKind.Unspecified, which keeps its clock value but
                // drops any Local or Utc marker before the request is sent; a null month stays
                // null. The year comes from this tab, not from the loaded response.
                LedgerClosingScheduleRequest request = new LedgerClosingScheduleRequest
                {
                    LcsId = this.ScheduleClosingLedger.LcsId,
                    LcsYear = this._year,
                    LcsJan = this.ScheduleClosingLedger.LcsJan.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsJan.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsFeb = this.ScheduleClosingLedger.LcsFeb.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsFeb.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsMar = this.ScheduleClosingLedger.LcsMar.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsMar.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsApr = this.ScheduleClosingLedger.LcsApr.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsApr.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsMay = this.ScheduleClosingLedger.LcsMay.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsMay.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsJune = this.ScheduleClosingLedger.LcsJune.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsJune.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsJuly = this.ScheduleClosingLedger.LcsJuly.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsJuly.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsAug = this.ScheduleClosingLedger.LcsAug.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsAug.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsSep = this.ScheduleClosingLedger.LcsSep.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsSep.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsOct = this.ScheduleClosingLedger.LcsOct.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsOct.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsNov = this.ScheduleClosingLedger.LcsNov.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsNov.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsDec = this.ScheduleClosingLedger.LcsDec.HasValue ? DateTime.SpecifyKind(this.ScheduleClosingLedger.LcsDec.Value, DateTimeKind.Unspecified) : default(DateTime?),
                    LcsJournalType = LCSJournalType.PurchaseLedger.GetKeyValue()
                };

                this.AddIsBusy();
                try
                {
                    response = await this.VMService.DataService.SSFinanceAPI.SaveLedgerClosingScheduleDetails(request, token);
                }
                catch (OperationCanceledException) { }
                catch (Exception)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Ledger closing schedule saved failed.");
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // The response is null after a cancellation or an exception, and then nothing more
                // is shown, since the exception branch has already alerted. A non-blank ErrorMsg
                // wins over IsSuccess, so a response carrying both shows only the error.
                if (response != null)
                {
                    if (!String.IsNullOrWhiteSpace(response.ErrorMsg))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMsg);
                    }
                    else if (response.IsSuccess)
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, "Ledger closing schedule saved successfully.");

                        if (this.NavigationContext != null && this.NavigationContext.IsDirty)
                        {
                            this.NavigationContext.ClearIsDirty();
                        }

                        // Reloads so the child wrapper shows the stored record. The new load also
                        // replaces the token this save used.
                        await this.GetScheduleClosingLedgerDetails();
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, "Ledger closing schedule saved failed.");
                    }
                }
            }
        }

        private Boolean CanSave()
        {
            // Requires unsaved edits on the navigation context and the save permission; with no
            // context it returns false.
            return this.NavigationContext != null && this.NavigationContext.IsDirty && this._isSaveButtonEnabled;
        }

        private void Cancel()
        {
            // The callback receives a nullable bool and only an explicit true goes ahead; null and
            // false both leave the edits in place.
            this.VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", async obj =>
            {
                if (obj != null && obj.Value)
                {
                    this.AddIsBusy();

                    // Clears both this tab's own dirty mark and the navigation context's, so
                    // CanSave and CanCancel turn false. The reload then replaces the edited values
                    // with the stored ones.
                    this.ClearIsDirty();

                    if (this.NavigationContext != null)
                    {
                        this.NavigationContext.ClearIsDirty();
                    }

                    this.RemoveIsBusy();

                    await this.GetScheduleClosingLedgerDetails();
                }
            });
        }

        public Boolean CanCancel()
        {
            // Unlike CanSave, this needs no permission, so a user without save rights can still
            // discard edits.
            return this.NavigationContext != null && this.NavigationContext.IsDirty;
        }

        public void RaiseCommandChanges()
        {
            if (this._cancelCommand != null)
            {
                this._cancelCommand.RaiseCanExecuteChanged();
            }

            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            if(this._viewLogsCommand != null)
            {
                this._viewLogsCommand.RaiseCanExecuteChanged();
            }
        }

        private void ViewLogs()
        {
            // Passes the loaded schedule's LcsId and a purchase-ledger title to the logs dialog;
            // with a blank id nothing happens.
            if(this.ScheduleClosingLedger != null && this.ScheduleClosingLedger.Entity != null && !String.IsNullOrWhiteSpace(this.ScheduleClosingLedger.Entity.LcsId))
            {
                this.VMService.ModuleNavigationService.AccountMaintenance.NavigateScheduleClosingLedgerLogsDialogView(this.NavigationContext, this.ScheduleClosingLedger.Entity.LcsId, false, "Schedule Closing Of Ledger Logs - Purchase Ledger");
            }
        }

        private Boolean CanViewLogs()
        {
            return this.ScheduleClosingLedger != null && this.ScheduleClosingLedger.Entity != null && !String.IsNullOrWhiteSpace(this.ScheduleClosingLedger.Entity.LcsId);
        }

        public override void Cleanup()
        {
            // Cleans up and drops the child wrapper and clears the lazy commands, and only then
            // lets the base class clean up.
            if (this._scheduleClosingLedger != null)
            {
                this._scheduleClosingLedger.Cleanup();
                this._scheduleClosingLedger = null;
            }

            this._saveCommand = null;
            this._cancelCommand = null;
            this._viewLogsCommand = null;

            base.Cleanup();
        }
    }
}
