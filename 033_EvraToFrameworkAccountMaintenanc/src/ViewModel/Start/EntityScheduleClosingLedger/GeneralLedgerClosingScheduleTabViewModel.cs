/*
 * Loads, edits and saves the general ledger closing schedule for one year, as a tab whose
 * parameter is a LedgerClosingScheduleViewModel. Refresh and Cancel reload the data; the response
 * is wrapped in ScheduleClosingLedger, which gets RaiseCommandChanges as a callback so edits can
 * re-evaluate the Save, Cancel and View Logs commands. Save copies the monthly dates into a
 * request, posts it, and reloads on success. The load and save paths share one cancellation token
 * slot in the base class, so starting either cancels a request still pending. Save and Cancel are
 * enabled only while the navigation context is dirty, and Save also needs a permission read once
 * in the constructor.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    public class GeneralLedgerClosingScheduleTabViewModel : TabItemViewModel<LedgerClosingScheduleViewModel>
    {
        #region Declarations
        /// <summary>
        /// Never null once a load has completed, because a failed or cancelled load wraps an empty
        /// response.
        /// </summary>
        private ScheduleClosingLedgerResponseViewModel _scheduleClosingLedger;
        /// <summary>
        /// Read once at construction, so a permission change is not seen until a new tab is built.
        /// </summary>
        private bool _isSaveButtonEnabled;
        /// <summary>
        /// Set by the constructor and replaced on each Refresh that has a parameter; used both for
        /// loading and as LcsYear on save.
        /// </summary>
        private int _year;
        #endregion

        #region Properties
        public ScheduleClosingLedgerResponseViewModel ScheduleClosingLedger
        {
            get { return _scheduleClosingLedger; }
            set { Set(() => ScheduleClosingLedger, ref _scheduleClosingLedger, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Each command is created on first access, so its backing field stays null until the view
        /// binds it.
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand => _saveCommand
            ?? (_saveCommand = new RelayCommand(Save, CanSave));

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand => _cancelCommand
            ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));

        private RelayCommand _viewLogsCommand;
        public RelayCommand ViewLogsCommand => _viewLogsCommand
            ?? (_viewLogsCommand = new RelayCommand(ViewLogs, CanViewLogs));
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="GeneralLedgerClosingScheduleTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="year">The year.</param>
        public GeneralLedgerClosingScheduleTabViewModel(INavigationContext navigationContext, int year)
            : base(navigationContext, "GENERAL LEDGER", false)
        {
            // The permission comes from the module's security key lookup; without it CanSave is
            // always false.
            _isSaveButtonEnabled = base.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C443BBB4-1B36-4C32-AAAB-D21136DCC81F").Permission;
            _year = year;
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Refresh Data to Controls
        /// </summary>
        /// <param name="parameter">Refresh Parameter</param>
        public async override void Refresh(LedgerClosingScheduleViewModel parameter)
        {
            // A null parameter keeps the year already held, so the first refresh can rely on the
            // constructor's year.
            if (parameter != null)
            {
                _year = parameter.Year;
            }
            // The load finishes before the base refresh runs. Because this method is async void,
            // callers cannot await it and do not see its exceptions.
            await GetScheduleClosingLedgerDetails();
            base.Refresh(parameter);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets the schedule closing ledger details.
        /// </summary>
        private async Task GetScheduleClosingLedgerDetails()
        {
            //cancel previous pending task.
            base.ReleaseCurrentCancelationToken();

            //set new cancelation token for current request
            var token = base.CreateCurrentCancelationToken();

            // Stays null when the call is cancelled, which sends control to the empty-response
            // branch below.
            LedgerClosingScheduleResponse response = null;
            // Each AddIsBusy is paired with RemoveIsBusy in finally, so the busy indicator clears
            // even on cancellation.
            base.AddIsBusy();
            try
            {
                response = await base.VMService.DataService.SSFinanceAPI.GetLedgerClosingScheduleDetails(_year, EnumsHelper.GetKeyValue(LCSJournalType.GeneralLedger), token);
            }
            catch (OperationCanceledException) { }
            finally { base.RemoveIsBusy(); }
            if (response != null)
            {
                ScheduleClosingLedger = new ScheduleClosingLedgerResponseViewModel(response, NavigationContext, RaiseCommandChanges);
            }
            else
            {
                // A fresh, empty response is wrapped so bindings and CanViewLogs see an object
                // with no LcsId instead of null.
                ScheduleClosingLedger = new ScheduleClosingLedgerResponseViewModel(new LedgerClosingScheduleResponse(), NavigationContext, RaiseCommandChanges);
            }
            // Run after the swap because CanViewLogs depends on the new entity's LcsId.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Save command will run here
        /// </summary>
        private void Save()
        {
            // The task is started but not awaited, so the command returns at once and the save
            // runs on its own.
            var task = SaveLedgerClosingScheduleDetails();
        }

        /// <summary>
        /// This will run the save activity here
        /// </summary>
        private async Task SaveLedgerClosingScheduleDetails()
        {
            // Nothing is sent when no schedule has been loaded.
            if (ScheduleClosingLedger != null && ScheduleClosingLedger.Entity != null)
            {
                //cancel previous pending task.
                base.ReleaseCurrentCancelationToken();

                //set new cancelation token for current request
                var token = base.CreateCurrentCancelationToken();
                SaveLedgerClosingScheduleReponse response = null;
                // SpecifyKind keeps each date's clock value but marks it Unspecified, so a Local
                // or Utc value goes out with the same day and hour and no time zone tag. The
                // twelve month fields and twelve Second fields are copied the same way, and null
                // stays null.
                var request = new LedgerClosingScheduleRequest
                {
                    LcsId = ScheduleClosingLedger.LcsId,
                    LcsYear = _year,
                    LcsJan = (ScheduleClosingLedger.LcsJan == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsJan.Value, DateTimeKind.Unspecified)),
                    LcsFeb = (ScheduleClosingLedger.LcsFeb == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsFeb.Value, DateTimeKind.Unspecified)),
                    LcsMar = (ScheduleClosingLedger.LcsMar == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsMar.Value, DateTimeKind.Unspecified)),
                    LcsApr = (ScheduleClosingLedger.LcsApr == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsApr.Value, DateTimeKind.Unspecified)),
                    LcsMay = (ScheduleClosingLedger.LcsMay == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsMay.Value, DateTimeKind.Unspecified)),
                    LcsJune = (ScheduleClosingLedger.LcsJune == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsJune.Value, DateTimeKind.Unspecified)),
                    LcsJuly = (ScheduleClosingLedger.LcsJuly == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsJuly.Value, DateTimeKind.Unspecified)),
                    LcsAug = (ScheduleClosingLedger.LcsAug == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsAug.Value, DateTimeKind.Unspecified)),
                    LcsSep = (ScheduleClosingLedger.LcsSep == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsSep.Value, DateTimeKind.Unspecified)),
                    LcsOct = (ScheduleClosingLedger.LcsOct == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsOct.Value, DateTimeKind.Unspecified)),
                    LcsNov = (ScheduleClosingLedger.LcsNov == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsNov.Value, DateTimeKind.Unspecified)),
                    LcsDec = (ScheduleClosingLedger.LcsDec == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsDec.Value, DateTimeKind.Unspecified)),
                    LcsJanSecond = (ScheduleClosingLedger.LcsJanSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsJanSecond.Value, DateTimeKind.Unspecified)),
                    LcsFebSecond = (ScheduleClosingLedger.LcsFebSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsFebSecond.Value, DateTimeKind.Unspecified)),
                    LcsMarSecond = (ScheduleClosingLedger.LcsMarSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsMarSecond.Value, DateTimeKind.Unspecified)),
                    LcsAprSecond = (ScheduleClosingLedger.LcsAprSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsAprSecond.Value, DateTimeKind.Unspecified)),
                    LcsMaySecond = (ScheduleClosingLedger.LcsMaySecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsMaySecond.Value, DateTimeKind.Unspecified)),
                    LcsJunSecond = (ScheduleClosingLedger.LcsJunSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsJunSecond.Value, DateTimeKind.Unspecified)),
                    LcsJulSecond = (ScheduleClosingLedger.LcsJulSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsJulSecond.Value, DateTimeKind.Unspecified)),
                    LcsAugSecond = (ScheduleClosingLedger.LcsAugSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsAugSecond.Value, DateTimeKind.Unspecified)),
                    LcsSepSecond = (ScheduleClosingLedger.LcsSepSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsSepSecond.Value, DateTimeKind.Unspecified)),
                    LcsOctSecond = (ScheduleClosingLedger.LcsOctSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsOctSecond.Value, DateTimeKind.Unspecified)),
                    LcsNovSecond = (ScheduleClosingLedger.LcsNovSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsNovSecond.Value, DateTimeKind.Unspecified)),
                    LcsDecSecond = (ScheduleClosingLedger.LcsDecSecond == null ? (DateTime?)null : DateTime.SpecifyKind(ScheduleClosingLedger.LcsDecSecond.Value, DateTimeKind.Unspecified)),
                    LcsJournalType = EnumsHelper.GetKeyValue(LCSJournalType.GeneralLedger),
                };
                base.AddIsBusy();
                try
                {
                    response = await base.VMService.DataService.SSFinanceAPI.SaveLedgerClosingScheduleDetails(request, token);
                }
                catch (OperationCanceledException) { }
                finally { base.RemoveIsBusy(); }
                // A null response means the save was cancelled, and no message is shown.
                if (response != null)
                {
                    // A non-blank ErrorMsg is shown even if IsSuccess is also true, because it is
                    // checked first.
                    if (!string.IsNullOrWhiteSpace(response.ErrorMsg))
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Error, response.ErrorMsg);
                    }
                    else if (response.IsSuccess)
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Success, "Ledger closing schedule saved successfully.");
                        // The dirty flag is cleared before the reload so that Save and Cancel are
                        // disabled when RaiseCommandChanges runs at the end of the load.
                        if (NavigationContext != null && NavigationContext.IsDirty)
                        {
                            NavigationContext.ClearIsDirty();
                        }
                        // Reloading picks up server-assigned values such as a new LcsId, which
                        // then enables View Logs.
                        await GetScheduleClosingLedgerDetails();
                    }
                    else
                    {
                        base.VMService.DialogService.AlertOnUI(MessageType.Error, "Ledger closing schedule saved failed.");
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        private bool CanSave()
        {
            // All three conditions must hold: a navigation context, unsaved changes and the
            // permission from the constructor.
            return (NavigationContext != null && NavigationContext.IsDirty && _isSaveButtonEnabled == true);
        }

        /// <summary>
        /// Cancel Command will run here
        /// </summary>
        private void Cancel()
        {
            // Only an explicit true from the dialog continues; false or null leaves the edits in
            // place.
            base.VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", async (obj) =>
            {
                if (obj.HasValue && obj.Value == true)
                {
                    base.AddIsBusy();
                    // Both the tab's own dirty flag and the navigation context's are cleared,
                    // because CanSave and CanCancel read only the context's flag.
                    base.ClearIsDirty();
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }
                    base.RemoveIsBusy();
                    // The reload replaces ScheduleClosingLedger with server data, which discards
                    // the unsaved edits.
                    await GetScheduleClosingLedgerDetails();
                }
            });
        }

        /// <summary>
        /// Determines whether this instance can cancel.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can cancel; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCancel()
        {
            // Cancel has no permission check, unlike Save.
            return (NavigationContext != null && NavigationContext.IsDirty == true);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            // Commands that were never accessed are skipped, and a command created later reads its
            // state fresh when it is first built.
            if (_cancelCommand != null) _cancelCommand.RaiseCanExecuteChanged();
            if (_saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            if (_viewLogsCommand != null) _viewLogsCommand.RaiseCanExecuteChanged();
        }

        private void ViewLogs()
        {
            // Repeats the CanViewLogs check, so calling the command directly with no saved
            // schedule does nothing.
            if (ScheduleClosingLedger != null && ScheduleClosingLedger.Entity != null && !string.IsNullOrWhiteSpace(ScheduleClosingLedger.Entity.LcsId))
            {
                // The false argument and the title go to the logs dialog, which is given the
                // schedule's LcsId.
                base.VMService.ModuleNavigationService.AccountMaintenance.NavigateScheduleClosingLedgerLogsDialogView(NavigationContext, ScheduleClosingLedger.Entity.LcsId, false, "Schedule Closing Of Ledger Logs - General Ledger");
            }
        }

        private bool CanViewLogs()
        {
            // A blank LcsId, as on the empty schedule built after a failed load, keeps this
            // disabled.
            return ScheduleClosingLedger != null && ScheduleClosingLedger.Entity != null && !string.IsNullOrWhiteSpace(ScheduleClosingLedger.Entity.LcsId);
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Define instance Clean up activities here
        /// </summary>
        public override void Cleanup()
        {
            // The child view model is cleaned up before its reference is dropped.
            if (_scheduleClosingLedger != null)
            {
                _scheduleClosingLedger.Cleanup();
                _scheduleClosingLedger = null;
            }
            // Clearing the backing fields means any later access to a command property builds a
            // new command.
            _saveCommand = null;
            _cancelCommand = null;
            _viewLogsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
