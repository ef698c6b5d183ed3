/*
 * Loads, edits and saves the entity charge bearer rows of one accounting company, shown as the
 * detail pane of a list-detail screen. Refresh takes the company chosen in the side list, fetches
 * its charge bearer rows, then fetches company names for those rows and builds a fresh grid
 * collection from the rows whose name resolved. The server rows are kept as a baseline, so Save
 * can send removed rows as deletions and new grid rows as additions, after a duplicate check.
 * Dirty flags on this view model and on the navigation context drive whether Save is enabled, and
 * Cancel uses them too.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;
using System.Threading;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityPaymentChargeIndicator
{
    /// <summary>
    /// Class EntityPaymentChargeIndicatorStartItemViewModel.
    /// Implements the <see cref="EvraTo.Framework.Common.Module.Patterns.ListDetailView.DetailViewModel" />
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.ListDetailView.DetailViewModel" />
    public class EntityPaymentChargeIndicatorStartItemViewModel : Framework.Common.Module.Patterns.ListDetailView.DetailViewModel
    {
        #region DataFields
        /// <summary>
        /// The coy identifier
        /// </summary>
        private string _coyId;

        /// <summary>
        /// The entity charge bearer type list
        /// </summary>
        private List<Lookup> _entityChargeBearerType;

        /// <summary>
        /// Grid rows for the current company; Refresh replaces this collection each time, so edits
        /// never carry over to another company.
        /// </summary>
        private EntPaymentChargeIndicatorCollectionViewModel _entPaymentChargeIndicatorCollection;

        /// <summary>
        /// Server snapshot from the last load, used by Save as the baseline for the deletion diff.
        /// It is the same list object whose rows MappedCompaniesDetail fills with names, so cmpName
        /// is set on these rows too.
        /// </summary>
        private List<EntityChargeBearerDetailsResponse> _custOgList;
        private string _selectedCmpId;
        /// <summary>
        /// Stays false until the last load returned at least one row, so filtering and sorting stay
        /// off on an empty grid.
        /// </summary>
        private bool isFilterSortingAllowed;
        /// <summary>
        /// Company passed to Refresh. Save reads its AccountingCompanyId as the coyId of the
        /// request.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accCompanyPreview;
        #endregion
        #region CommandHandler
        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand<Framework.Resource.Controls.VGridView> _clearFilterCommand;
        #endregion CommandHandler



        #region Properties

        public List<Lookup> EntityChargeBearerType
        {
            get => _entityChargeBearerType;
            // Set raises PropertyChanged only when the value differs, so bindings refresh on a
            // real change.
            set => Set(() => EntityChargeBearerType, ref _entityChargeBearerType, value);
        }

        public EntPaymentChargeIndicatorCollectionViewModel EntPaymentChargeIndicatorCollection
        {
            get => _entPaymentChargeIndicatorCollection;
            set => Set(() => EntPaymentChargeIndicatorCollection, ref _entPaymentChargeIndicatorCollection, value);
        }
        public string SelectedCmpId
        {
            get => _selectedCmpId;
            set => Set(() => SelectedCmpId, ref _selectedCmpId, value);
        }

        public bool IsFilterSortingAllowed
        {
            get => isFilterSortingAllowed;
            set => Set(() => IsFilterSortingAllowed, ref isFilterSortingAllowed, value);
        }
        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>The save command.</value>
        public RelayCommand SaveCommand
        {
            // Created on first read and then cached. Cleanup nulls the field, so a later read
            // builds a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(ExecuteSave, CanSave)); }
        }

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        public RelayCommand<Framework.Resource.Controls.VGridView> ClearFilterCommand
        {
            // Takes the grid as its parameter, so this view model needs no other reference to the
            // view.
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters)); }
        }
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityPaymentChargeIndicatorStartItemViewModel" /> class.
        /// </summary>
        public EntityPaymentChargeIndicatorStartItemViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityPaymentChargeIndicatorStartItemViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public EntityPaymentChargeIndicatorStartItemViewModel(Common.Services.INavigationContext context)
          : base(context)
        {
        }

        #endregion Constructor

        #region ListDetailViewModel Overridden Methods

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async void Refresh(Object parameter)
        {
            // A parameter that is not an AccountingCompanyPreviewWrapperViewModel throws here. A
            // null parameter passes and leaves an empty grid.
            _accCompanyPreview = (AccountingCompanyPreviewWrapperViewModel)parameter;
            IsFilterSortingAllowed = false;
            // Reset before the load, so a failed or empty load leaves no stale baseline for Save
            // to diff against.
            _custOgList = new List<EntityChargeBearerDetailsResponse>();

            if (EntPaymentChargeIndicatorCollection != null)
            {
                // The old collection is cleaned up before it is dropped.
                EntPaymentChargeIndicatorCollection.Cleanup();
                EntPaymentChargeIndicatorCollection = null;
            }

            // The callback lets row edits in the collection re-evaluate whether Save can run.
            EntPaymentChargeIndicatorCollection = new EntPaymentChargeIndicatorCollectionViewModel(NavigationContext, RaiseCommandChanges);

            if (_accCompanyPreview != null && !string.IsNullOrWhiteSpace(_accCompanyPreview.AccountingCompanyId))
            {
                _coyId = _accCompanyPreview.AccountingCompanyId;
                List<CompanyDetailsResponse> companyNameList = null;
                // This call never returns null; on cancellation it returns an empty list.
                List<EntityChargeBearerDetailsResponse> chargeBearerDetailList = await GetEntityChargeBearerDetailsByCoyId(_coyId);
                if (chargeBearerDetailList != null && chargeBearerDetailList.Any())
                {
                    this._custOgList = chargeBearerDetailList;
                    // Name lookup runs only when rows exist; otherwise companyNameList stays null
                    // and the mapping below adds nothing.
                    companyNameList = await GetCompanyDetailsAsync(chargeBearerDetailList.Select(x => x.cmpId).ToList());

                    IsFilterSortingAllowed = true;
                }

                MappedCompaniesDetail(chargeBearerDetailList, companyNameList);
            }

            RaiseCommandChanges();
            // Runs only after both awaits finish, so the base refresh sees the loaded grid.
            // Refresh is async void, so callers do not wait for it.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Clears the filters.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while every column filter is cleared, so the grid
                // refilters once instead of once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                // Runs after the user answers the confirm dialog. Only an explicit true discards
                // the edits; false or null leaves the screen untouched.
                Action<bool?> callBackCallback = new Action<bool?>(obj =>
                {
                    if (obj.HasValue && obj.Value == true)
                    {
                        AddIsBusy();

                        if (this.NavigationContext != null)
                        {
                            this.NavigationContext.ClearIsDirty();
                        }

                        this.RemoveIsBusy();

                        this.ClearIsDirty();

                        // Reloads from the server with the current parameter, which throws away
                        // the unsaved grid edits.
                        Refresh(Parameter);
                    }
                });

                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", callBackCallback);
            }
            else
            {
                // Nothing is dirty here, so the flags are cleared without a reload.
                AddIsBusy();

                if (this.NavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                }

                this.RemoveIsBusy();

                this.ClearIsDirty();
            }
        }
        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                // If SaveCommand has not been read yet there is no command to notify; it evaluates
                // CanSave when it is created.
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save; otherwise, <c>false</c>.</returns>
        private bool CanSave()
        {
            // Either this view model or the shared navigation context being dirty enables Save.
            return IsDirty || (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// Executes the save.
        /// </summary>
        private void ExecuteSave()
        {
            if (CanSave())
            {
                // CanSave is checked again before the save. The task is discarded, so the command
                // returns before the save finishes.
                _ = Save();
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation.</returns>
        private async Task Save()
        {
            // If validation fails it has already shown its own alert, so nothing more happens.
            if (EntPaymentChargeIndicatorCollection != null && this.ValidationsCheck())
            {
                APIResultResponse saveResponse = null;
                CoyCompanyDetailsRequest request = new CoyCompanyDetailsRequest();

                // A named server row missing from the grid (matched by ccId) is sent back flagged as
                // deleted. Rows still present, including edited ones, are not sent, so only
                // removals and additions reach the service.
                List<CoyCompanyDetails> deletedData = _custOgList.Where(cost => !string.IsNullOrEmpty(cost.cmpName) && !EntPaymentChargeIndicatorCollection.Select(cc => cc.Entity).Any(cc => cc.ccId == cost.ccId))
                                                    .Select(deleted => new CoyCompanyDetails
                                                    {
                                                        isDeleted = true,
                                                        ccId = deleted.ccId,
                                                        cmpId = deleted.cmpId,
                                                        entChargeBearer = deleted.entChargeBearer
                                                    }).ToList();

                // New rows carry no ccId. Example: baseline ccIds 1, 2, 3, all named; the grid
                // holds rows 1 and 3 plus a new row for company C. The request then lists ccId 2
                // as deleted, followed by C as added.
                List<CoyCompanyDetails> addedData = EntPaymentChargeIndicatorCollection.Where(item => item.IsNew).Select(item => new CoyCompanyDetails
                {
                    cmpId = item.cmpId,
                    isDeleted = false,
                    entChargeBearer = item.entChargeBearer,
                }).ToList();

                AddIsBusy();
                try
                {
                    // Deletions go ahead of additions in the list, so a removed pair and its
                    // re-added copy are sent in that order.
                    request = new CoyCompanyDetailsRequest()
                    {
                        companyDetailsList = new List<CoyCompanyDetails>(),
                        coyId = _accCompanyPreview.AccountingCompanyId,
                    };
                    request.companyDetailsList.AddRange(deletedData);
                    request.companyDetailsList.AddRange(addedData);
                    // On cancellation saveResponse stays null, so the error alert below is shown.
                    saveResponse = await VMService.DataService.AccountServiceOMNI.SaveEntityChargeBearerDetails(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // Only an explicit isSuccess of true counts; false, null or no response shows the
                // error alert.
                if (saveResponse != null && saveResponse.isSuccess == true)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.OK, "Charge Bearer saved successfully.");
                    if (EntPaymentChargeIndicatorCollection != null)
                    {
                        // The dirty flags on the collection and on each row are cleared before the
                        // view-model and context flags. Refresh then reloads the saved state as
                        // the new baseline.
                        this.EntPaymentChargeIndicatorCollection.ClearIsDirty();
                        foreach (var item in this.EntPaymentChargeIndicatorCollection)
                        {
                            item.ClearIsDirty();
                        }
                    }
                    
                    this.ClearIsDirty();
                    this.NavigationContext.ClearIsDirty();
                    Refresh(this.Parameter);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Charge Bearer.");
                }
            }
        }

        private bool ValidationsCheck()
        {
            int errorCount = 0;
            bool hasErrors = false;
            if (EntPaymentChargeIndicatorCollection != null && EntPaymentChargeIndicatorCollection.Any())
            {
                // Two rows clash when they share both cmpId and entChargeBearer. Example: (A, X),
                // (A, X), (B, Y) gives the group (A, X) a count of 2, so the check fails. (A, X)
                // with (A, Y) passes.
                hasErrors = EntPaymentChargeIndicatorCollection.GroupBy
                (x => new
                {
                    x.cmpId,
                    x.entChargeBearer,
                })
                .Any(cust => cust.Count() > 1);
            }
            if (hasErrors)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Charge Bearer for selected company is already set.");
                errorCount++;
            }

            // The count holds at most 1, so this returns false exactly when duplicates were found.
            if (errorCount != 0)
            {
                return false;
            }
            else return true;
        }
        #endregion
        #region Http calls
        /// <summary>
        /// Gets the entity charge bearer details for the accounting company.
        /// </summary>
        /// <returns>A task that represents the asynchronous operation.</returns>
        private async Task<List<EntityChargeBearerDetailsResponse>> GetEntityChargeBearerDetailsByCoyId(string coyId)
        {
            List<EntityChargeBearerDetailsResponse> response = null;
            // The token is taken before the busy flag is raised. The finally block lowers the flag
            // again on success, cancellation or any other exception.
            CancellationToken token = this.GetCurrentCancellationToken();
            AddIsBusy();

            try
            {
                response = await VMService.DataService.AccountServiceOMNI.GetEntityChargeBearerDetailsByCoyId(new EntityChargeBearerDetailsRequest { coyId = coyId }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Null from the service and a cancelled call both become an empty list, so callers can
            // use Any() without a null check.
            if (response == null)
            {
                response = new List<EntityChargeBearerDetailsResponse>();
            }

            return response;
        }

        /// <summary>
        /// Returns null when cmpIds is null or empty, and an empty list when the call is cancelled
        /// or gives nothing. Unlike the other fetch, it does not raise the busy flag.
        /// </summary>
        private async Task<List<CompanyDetailsResponse>> GetCompanyDetailsAsync(List<string> cmpIds)
        {
            List<CompanyDetailsResponse> response = null;

            CancellationToken token = GetCurrentCancellationToken();
            if (cmpIds != null && cmpIds.Any())
            {
                // Blank ids are dropped and repeats removed, so a company that appears in several
                // rows is requested once.
                CompanyDetailsRequest request = new CompanyDetailsRequest()
                {
                    CompanyIDs = cmpIds.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList()
                };

                try
                {
                    response = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                }

                if (response == null)
                {
                    response = new List<CompanyDetailsResponse>();
                }
            }

            return response;
        }

        #endregion Http calls

        #region Map Data
        /// <summary>
        /// Nothing is added when either list is null or empty. Because each row shows only once its
        /// name is found, a name lookup that returns nothing leaves the grid empty.
        /// </summary>
        private void MappedCompaniesDetail(List<EntityChargeBearerDetailsResponse> entityChargeBearerDetailsResponses, List<CompanyDetailsResponse> companyDetailsResponses)
        {
            if (entityChargeBearerDetailsResponses != null)
            {
                if (entityChargeBearerDetailsResponses.Any() && companyDetailsResponses != null && companyDetailsResponses.Any())
                {
                    foreach (var mappedCompany in entityChargeBearerDetailsResponses)
                    {
                        // Takes the first company with a matching CmpId. A row with no match keeps
                        // its cmpName as the service returned it.
                        var companyName = companyDetailsResponses.Where(x => x.CmpId == mappedCompany.cmpId).FirstOrDefault();
                        if (companyName != null)
                        {
                            mappedCompany.cmpName = companyName.Name;
                        }
                    }
                    // Only rows whose company name resolved are shown. An unnamed row still sits
                    // in _custOgList, but Save leaves it out of the deletion diff.
                    this.EntPaymentChargeIndicatorCollection.AddRange(entityChargeBearerDetailsResponses.Where(mappedCompany => !string.IsNullOrEmpty(mappedCompany.cmpName)).Select(mappedCompany => new EntityChargeBearerDetailsResponseViewModel(mappedCompany, this.NavigationContext)).ToList());
                }
            }
            // Runs even when nothing was mapped, so Save's enabled state reflects the new
            // collection.
            RaiseCommandChanges();
        }

        #endregion Map Data


        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (_entPaymentChargeIndicatorCollection != null)
            {
                // The collection is cleaned up and emptied before the reference is dropped.
                _entPaymentChargeIndicatorCollection.Cleanup();
                _entPaymentChargeIndicatorCollection.Clear();
                _entPaymentChargeIndicatorCollection = null;
            }
            // Command fields are nulled so their getters build new commands if this instance is
            // used again.
            _saveCommand = null;
            _accCompanyPreview = null;
            isFilterSortingAllowed = false;
            _clearFilterCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
    }
}
