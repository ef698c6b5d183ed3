/*
 * Loads the months that have KPI report history, lets the user pick one, builds an office document
 * summary collection for that month and saves its rows back through the dashboard service. Refresh
 * fetches the month list, which sets DateList, StartDate, EndDate and then SelectedFromDate to the
 * newest month. That setter is what calls GetOfficeDocList, so the summaries are loaded only after
 * the month list is in place. The summary collection is owned here: its RaiseCommandChanged event
 * is wired to RaiseCommandChanges, and the handler is detached before each replacement and in
 * Cleanup. Save validates the collection, sends it, reports the result and closes the dialog on
 * success.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Dashboard.SSTechnicalManager.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    /// <summary>
    /// Class ViewModel: OfficeDocMaintainerDialogViewModel.
    /// </summary>
    public class OfficeDocMaintainerDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Month dates taken from the historic date details, one per returned row, or null when
        /// none were returned; SelectedFromDate is snapped to one of these entries.
        /// </summary>
        private List<DateTime?> _dateList;

        /// <summary>
        /// Earliest and latest entries of DateList; Min and Max on nullable values skip null
        /// entries.
        /// </summary>
        private DateTime? _startDate;
        private DateTime? _endDate;

        private DateTime? _selectedFromDate;

        /// <summary>
        /// Summary rows for the selected month, replaced whole on each month change; before it is
        /// dropped, its event handler must be detached and Cleanup called on it.
        /// </summary>
        private OfficeDocSummaryCollectionViewModel _officeDocCollection;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the DateList
        /// </summary>
        public List<DateTime?> DateList
        {
            get { return _dateList; }
            set { this.Set(() => DateList, ref _dateList, value); }
        }

        public DateTime? StartDate
        {
            get { return _startDate; }
            set { this.Set(() => StartDate, ref _startDate, value); }
        }

        public DateTime? EndDate
        {
            get { return _endDate; }
            set { this.Set(() => EndDate, ref _endDate, value); }
        }

        /// <summary>
        /// Gets or sets the Selected From Date
        /// </summary>
        public DateTime? SelectedFromDate
        {
            get { return _selectedFromDate; }
            set
            {
                // Set returns false when the value is unchanged, so reselecting the same date
                // neither snaps nor reloads.
                if (this.Set(() => SelectedFromDate, ref _selectedFromDate, value))
                {
                    if (value.HasValue)
                    {
                        // Replaces the chosen date with the DateList entry of the same month and
                        // year, so any day in a listed month maps to that month's stored date.
                        // With no match, or a null DateList, the field becomes null and
                        // GetOfficeDocList loads nothing. This write bypasses Set, so no second
                        // notification is raised for the snapped value.
                        _selectedFromDate = DateList?.FirstOrDefault(x => x.GetValueOrDefault().Month == value.GetValueOrDefault().Month
                            && x.GetValueOrDefault().Year == value.GetValueOrDefault().Year);
                        // Rebuilds the summary collection for the snapped month.
                        GetOfficeDocList();
                    }

                }
            }
        }

        /// <summary>
        /// Gets or sets the OfficeDocCollection
        /// </summary>
        public OfficeDocSummaryCollectionViewModel OfficeDocCollection
        {
            get { return _officeDocCollection; }
            set { this.Set(() => OfficeDocCollection, ref _officeDocCollection, value); }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            // Created on first access and cached; Cleanup nulls the field, so a later access
            // builds a fresh command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OfficeDocMaintainerDialogViewModel"/> class.
        /// </summary>
        public OfficeDocMaintainerDialogViewModel()
            : base("Office Doc Maintainer", "Office Doc Maintainer", null)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Awaits the month list before the base refresh; through SelectedFromDate, that also
        /// starts the summary load. Being async void, it cannot be awaited by its caller.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            await FetchPrimaryDetails();
            base.Refresh(parameter);

        }

        /// <summary>
        /// Also hooked to the summary collection's RaiseCommandChanged event, so edits inside the
        /// collection make Save re-query CanExecute.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SaveCommand != null)
                this.SaveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        /// True if this instance can close; otherwise, False.
        /// </returns>
        public override bool CanClose()
        {
            // Closing is refused while any AddIsBusy call is still unmatched by RemoveIsBusy, that
            // is, during the month load or a save.
            return !this.IsBusy;
        }
        #endregion

        #region Private Methods

        private async Task FetchPrimaryDetails()
        {
            // WhenAll over a single task; awaiting it behaves like awaiting GetMonthList directly.
            await Task.WhenAll(GetMonthList());
        }
        private async Task GetMonthList()
        {
            // Starts as an empty list, so a cancelled call takes the else branch below and clears
            // the dates, just as a null or empty service result does.
            List<FPHistoricDateDetails> historicDateDetails = new List<FPHistoricDateDetails>();
            this.AddIsBusy();
            try
            {
                // Only cancellation is caught; any other exception leaves the method after
                // RemoveIsBusy runs in finally.
                historicDateDetails = await this.VMService.DataService.SSTechnicalManagerDashboardService.GetHistoricDateDetails(Convert.ToInt32(EnumsHelper.GetKeyValue(Enumeration.ReportType.KPIReports)),
                                                                                                                    this.CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
                //enOperation cancelled.
            }
            finally
            {
                this.RemoveIsBusy();
            }


            if (historicDateDetails != null && historicDateDetails.Any())
            {
                this.DateList = historicDateDetails.Select(x => x.MonthDate).ToList();
                this.StartDate = this.DateList.Min();
                this.EndDate = this.DateList.Max();
                // Assigning the newest month runs the setter's snap and summary load.
                this.SelectedFromDate = this.EndDate;
                // Raised explicitly because the setter writes the snapped value straight to the
                // field without a notification of its own.
                this.RaisePropertyChanged(() => this.SelectedFromDate);
            }
            else
            {
                this.DateList = null;
                // Passes through the setter, but the snap and reload are skipped because the value
                // has no date.
                this.SelectedFromDate = null;
            }

        }

        /// <summary>
        /// Gets the office document list.
        /// </summary>
        private void GetOfficeDocList()
        {

            // Skips the load when the snapped date is null, which happens when the chosen month is
            // not in DateList.
            if (this.SelectedFromDate.HasValue)
            {
                if (this.OfficeDocCollection != null)
                {
                    // The old collection is unhooked and cleaned up first, so it no longer calls
                    // RaiseCommandChanges once replaced.
                    this.OfficeDocCollection.RaiseCommandChanged -= this.RaiseCommandChanges;
                    this.OfficeDocCollection.Cleanup();
                    this.OfficeDocCollection = null;
                }

                // The new collection gets the navigation context and the snapped month. It is
                // hooked before Refresh, so command changes raised while it loads reach this view
                // model.
                OfficeDocCollection = new OfficeDocSummaryCollectionViewModel(this.NavigationContext, this.SelectedFromDate.Value);
                OfficeDocCollection.RaiseCommandChanged += this.RaiseCommandChanges;
                OfficeDocCollection.Refresh();
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        /// True if this instance can save; otherwise, False.
        /// </returns>
        private bool CanSave()
        {
            // Always true, so Save stays enabled; Save itself checks Validate.
            return true;
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>
        /// True if valid; otherwise, False.
        /// </returns>
        public override bool Validate()
        {
            bool returnValue = true;

            // A null or empty collection counts as valid; otherwise the collection's own Validate
            // decides.
            if (OfficeDocCollection != null && OfficeDocCollection.Any())
            {
                returnValue = OfficeDocCollection.Validate();
            }
            return returnValue;
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private async void Save()
        {
            if (this.Validate() && OfficeDocCollection != null)
            {
                // Save sends OfficeDocCollection as it stands; SaveAsync enumerates it, so a null
                // collection is not sent.
                bool result = await SaveAsync(OfficeDocCollection);
                // The result is false on cancellation as well as on a reported failure, so both
                // cases show the error alert and leave the dialog open.
                if (result)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, "Data saved successfully.");
                    this.CloseAfterSave();
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Data saved unsuccessfull.");
                }
            }
        }

        /// <summary>
        /// Saves the Asynchronous.
        /// </summary>
        private async Task<bool> SaveAsync(OfficeDocSummaryCollectionViewModel details)
        {
            // Each row is copied into a new OfficeDocSummaryDetails carrying only the id, names,
            // date, parent id and DOCValue, so the service receives plain data objects rather than
            // the view model rows.
            List<OfficeDocSummaryDetails> inputList = new List<OfficeDocSummaryDetails>(details.Select(x => new OfficeDocSummaryDetails()
            {
                OfficeId = x.OfficeId,
                OfficeFriendlyName = x.OfficeFriendlyName,
                OfficeFriendlyShortName = x.OfficeFriendlyShortName,
                OfficeDocDate = x.OfficeDocDate,
                ParentOfficeID = x.ParentOfficeID,
                DOCValue = x.DOCValue
            }));
            bool isSaveSuccessful = false;
            this.AddIsBusy();
            try
            {
                // Only cancellation is caught here; it leaves isSaveSuccessful false.
                isSaveSuccessful = await this.VMService.DataService.SSTechnicalManagerDashboardService.UpdateOfficeDocDetails(
                    inputList, this.CreateCurrentCancelationToken()); 

            }
            catch (OperationCanceledException)
            {
                //enOperation cancelled.
            }
            finally
            {
                this.RemoveIsBusy();
            }

            return isSaveSuccessful;
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // Unhooks the collection, calls its Cleanup, Clear and ClearIsDirty, then drops it,
            // matching the replacement steps in GetOfficeDocList.
            if (this._officeDocCollection != null)
            {
                this._officeDocCollection.RaiseCommandChanged -= this.RaiseCommandChanges;
                this._officeDocCollection.Cleanup();
                this._officeDocCollection.Clear();
                this._officeDocCollection.ClearIsDirty();
                this._officeDocCollection = null;

            }

            if (this._dateList != null)
            {
                this._dateList.Clear();
                this._dateList = null;
            }

            this._saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
