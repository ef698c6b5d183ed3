/*
 * Screen model for adding, editing or cloning a fixed-invoice budget header that belongs to one
 * year. RefreshAsync reads the mode and header id from a parameter dictionary, then loads or
 * creates the header wrapper and hooks its events. In Clone mode it also loads every header, which
 * fills StartDate and EndDate and later resolves the clone source. Save validates, looks up
 * headers for the chosen effective year and branches on the mode before calling the save or clone
 * service. On success it clears dirty state, sends an EntityChangedMessage keyed by the parent
 * navigation ID, and closes.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Budget;
namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.FixedInvoices
{
    public class FixedInvoicesAddEditCloneYearViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Header id taken from the "MaintainerHeaderId" parameter; when it is empty or whitespace,
        /// RefreshAsync creates a fresh header instead of loading one.
        /// </summary>
        string _headerId;

        /// <summary>
        /// Unfiltered list of all headers, loaded only in Clone mode; it feeds the date range, the
        /// lookup of the clone source and the name and description copy in
        /// EffectiveFromDateChanged.
        /// </summary>
        List<BudgetMaintainerHeaderDetail> _headerDetailsList;
        #endregion
        #region Properties
        /// <summary>
        /// Replaced on every refresh; Save and both execute methods read its Entity, EffectiveFrom
        /// and ids.
        /// </summary>
        private BudgetMaintainerHeaderDetailViewModel _headerDetail;
        public BudgetMaintainerHeaderDetailViewModel HeaderDetail
        {
            get => _headerDetail;
            set
            {
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }

        /// <summary>
        /// Mode from the "Action" parameter; it stays null when that value is not a
        /// MaintainerHeaderActions, and then no mode branch in Save or RefreshAsync matches.
        /// </summary>
        private MaintainerHeaderActions? _actions;
        public MaintainerHeaderActions? Actions
        {
            get => _actions;
            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }

        /// <summary>
        /// Earliest EffectiveFrom among all headers; it is set only when the Clone-mode list loads
        /// with at least one item, and Min over nullable dates skips nulls.
        /// </summary>
        private DateTime? _startDate;
        public DateTime? StartDate
        {
            get => _startDate;
            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }
        /// <summary>
        /// Latest EffectiveFrom among all headers, set under the same condition as StartDate.
        /// </summary>
        private DateTime? _endDate;
        public DateTime? EndDate
        {
            get => _endDate;
            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }

        #endregion

        /// <summary>
        /// The "Add Year" title is replaced in RefreshAsync by the mode's description whenever
        /// Actions has a value.
        /// </summary>
        public FixedInvoicesAddEditCloneYearViewModel() : base("Add Year", "Add Year", null)
        {
        }

        #region Command Function

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created once; CanSave is re-evaluated each time RaiseCommandChanges runs, which happens
        /// on wrapper property changes and dirty-state changes.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        /// <summary>
        /// Save is enabled only while the navigation context reports unsaved changes.
        /// </summary>
        private bool CanSave() => NavigationContext != null && NavigationContext.IsDirty;
        private async void Save()
        {
            // The non-short-circuit & evaluates every operand, so both this model's and the
            // wrapper's Validate run.
            if (Validate() & HeaderDetail != null & HeaderDetail.Validate())
            {
                if (Actions.Equals(MaintainerHeaderActions.Edit))
                {

                    // The year part of the chosen date drives the lookup; for example,
                    // EffectiveFrom 2024-04-01 queries Year 2024, and a null date becomes year 1.
                    var existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest { Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year });
                    // Edit is allowed when the target year holds no header, or exactly one header and it is
                    // this one; moving an edited header onto another existing year is refused.
                    if (existingDetail != null && (existingDetail.Count == 0 || (existingDetail.Count == 1 && existingDetail.FirstOrDefault().HeaderId.Equals(HeaderDetail.HeaderId))))
                    {
                        await ExecuteSaveForAddEdit();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The year already exists.");
                    }


                }
                else if (Actions.Equals(MaintainerHeaderActions.Add))
                {

                    var existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest { Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year });
                    // Clearing HeaderId before saving makes the wrapper describe a new header
                    // rather than the loaded one.
                    HeaderDetail.HeaderId = null;
                    // Add proceeds only when no header exists yet for that year.
                    if (existingDetail != null && existingDetail.Count == 0)
                    {
                        await ExecuteSaveForAddEdit();
                    }
                    else 
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The year already exists.");
                    }

                }
                else if (Actions.Equals(MaintainerHeaderActions.Clone))
                {

                    var existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest { Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year });
                    HeaderDetail.HeaderId = null;
                    // When exactly one header exists for the year, the user must confirm first,
                    // and the clone runs inside the dialog callback only on a yes answer; with
                    // none, the clone runs at once; other counts or a null list save nothing.
                    if (existingDetail != null && existingDetail.Count == 1)
                    {
                        VMService.DialogService.Confirm("Data already exists for the selected year.Are you sure you still want to clone?",
                            async obj =>
                            {

                                if (obj.HasValue && obj.Value)
                                {
                                    await ExecuteSaveForClone();
                                }
                            });


                    }
                    else if (existingDetail != null && existingDetail.Count == 0)
                    {
                        await ExecuteSaveForClone();
                    }

                }
            }
        }

        /// <summary>
        /// Result stays null when Entity is null or the call is cancelled, which leads to the
        /// "Details saved failed." alert; any non-SUCCESS result shows its description and leaves
        /// the screen open and dirty.
        /// </summary>
        private async Task ExecuteSaveForAddEdit()
        {
            BudgetResultSetDescription? result = null;
            AddIsBusy();
            try
            {
                if (HeaderDetail.Entity != null)
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveFixedInvoiceHeaderDetail(HeaderDetail.Entity, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                // Order on success: alert, clear both dirty flags, notify the parent context by
                // its ID, then close.
                if (result == BudgetResultSetDescription.SUCCESS)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, EnumsHelper.GetDescription(result.GetValueOrDefault()));
                    ClearIsDirty();

                    if (HeaderDetail != null)
                    {
                        HeaderDetail.ClearIsDirty();
                    }
                    Messenger.Default.Send(new EntityChangedMessage<FixedInvoicesAddEditCloneYearViewModel>(this, ChangeTypes.Save, NavigationContext.ParentNavigationContext.ID));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, EnumsHelper.GetDescription(result.GetValueOrDefault()));
                }

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Details saved failed.");
            }
        }

        /// <summary>
        /// Handles results exactly as ExecuteSaveForAddEdit does, but first resolves CloneId and
        /// calls the clone service.
        /// </summary>
        private async Task ExecuteSaveForClone()
        {
            BudgetResultSetDescription? result = null;
            if (_headerDetailsList != null && HeaderDetail != null && HeaderDetail.CloneFromYear != null)
            {
                // CloneId becomes the HeaderId of the first listed header whose effective year
                // equals CloneFromYear's year; for example, a CloneFromYear in 2023 picks the 2023
                // header, and no match leaves it null.
                HeaderDetail.CloneId = _headerDetailsList.Where(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.CloneFromYear.GetValueOrDefault().Year).Select(x => x.HeaderId).FirstOrDefault();
            }
            AddIsBusy();
            try
            {
                if (HeaderDetail.Entity != null)
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.CloneFixedInvoiceAssumpCost(HeaderDetail.Entity, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                if (result == BudgetResultSetDescription.SUCCESS)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, EnumsHelper.GetDescription(result.GetValueOrDefault()));
                    ClearIsDirty();

                    if (HeaderDetail != null)
                    {
                        HeaderDetail.ClearIsDirty();
                    }
                    Messenger.Default.Send(new EntityChangedMessage<FixedInvoicesAddEditCloneYearViewModel>(this, ChangeTypes.Save, NavigationContext.ParentNavigationContext.ID));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, EnumsHelper.GetDescription(result.GetValueOrDefault()));
                }

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Details saved failed.");
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Wraps one header query in busy tracking; the list starts empty, so a cancelled request
        /// returns an empty list rather than null.
        /// </summary>
        private async Task<List<BudgetMaintainerHeaderDetail>> GetHeaderDetails(BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest)
        {
            var data = new List<BudgetMaintainerHeaderDetail>();
            AddIsBusy();
            try
            {
                data = await VMService.DataService.AccountsServiceCoreAPI.GetFixedInvoicesHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            return data;
        }
        /// <summary>
        /// Any wrapper property change re-evaluates SaveCommand's enabled state.
        /// </summary>
        private void HeaderDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        private async Task GetHeaderDetailsList()
        {
            _headerDetailsList = new List<BudgetMaintainerHeaderDetail>();
            // A request with no fields set fetches all headers.
            BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest = new BudgetMaintainerHeaderRequest();
            AddIsBusy();
            try
            {
                _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetFixedInvoicesHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // With no headers returned, StartDate and EndDate keep their previous values.
            if (_headerDetailsList != null && _headerDetailsList.Any())
            {
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }
        }
        /// <summary>
        /// Raised through the wrapper's GetDetails event; if another header already uses the same
        /// effective year, its name and description are copied in, otherwise typed values stay.
        /// </summary>
        private void EffectiveFromDateChanged()
        {
            if (_headerDetailsList != null && HeaderDetail != null)
            {
                var headerDetail = _headerDetailsList.Where(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.EffectiveFrom.GetValueOrDefault().Year).FirstOrDefault();
                if (headerDetail != null)
                {
                    HeaderDetail.Name = headerDetail.Name;
                    HeaderDetail.Description = headerDetail.Description;
                }
            }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Must run before Save, since it sets Actions and HeaderDetail, which Save dereferences.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter is Dictionary<string, object> inputParameters)
            {
                // The dictionary indexer throws KeyNotFoundException when "Action" or
                // "MaintainerHeaderId" is absent.
                Actions = inputParameters["Action"] as MaintainerHeaderActions?;
                if (Actions.HasValue)
                {
                    Title = EnumsHelper.GetDescription(Actions.GetValueOrDefault());
                }
                // Convert.ToString turns a null value into an empty string, which selects the
                // new-header branch below.
                _headerId = Convert.ToString(inputParameters["MaintainerHeaderId"]);

            }

            if (!string.IsNullOrWhiteSpace(_headerId))
            {
                var budgetMaintainerHeaderDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest { Identifier = _headerId });
                // When the id matches nothing, the wrapper receives a null entity.
                var budgetMaintainerHeaderDetailEntity = budgetMaintainerHeaderDetail.FirstOrDefault();
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(budgetMaintainerHeaderDetailEntity, NavigationContext, false);

            }
            else
            {
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
            }

            // Hooked after the wrapper exists so its edits refresh SaveCommand and year changes
            // trigger EffectiveFromDateChanged.
            HeaderDetail.PropertyChanged += HeaderDetail_PropertyChanged;
            HeaderDetail.GetDetails += EffectiveFromDateChanged;

            // Clone mode marks the wrapper active and cloning, and loads the full header list
            // before the first save can use it.
            if (Actions.Equals(MaintainerHeaderActions.Clone))
            {
                HeaderDetail.IsActive = true;
                HeaderDetail.IsCloning = true;
                await GetHeaderDetailsList();
                HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.FixedInvoicesCloned;
            }
            else if (Actions.Equals(MaintainerHeaderActions.Add))
            {
                HeaderDetail.IsActive = true;
                HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.FixedInvoicesAdded;
            }
            else if (Actions.Equals(MaintainerHeaderActions.Edit))
            {
                HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.FixedInvoicesUpdated;
            }


            HeaderDetail.SetStartMarkDirty();
        }

        /// <summary>
        /// Closing is refused while this model or its navigation context is busy, for example
        /// during any service call above.
        /// </summary>
        public override bool CanClose()
        {
            return (NavigationContext != null && !NavigationContext.IsBusy && !IsBusy);
        }

        /// <summary>
        /// SaveCommand is refreshed before the base class raises its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            SaveCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }
        /// <summary>
        /// A dirty-state change flips CanSave, so the command must be re-queried.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Empties the shared list and detaches the wrapper's PropertyChanged handler before
        /// disposing it; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }
            if (HeaderDetail != null)
            {
                HeaderDetail.PropertyChanged -= HeaderDetail_PropertyChanged;
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }
            base.Cleanup();
        }

        #endregion Override Methods
    }
}
