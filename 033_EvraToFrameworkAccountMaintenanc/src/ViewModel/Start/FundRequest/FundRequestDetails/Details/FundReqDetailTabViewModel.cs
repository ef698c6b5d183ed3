/*
 * Loads and edits the vessel-level detail of one fund request inside a tab. Refresh takes a period
 * wrapper, decides view or edit mode from a security permission and the request status, then calls
 * GetData. GetData runs several server fetches in parallel into private lists and joins them per
 * vessel by FrmId into Details wrappers. Child view models report property changes through
 * RaiseCommandChanges, which refreshes Save and Cancel; both are enabled only while
 * NavigationContext is dirty. Save validates dirty vessels, sends only dirty entities, and after
 * success reloads through Cancel.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Windows.Media;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using System.Windows;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details
{
    public class FundReqDetailTabViewModel : TabItemViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        private bool _initalLoad;
        /// <summary>
        /// Raw server results kept between the parallel fetches in GetData and the per-vessel join
        /// in SetDetailsCollection; each is read there filtered by FrmId, and a null list yields
        /// empty child collections.
        /// </summary>
        private List<FRVesBudgetDetails> _budgetList;
        private List<FRInvBalanceDetails> _balanceDetails;
        private List<FundReqNOIDetails> _extraOdrDetails;
        private List<FundReqBankDetails> _bankList;
        /// <summary>
        /// Created once in the constructor and reused across refreshes; Refresh copies the request
        /// total into it each time.
        /// </summary>
        private FundReqPaymentScheduleViewModel _paymentSchedule;
        public FundReqPaymentScheduleViewModel PaymentScheduleViewModel
        {
            get { return _paymentSchedule; }
            set { Set(() => PaymentScheduleViewModel, ref _paymentSchedule, value); }
        }
        private bool _isOverrideBudgetPeriod;
        public bool IsOverrideBudgetPeriod
        {
            get { return _isOverrideBudgetPeriod; }
            set { Set(() => IsOverrideBudgetPeriod, ref _isOverrideBudgetPeriod, value); }
        }
        private Object _budgetDetail;
        public Object BudgetDetail
        {
            get { return _budgetDetail; }
            set { Set(() => BudgetDetail, ref _budgetDetail, value); }
        }
        private int _totalDays;
        public int TotalDays
        {
            get { return _totalDays; }
            set { Set(() => TotalDays, ref _totalDays, value); }
        }
        private SpecialisedObservableCollection<FundRequestPeriodDetailsViewModel> _vessels;
        public SpecialisedObservableCollection<FundRequestPeriodDetailsViewModel> Vessels
        {
            get { return _vessels; }
            set { Set(() => Vessels, ref _vessels, value); }
        }
        private SpecialisedObservableCollection<FunReqDetailsWrapperViewModel> _details;
        public SpecialisedObservableCollection<FunReqDetailsWrapperViewModel> Details
        {
            get { return _details; }
            set
            {
                Set(() => Details, ref _details, value);
            }
        }
        private FunReqDetailsWrapperViewModel _selectedDetail;
        public FunReqDetailsWrapperViewModel SelectedDetail
        {
            get { return _selectedDetail; }
            set { Set(() => SelectedDetail, ref _selectedDetail, value); }
        }
        private ImageSource _fundRequestLogo1;
        public ImageSource FundRequestLogo1
        {
            get { return _fundRequestLogo1; }
            set { Set(() => FundRequestLogo1, ref _fundRequestLogo1, value); }
        }

        private ImageSource _fundRequestLogo2;
        public ImageSource FundRequestLogo2
        {
            get { return _fundRequestLogo2; }
            set { Set(() => FundRequestLogo2, ref _fundRequestLogo2, value); }
        }
        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        /// <summary>
        /// Parent callback invoked from RaiseCommandChanges so the hosting view model can
        /// re-evaluate its own commands; cleared in Cleanup.
        /// </summary>
        private Action _raiseParentCommandChanges;
        /// <summary>
        /// Copied from the parameter in Refresh before GetData and passed into every
        /// FunReqDetailsWrapperViewModel built in SetDetailsCollection.
        /// </summary>
        public DateTime? HeaderStartDate { get; set; }
        private PaymentScheduleCollectionViewModel _schedulePayments;
        public PaymentScheduleCollectionViewModel SchedulePayments
        {
            get { return _schedulePayments; }
            set { Set(() => SchedulePayments, ref _schedulePayments, value); }
        }
        private bool _isFrdIsNOI;
        public bool IsFrdIsNOI
        {
            get { return _isFrdIsNOI; }
            set { Set(() => IsFrdIsNOI, ref _isFrdIsNOI, value); }
        }
        /// <summary>
        /// Set in Refresh from the two flags above it, so it is true when either the request is NOI
        /// or its type is the budget-month type.
        /// </summary>
        private bool _isFrdIsNOIOrIsBudget;
        public bool IsFrdIsNOIOrIsBudget
        {
            get { return _isFrdIsNOIOrIsBudget; }
            set { Set(() => IsFrdIsNOIOrIsBudget, ref _isFrdIsNOIOrIsBudget, value); }
        }
        private bool _isFrdIsBudget;
        public bool IsFrdIsBudget
        {
            get { return _isFrdIsBudget; }
            set { Set(() => IsFrdIsBudget, ref _isFrdIsBudget, value); }
        }
        /// <summary>
        /// The tab title is fixed here, and the payment schedule view model is created up front so
        /// Refresh can write to it without a null check.
        /// </summary>
        public FundReqDetailTabViewModel(INavigationContext navigationContext, Action raiseCommandChanges)
          : base(navigationContext, "FUND REQUEST DETAILS", true, true)
        {
            this.TotalDays = 31;
            _raiseParentCommandChanges = raiseCommandChanges;
            PaymentScheduleViewModel = new FundReqPaymentScheduleViewModel(navigationContext, false);
        }

        /// <summary>
        /// Collections are created before base.Initialise and the vessel selection handler is
        /// attached here, so selecting a vessel later swaps SelectedDetail to the matching wrapper.
        /// </summary>
        public override void Initialise()
        {
            Vessels = new SpecialisedObservableCollection<FundRequestPeriodDetailsViewModel>(NavigationContext);
            Vessels.OnSelectedItemChanged += SelectedVesselChanged;
            Details = new SpecialisedObservableCollection<FunReqDetailsWrapperViewModel>(NavigationContext);
            base.Initialise();
        }
        /// <summary>
        /// A null parameter skips all loading and only forwards to the base refresh and the command
        /// update.
        /// </summary>
        public override async void Refresh(FundReqPeriodDetailsWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                if (SelectedDetail != null)
                    SelectedDetail.Cleanup();

                // The schedule collection is built lazily on the first non-null refresh and then
                // only has its FleetId updated.
                if (SchedulePayments == null)
                    SchedulePayments = new PaymentScheduleCollectionViewModel(NavigationContext, null);

                SchedulePayments.FleetId = parameter.FleetId;

                // Lacking the permission forces view mode; with it, the status check below
                // decides. For example, an open fund request with the permission is editable,
                // while a status outside the three listed ones is read-only.
                IsInViewMode = !this.VMService.ModuleService.GetSecurityKey(
                    "AccountMaintenance", "F8719A5B-811B-44A1-A2B9-A7EE6F675176").Permission;


                //To check if the FRD is in View mode or not based on the FRD Status ID
                if (!IsInViewMode)
                {
                    if (parameter.StausId == EnumsHelper.GetKeyValue(PeriodStatusEnum.FundRequestOpen) || parameter.StausId == EnumsHelper.GetKeyValue(PeriodStatusEnum.FundReleaseEntered) ||
                        parameter.StausId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Generated))
                    {
                        IsInViewMode = false;
                    }
                    else
                    {
                        IsInViewMode = true;
                    }
                }
          
                HeaderStartDate = parameter.FrdStartDate;
                IsFrdIsNOI = parameter.Frd_IsNOI;
                // IsFrdIsNOI must be set before GetData, which uses it to choose which fetches to
                // run.
                IsFrdIsBudget = EnumsHelper.GetKeyValue(FundRequestTypes.BudgetMonth) == parameter.Entity.FRTypeID;
                IsFrdIsNOIOrIsBudget = IsFrdIsNOI || IsFrdIsBudget;
                // Awaited before the payment schedule is set, because SetDetailsCollection
                // recomputes parameter.TotalFundingRequest from the loaded vessels when Parameter
                // is the same object.
                await GetData();

                // When the total has a value it also becomes the funding amount; a null total
                // leaves TotalFundingAmount as it was.
                PaymentScheduleViewModel.TotalFundingRequest = parameter.TotalFundingRequest;
                if (PaymentScheduleViewModel.TotalFundingRequest.HasValue)
                {
                    PaymentScheduleViewModel.TotalFundingAmount = PaymentScheduleViewModel.TotalFundingRequest;
                }
                var selectedEntity = new FundReqPaymentScheduleRequest { FrdId = parameter.FundReqId };

                var paymentSchedule = new FundReqPaymentScheduleEntityViewModel(selectedEntity, NavigationContext)
                {
                    StatusId = parameter.StausId,
                    Currency = parameter.CurId
                };

                // The new schedule entity is published through the messenger with
                // NavigationContext.ID as the token, carrying the request id, status and currency.
                Messenger.Default.Send(new SelectionMessage<FundReqPaymentScheduleEntityViewModel>(paymentSchedule, NavigationContext.ID));
            }

            // The base refresh and the command update run whether or not a parameter was given.
            base.Refresh(parameter);
            RaiseCommandChanges();
        }
        /// <summary>
        /// Releases the previous cancellation token and creates a new one shared by the fetches,
        /// then runs them concurrently; the two post-processing steps run even when Parameter is
        /// null.
        /// </summary>
        private async Task GetData()
        {
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            if (Parameter != null)
            {
                // NOI requests skip the budget and invoice-balance fetches, so those lists keep
                // whatever they held from an earlier load.
                if (IsFrdIsNOI)
                {
                    await Task.WhenAll(
                                  GetVessels(token),
                                  GetFundReqNOIDetailssAsync(token),
                                  SetFundRequestLogo(),
                                  GetBankDetailsAsync(token)
                                 );
                }
                else
                {
                    await Task.WhenAll(
                                  GetVessels(token),
                                  GetBudgetDetails(token),
                                  GetInvoiceBalanceDetailsAsync(token),
                                  GetFundReqNOIDetailssAsync(token),
                                  SetFundRequestLogo(),
                                  GetBankDetailsAsync(token)
                                 );
                }
            }

            // Sign correction must come before SetDetailsCollection so the wrappers receive the
            // adjusted amounts.
            ModifyDetailsCollection();
            SetDetailsCollection();
        }

        /// <summary>
        /// Fetches the vessel rows, then replaces the Vessels contents; on cancellation result
        /// stays null, so the old vessels are cleared and none are added.
        /// </summary>
        private async Task GetVessels(CancellationToken token)
        {
            List<FundRequestPeriodDetails> result = null;
            AddIsBusy();
            try
            {
                result = await this.VMService.DataService.SSFinanceAPI.GetFundRequestPeriodDetails(Parameter.FundReqId, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing   
            }
            finally
            {
                RemoveIsBusy();
            }

            // The old items are cleaned up and removed only after the await, so the previous
            // vessels stay visible while the request is in flight.
            if (Vessels != null && Vessels.Any())
            {
                Vessels.CleanupItems();
                Vessels.Clear();
            }

            if (result != null && result.Any())
            {
                Vessels.AddRange(result.Select(x => GetFundRequestPeriodDetailsVM(x)));
            }
        }

        /// <summary>
        /// Replaces _budgetList with the server result; if cancelled, the assignment never happens
        /// and the field keeps its previous reference, which may have just been cleared.
        /// </summary>
        private async Task GetBudgetDetails(CancellationToken token)
        {
            if (Vessels != null && Vessels.Any() && _budgetList != null)
            {
                _budgetList.Clear();
            }
            AddIsBusy();
            try
            {
                _budgetList = await this.VMService.DataService.SSFinanceAPI.GetFRBudgetAccountDetails(Parameter.FundReqId, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Same fetch pattern as the budget list; the busy counter is incremented and always
        /// decremented in finally, so concurrent fetches each balance their own increment.
        /// </summary>
        private async Task GetInvoiceBalanceDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _balanceDetails = await this.VMService.DataService.SSFinanceAPI.GetFRInvBalanceDetails(Parameter.FundReqId, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs for both NOI and non-NOI requests; the result is split per vessel in
        /// SetDetailsCollection.
        /// </summary>
        private async Task GetFundReqNOIDetailssAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _extraOdrDetails = await this.VMService.DataService.SSFinanceAPI.GetFRNOIDetails(Parameter.FundReqId, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Matches on both VesselId and AccountCompanyId; if no wrapper matches, SelectedDetail
        /// becomes null. A null selection leaves SelectedDetail unchanged.
        /// </summary>
        private void SelectedVesselChanged(FundRequestPeriodDetailsViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                SelectedDetail = Details.FirstOrDefault(x => x.VesselDetails.VesselId == selectedItem.VesselId && x.VesselDetails.AccountCompanyId == selectedItem.AccountCompanyId);
            }
        }

        /// <summary>
        /// Rebuilds Details from scratch: each vessel gets its own budget, balance, bank and
        /// extraordinary lists filtered by its FrmId, then the first vessel is selected and the
        /// request total is recomputed.
        /// </summary>
        private void SetDetailsCollection()
        {
            if (Details != null && Details.Any())
            {
                foreach (var item in Details)
                {
                    item.Cleanup();
                }
                Details.Clear();
            }

            // Vessels must already be loaded here; one wrapper is created per vessel, in vessel
            // order.
            foreach (var item in Vessels)
            {
                SpecialisedObservableCollection<FRVesBudgetDetailsViewModel> budgetList = new SpecialisedObservableCollection<FRVesBudgetDetailsViewModel>(NavigationContext);
                if (_budgetList != null)
                {
                    // Each budget row becomes a view model whose property changes trigger
                    // RaiseCommandChanges.
                    budgetList.AddRange(_budgetList.Where(x => x.FrmId == item.FrmId).Select(x => GetFRVesBudgetDetailsVM(x)).ToList());
                }

                SpecialisedObservableCollection<FRInvBalanceDetailsViewModel> balancevList = new SpecialisedObservableCollection<FRInvBalanceDetailsViewModel>();
                if (_balanceDetails != null)
                {
                    balancevList.AddRange(_balanceDetails.Where(x => x.FrmId == item.FrmId).Select(x => GetFRInvBalanceDetailsVM(x)).ToList());
                }

                SpecialisedObservableCollection<FundReqBankDetails> bankList = new SpecialisedObservableCollection<FundReqBankDetails>();
                if (_bankList != null)
                {
                    bankList.AddRange(_bankList.Where(x => x.FrmId == item.FrmId).ToList());
                }


                // Like the other lists, a cancelled or empty extraordinary-items fetch leaves
                // _extraOdrDetails null, and the vessel then gets an empty list.
                var extraOdrList = _extraOdrDetails != null ? _extraOdrDetails.Where(x => x.FrmId == item.FrmId).ToList() : new List<FundReqNOIDetails>();
                FunReqDetailsWrapperViewModel viewModel = new FunReqDetailsWrapperViewModel(NavigationContext, item, budgetList,
                                                                                                 balancevList, extraOdrList, bankList, RaiseCommandChanges, _isFrdIsNOI,HeaderStartDate);
                Details.Add(viewModel);
            }
            // Selecting after Details is filled lets SelectedVesselChanged find the matching
            // wrapper for the first vessel.
            if (Vessels != null && Vessels.Any())
            {
                Vessels.SelectedItem = Vessels.First();
            }

            // Total funding counts only vessels not excluded. For example, overall totals 100, 200
            // and 50 with the third excluded give 300.
            if (base.Parameter != null)
                base.Parameter.TotalFundingRequest = Details.Where(x=>!x.VesselDetails.IsExcludeVesselFromFundRequest).Sum(x => x.OverallTotal);
        }

        /// <summary>
        /// Wraps one budget row and wires its PropertyChanged to RaiseCommandChanges so edits
        /// update Save and Cancel.
        /// </summary>
        private FRVesBudgetDetailsViewModel GetFRVesBudgetDetailsVM(FRVesBudgetDetails entity)
        {
            var viewmodel = new FRVesBudgetDetailsViewModel(entity, NavigationContext);
            viewmodel.PropertyChanged += (o, e) => { RaiseCommandChanges(); };
            return viewmodel;
        }

        /// <summary>
        /// Adjusts the entity before wrapping it: accrual rows get the recovery percentage
        /// appended, bank or overdraft amounts are negated, and the date fields are copied from
        /// Parameter.
        /// </summary>
        private FRInvBalanceDetailsViewModel GetFRInvBalanceDetailsVM(FRInvBalanceDetails entity)
        {
            int sign = -1;

            // For example, with RecPercent 80 a description "X" becomes "X (80%)"; with no
            // Parameter or a null percentage it is left as is.
            if (entity.FnlId == EnumsHelper.GetKeyValue(FundRequestDetailSummary.Accruals) && (Parameter != null && Parameter.RecPercent != null))
            {
                entity.Description += string.Format(" ({0}%)", Parameter.RecPercent);
            }

            // Null and zero amounts are skipped; 500 becomes -500. The entity itself is changed,
            // not a copy.
            if (entity.FnlId == EnumsHelper.GetKeyValue(FundRequestDetailSummary.BankOrOverdraft) && entity.Amount != null && entity.Amount != 0)
            {
                entity.Amount = entity.Amount * sign;
            }
            var viewmodel = new FRInvBalanceDetailsViewModel(entity, NavigationContext, false);

            // Each date is null without a Parameter; the two as-at dates are set only on rows of
            // their own summary type.
            viewmodel.Date = Parameter == null ? null : Parameter.FrdGeneratedOn;
            viewmodel.OwnersAsAtDate = (Parameter != null && entity.FnlId == EnumsHelper.GetKeyValue(FundRequestDetailSummary.OwnersAccountAsAt)) ? Parameter.OwnersAsAtDate : null;
            viewmodel.IntervesselAsAtDate = (Parameter != null && entity.FnlId == EnumsHelper.GetKeyValue(FundRequestDetailSummary.IntervesselBalanceAsAt)) ? Parameter.IntervesselAsAtDate : null;
            viewmodel.PropertyChanged += (s, e) => { RaiseCommandChanges(); };
            return viewmodel;
        }

        /// <summary>
        /// FRPeriod counts both end dates: a period from the 1st to the 31st gives 30 + 1 = 31
        /// days; without a Parameter it is 0.
        /// </summary>
        private FundRequestPeriodDetailsViewModel GetFundRequestPeriodDetailsVM(FundRequestPeriodDetails entity)
        {
            var viewmodel = new FundRequestPeriodDetailsViewModel(entity, NavigationContext)
            {
                FRPeriod = Parameter != null ? Convert.ToInt32((Parameter.FrdEndDate.Value - Parameter.FrdStartDate.Value).TotalDays + 1d) : 0
            };
            viewmodel.PropertyChanged += (v, o) => { RaiseCommandChanges(); };
            // When a vessel's exclusion flag changes, the request total is recomputed over the
            // current Details using the same sum as SetDetailsCollection.
            viewmodel.IsExcludeFromFundReqChanged = new Action(() => { Parameter.TotalFundingRequest = Details.Where(x => !x.VesselDetails.IsExcludeVesselFromFundRequest).Sum(x => x.OverallTotal); });
            return viewmodel;
        }
        RelayCommand _cancelCommand;

        /// <summary>
        /// Created on first access; CanCancel ties it to the navigation context's dirty flag.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); }
        }

        /// <summary>
        /// The commands are created lazily, so each is raised only if it exists; the parent
        /// callback is then invoked too.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_raiseParentCommandChanges != null)
            {
                _raiseParentCommandChanges();
            }
        }
        /// <summary>
        /// Discards edits by clearing dirty state here and on the navigation context, then
        /// reloading the current Parameter through NavigateRefresh.
        /// </summary>
        private void Cancel()
        {
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            if (Parameter != null)
            {
                NavigateRefresh(Parameter);
            }
        }

        /// <summary>
        /// Enabled only while the navigation context reports unsaved changes; with no context it is
        /// disabled.
        /// </summary>
        private bool CanCancel()
        {
            var canCancel = NavigationContext != null ? NavigationContext.IsDirty : false;
            return canCancel;
        }

        /// <summary>
        /// Loads the logos with sequence numbers 1 and 2 from the document service; a missing
        /// sequence sets that logo to null, and no logos at all clears both.
        /// </summary>
        private async Task SetFundRequestLogo()
        {
            if (Parameter != null && Parameter.Entity != null && Parameter.Entity.Logos != null && Parameter.Entity.Logos.Any())
            {
                var logo1 = Parameter.Entity.Logos.FirstOrDefault(x => x.SeqNo == 1);
                var logo2 = Parameter.Entity.Logos.FirstOrDefault(x => x.SeqNo == 2);

                AddIsBusy();
                try
                {
                    if (logo1 != null)
                    {
                        FundRequestLogo1 = await VMService.DataService.SolmeLixDocumentServiceAPI.GetFundRequestLogo(logo1.FrlId, GetCurrentCancellationToken());
                    }
                    if (logo2 != null)
                    {
                        FundRequestLogo2 = await VMService.DataService.SolmeLixDocumentServiceAPI.GetFundRequestLogo(logo2.FrlId, GetCurrentCancellationToken());
                    }
                    // These run after the loads so a logo absent from the new parameter does not
                    // keep the image from an earlier request.
                    if (logo1 == null)
                    {
                        FundRequestLogo1 = null;
                    }
                    if (logo2 == null)
                    {
                        FundRequestLogo2 = null;
                    }
                }
                catch (OperationCanceledException)
                {
                    //do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }

            }
            else
            {
                FundRequestLogo1 = null;
                FundRequestLogo2 = null;
            }
        }

        RelayCommand _saveCommand;

        /// <summary>
        /// Same lazy pattern as CancelCommand; the async Save is wrapped in a lambda because
        /// RelayCommand takes a plain Action.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave)); }
        }

        /// <summary>
        /// Validates, checks the rounding-budget rule, sends only dirty data, reports the outcome
        /// and notifies other listeners by message.
        /// </summary>
        private async Task Save()
        {
            bool isValid = true;
            // Only vessels whose details or extraordinary items are dirty are validated.
            foreach (var item in Details.Where(x => x.VesselDetails.IsDirty || x.ExtOrdCollection.IsDirty))
            {
                // Validate is called first so every dirty wrapper is validated and shows its
                // errors, instead of stopping at the first failure.
                isValid = item.Validate() && isValid;
            }

            if (Validate() && isValid)
            {
                // Blocks the save if any vessel that does not allow a rounding budget has had its
                // rounding budget changed.
                if (Details != null && Details.Any(x => x.IsRoundingBudgetAllowed == false && x.VesselDetails != null && x.VesselDetails.IsRoundingBudgetChanged == true))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Since the budget is not available for this vessel, you cannot add the rounded budget.");
                    return;
                }

                DataServices.Shared.Contracts.UpdateResponse<FundReqDetailSaveRequest> response = null;
                AddIsBusy();
                try
                {
                    // A cancelled save leaves response null, which is then reported as a failure.
                    response = await this.VMService.DataService.SSFinanceAPI.SaveFundReqVesselDetail(CreateSaveData(), CreateCurrentCancelationToken());
                }

                catch (OperationCanceledException)
                {
                    //do nothing
                }

                finally
                {
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Fund Request detail saved successfully.");
                    // After success the tab ID is sent on the audit-log token and the request id
                    // on the header token.
                    Messenger.Default.Send<string>(ID, "FundReqAuditLogToken");
                    Messenger.Default.Send<string>(Parameter.FundReqId, "Fund Request Header");
                }

                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "Fund Request detail save failed.");
                }

                // Cancel runs only after a successful save, which clears dirty state and
                // reloads from the server. After a failure the unsaved edits are kept.
                if (response != null)
                    Cancel();
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Validation, "There are one/more error in the edited data. Please check all the edited vessel for validation errors");
            }
        }

        /// <summary>
        /// Builds the request from dirty entities only: extraordinary items, including dirty
        /// removed ones, dirty balance rows, and vessel entities that are dirty.
        /// </summary>
        private FundReqDetailSaveRequest CreateSaveData()
        {
            FundReqDetailSaveRequest request = new FundReqDetailSaveRequest();
            request.FrdId = Parameter.FundReqId;
            request.ExtraordinaryItems = new List<FundReqNOIDetails>();
            request.InvoiceBalaceDetails = new List<FRInvBalanceDetails>();
            request.VesselDetails = new List<FundRequestPeriodDetails>();

            foreach (var item in Details)
            {
                // Removed items are included only when dirty, so a row removed without being
                // marked dirty is not sent.
                if (item.ExtOrdCollection.RemovedItems != null && item.ExtOrdCollection.RemovedItems.Any())
                {
                    request.ExtraordinaryItems.AddRange(item.ExtOrdCollection.RemovedItems.Where(x => x.IsDirty).Select(x => x.Entity).ToList());
                }
                request.ExtraordinaryItems.AddRange(item.ExtOrdCollection.Where(x => x.IsDirty).Select(x => x.Entity).ToList());
                request.InvoiceBalaceDetails.AddRange(item.BalanceDetails.Where(x => x.IsDirty).Select(x => x.Entity).ToList());

                // Only the vessel entity is added here; its budget rows are not part of the
                // request.
                if (item.VesselDetails.IsDirty)
                {
                    request.VesselDetails.Add(item.VesselDetails.Entity);
                }
            }

            return request;
        }

        /// <summary>
        /// Mirrors CanCancel: saving is possible only while the navigation context is dirty.
        /// </summary>
        private bool CanSave()
        {
            var canSave = NavigationContext != null ? NavigationContext.IsDirty : false;
            return canSave;
        }
        /// <summary>
        /// Fetches bank rows for the request; SetDetailsCollection groups them by FrmId and passes
        /// them unwrapped.
        /// </summary>
        private async Task GetBankDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _bankList = await this.VMService.DataService.SSFinanceAPI.GetBankDetailsByFundReqId(Parameter.FundReqId, token);
            }
            catch (OperationCanceledException)
            {
                //do nothing   
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Negates negative amounts on the AA-series credit rows, so -200 becomes 200; null and
        /// non-negative amounts are left unchanged.
        /// </summary>
        private void ModifyDetailsCollection()
        {
            var sign = -1;
            if (_balanceDetails != null)
            {
                foreach (var item in _balanceDetails.Where(x => x.FnlId == EnumsHelper.GetKeyValue(FundRequestDetailSummary.AASeriesBalanceIfCredit) && x.Amount != null && x.Amount < 0))
                {
                    item.Amount = item.Amount * sign;
                }
            }
            
        }
        /// <summary>
        /// Releases lists, collections, selection, logos and schedule, then drops the commands and
        /// the parent callback so no further command updates reach the parent, and finally calls
        /// the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_budgetList != null)
            {
                _budgetList.Clear();
                _budgetList = null;
            }
            if (_vessels != null)
            {
                _vessels.Cleanup();
                _vessels = null;
            }
            if (_details != null)
            {
                _details.Cleanup();
                _details = null;
            }
            if (_selectedDetail != null)
            {
                _selectedDetail.Cleanup();
                _selectedDetail = null;
            }
            if (_fundRequestLogo1 != null)
            {
                _fundRequestLogo1 = null;
            }
            if (_fundRequestLogo2 != null)
            {
                _fundRequestLogo2 = null;
            }
            if (_schedulePayments != null)
            {
                _schedulePayments.Cleanup();
                _schedulePayments = null;
            }
            _cancelCommand = null;
            _saveCommand = null;
            _raiseParentCommandChanges = null;
            base.Cleanup();
        }
    }

}
