using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details
{
    /// <summary>
    /// ViewModel for the fund request payment schedule details.
    /// </summary>
    public class FundReqPaymentScheduleViewModel : BaseDetailsViewModel<FundReqPaymentScheduleEntityViewModel>
    {
        #region Private properties
        /// <summary>
        /// The fund request detail identifier
        /// </summary>
        private string _frdId;
        /// <summary>
        /// The status identifier
        /// </summary>
        private string _statusId;
        /// <summary>
        /// The fund req payment schedules
        /// </summary>
        private SpecialisedObservableCollection<SchPayDetailViewModel> _fundReqPaymentSchedules;

        /// <summary>
        /// The is editable
        /// </summary>
        private bool _isEditable;

        /// <summary>
        /// The is add visible
        /// </summary>
        private bool _isAddVisible;

        /// <summary>
        /// The is recieved payment visible
        /// </summary>
        private bool _isRecievedPaymentVisible;

        /// <summary>
        /// The rec payment details view models
        /// </summary>
        private SpecialisedObservableCollection<FunReqDetRecPaymentDetailsViewModel> _recPaymentDetailsViewModels;

        /// <summary>
        /// The currency
        /// </summary>
        private string _currency;

        /// <summary>
        /// The total funding request
        /// </summary>
        private decimal? _totalFundingRequest;

        /// <summary>
        /// The total funding amount
        /// </summary>
        private decimal? _totalFundingAmount;

        /// <summary>
        /// The due amounts
        /// </summary>
        private decimal? _dueAmounts;

        /// <summary>
        /// The total received sum
        /// </summary>
        private decimal? _totalReceivedSum;

        /// <summary>
        /// The is recieved
        /// </summary>
        private bool _isRecieved;

        /// <summary>
        /// The is enable
        /// </summary>
        private bool _isEnable;

        /// <summary>
        /// The is modification
        /// </summary>
        private bool _isModification;

        /// <summary>
        /// The is edit button visible
        /// </summary>
        private bool _isEditButtonVisible;

        /// <summary>
        /// The edit command
        /// </summary>
        private RelayCommand _editCommand;
        /// <summary>
        /// The add command
        /// </summary>
        private RelayCommand _addCommand;
        /// <summary>
        /// The payment recieved command
        /// </summary>
        private RelayCommand _paymentRecievedCommand;
        /// <summary>
        /// The payment edit command
        /// </summary>
        private RelayCommand _paymentEditCommand;
        /// <summary>
        /// The payment delete command
        /// </summary>
        private RelayCommand _paymentDeleteCommand;
        #endregion

        #region Public properties

        //used for Details at UI level
        /// <summary>
        /// Gets or sets the fund request payment schedules.
        /// </summary>
        /// <value>
        /// The fund request payment schedules.
        /// </value>
        public SpecialisedObservableCollection<SchPayDetailViewModel> FundReqPaymentSchedules
        {
            get { return _fundReqPaymentSchedules; }
            set { Set(() => FundReqPaymentSchedules, ref _fundReqPaymentSchedules, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is editable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is editable; otherwise, <c>false</c>.
        /// </value>
        public bool IsEditable
        {
            get { return _isEditable; }
            set { Set(() => IsEditable, ref _isEditable, value); }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is add visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is add visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsAddVisible
        {
            get { return _isAddVisible; }
            set { Set(() => IsAddVisible, ref _isAddVisible, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is recieved payment visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is recieved payment visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsRecievedPaymentVisible
        {
            get { return _isRecievedPaymentVisible; }
            set { Set(() => IsRecievedPaymentVisible, ref _isRecievedPaymentVisible, value); }
        }

        /// <summary>
        /// Gets or sets the rec payment details view models.
        /// </summary>
        /// <value>
        /// The rec payment details view models.
        /// </value>
        public SpecialisedObservableCollection<FunReqDetRecPaymentDetailsViewModel> RecPaymentDetailsViewModels
        {
            get { return _recPaymentDetailsViewModels; }
            set { Set(() => RecPaymentDetailsViewModels, ref _recPaymentDetailsViewModels, value); }
        }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        /// <value>
        /// The currency.
        /// </value>
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }

        /// <summary>
        /// Gets or sets the total funding request.
        /// </summary>
        /// <value>
        /// The total funding request.
        /// </value>
        public decimal? TotalFundingRequest
        {
            get { return _totalFundingRequest; }
            set { Set(() => TotalFundingRequest, ref _totalFundingRequest, value); }
        }

        /// <summary>
        /// Gets or sets the total funding amount.
        /// </summary>
        /// <value>
        /// The total funding amount.
        /// </value>
        public decimal? TotalFundingAmount
        {
            get { return _totalFundingAmount; }
            set { Set(() => TotalFundingAmount, ref _totalFundingAmount, value); }
        }

        /// <summary>
        /// Gets or sets the due amounts.
        /// </summary>
        /// <value>
        /// The due amounts.
        /// </value>
        public decimal? DueAmounts
        {
            get { return _dueAmounts; }
            set { Set(() => DueAmounts, ref _dueAmounts, value); }
        }


        /// <summary>
        /// Gets or sets the total received sum.
        /// </summary>
        /// <value>
        /// The total received sum.
        /// </value>
        public decimal? TotalReceivedSum
        {
            get { return _totalReceivedSum; }
            set { Set(() => TotalReceivedSum, ref _totalReceivedSum, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is recieved visibility.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is recieved visibility; otherwise, <c>false</c>.
        /// </value>
        public bool IsRecievedVisibility
        {
            get { return _isRecieved; }
            set { Set(() => IsRecievedVisibility, ref _isRecieved, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is enable; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnable
        {
            get { return _isEnable; }
            set { Set(() => IsEnable, ref _isEnable, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is modification.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is modification; otherwise, <c>false</c>.
        /// </value>
        public bool IsModification
        {
            get { return _isModification; }
            set { Set(() => IsModification, ref _isModification, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is edit button visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is edit button visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsEditButtonVisible
        {
            get { return _isEditButtonVisible; }
            set { Set(() => IsEditButtonVisible, ref _isEditButtonVisible, value); }
        }

        /// <summary>
        /// Gets the edit command.
        /// </summary>
        /// <value>
        /// The edit command.
        /// </value>
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(ExecuteEdit, CanEdit));
            }
        }

        /// <summary>
        /// Gets the add command.
        /// </summary>
        /// <value>
        /// The add command.
        /// </value>
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(ExecuteAdd, CanAdd));
            }
        }

        /// <summary>
        /// Gets the payment recieved command.
        /// </summary>
        /// <value>
        /// The payment recieved command.
        /// </value>
        public RelayCommand PaymentRecievedCommand
        {
            get
            {
                return _paymentRecievedCommand ?? (_paymentRecievedCommand = new RelayCommand(PaymentRecieved));
            }
        }

        /// <summary>
        /// Gets the payment edit command.
        /// </summary>
        /// <value>
        /// The payment edit command.
        /// </value>
        public RelayCommand PaymentEditCommand
        {
            get
            {
                return _paymentEditCommand ?? (_paymentEditCommand = new RelayCommand(PaymentEdit, CanPaymentEdit));
            }
        }

        /// <summary>
        /// Gets the payment delete command.
        /// </summary>
        /// <value>
        /// The payment delete command.
        /// </value>
        public RelayCommand PaymentDeleteCommand
        {
            get
            {
                return _paymentDeleteCommand ?? (_paymentDeleteCommand = new RelayCommand(PaymentDelete, CanPaymentDelete));
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FundReqPaymentScheduleViewModel" /> class.
        /// </summary>
        public FundReqPaymentScheduleViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FundReqPaymentScheduleViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="isDetailVisible">if set to <c>true</c> [is detail visible].</param>
        public FundReqPaymentScheduleViewModel(INavigationContext context, bool isDetailVisible)
            : base(context)
        {
            IsVisible = isDetailVisible;
            FundReqPaymentSchedules = new SpecialisedObservableCollection<SchPayDetailViewModel>(base.NavigationContext);
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Refreshes the specified entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        protected override async Task Refresh(FundReqPaymentScheduleEntityViewModel entity, CancellationToken token)
        {
            // Clearing first keeps rows from a previous entity from mixing with the new load.
            // Reset drops the received-payment collection when it has rows, so the null check
            // below then builds a fresh one and hooks up its selection handler again.
            Reset();

            _frdId = entity?.FrdId; //Fund request details Identifier          
            _statusId = entity?.StatusId; //Status Identifier
            Currency = entity?.Currency; //Currency name
            // The received-payment list and its button apply only in the Approval or Requested
            // status. With any other status, or none, those payments are never fetched and the
            // received total below becomes 0.
            IsRecievedPaymentVisible = (_statusId != null && (_statusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Approval) || _statusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Requested))); //Status Payment Recieved button is visible

            // Of the four status flags, only IsModification is true when there is no status at
            // all. IsRecievedVisibility and IsEnable are both false then. With a status, IsEnable
            // is the exact opposite of IsRecievedVisibility.
            IsRecievedVisibility = (_statusId != null && _statusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Requested));
            IsEnable = _statusId != null && _statusId != EnumsHelper.GetKeyValue(PeriodStatusEnum.Requested);
            IsModification = _statusId == null || _statusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Approval);

            if (_recPaymentDetailsViewModels == null)
            {
                RecPaymentDetailsViewModels = new SpecialisedObservableCollection<FunReqDetRecPaymentDetailsViewModel>(base.NavigationContext);
                // The edit and delete payment commands depend on how many rows are selected, so a
                // selection change must re-evaluate them. This handler is attached only when the
                // collection is created, which keeps it from being added twice.
                RecPaymentDetailsViewModels.OnSelectedItemsChanged += RaiseCommandChanges;

            }
            List<FunReqDetRecPaymentDetails> responseRP = null;
            //initalize the funding part payment schedule collection
            if (_fundReqPaymentSchedules == null)
            {
                FundReqPaymentSchedules = new SpecialisedObservableCollection<SchPayDetailViewModel>(base.NavigationContext);
            }
            List<SchPayDetail> response = null;
            // With a blank identifier nothing is fetched, both lists stay empty and only the
            // totals and flags below are recalculated.
            if (!string.IsNullOrWhiteSpace(_frdId))
            {
                AddIsBusy();
                try
                {
                    // Received payments are fetched before the schedule. A cancellation at either
                    // await leaves both responses null, so the screen shows empty lists instead of
                    // raising an error.
                    if (_isRecievedPaymentVisible)
                    {
                        responseRP = await base.VMService.DataService.SSFinanceAPI.GetFundReqPromiseToPayDetail(_frdId, token);
                    }
                    response = await base.VMService.DataService.SSFinanceAPI.GetFundReqPaymentScheduleDetails(_frdId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            //fill the funding part payment schedule collection
            if (response != null && response.Any())
            {
                int index = 1;
                // Tranches are numbered in order of NoOfDays, so TranchIndex is 1 for the earliest
                // tranche and counts up. The index variable is captured by the lambda and advances
                // once per row.
                FundReqPaymentSchedules.AddRange(response.OrderBy(y => y.NoOfDays).Select(x => new SchPayDetailViewModel(x, base.NavigationContext, false)));
                FundReqPaymentSchedules.ToList().ForEach(ps =>
                {
                    int totalDays = 100;
                    ps.TranchIndex = index++;
                    // Due dates are worked out only while the request is Submitted. In any other
                    // status, DueOn keeps the value that came with the loaded detail.
                    if (entity.StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Submitted))
                    {
                        // The due date is today's date plus the tranche's day offset, with the
                        // time part dropped. For example, NoOfDays 30 on the 1st of a 31-day month
                        // gives the 31st. A null NoOfDays counts as 0, which means today.
                        ps.DueOn = DateTime.Now.AddDays(ps.NoOfDays.GetValueOrDefault()).Date;
                    }
                    // SplitPer is a percentage of the total funding amount. For example, SplitPer
                    // 25 on a total of 40,000 gives a tranche amount of 10,000. If any operand is
                    // null, the result is a null amount rather than zero.
                    ps.Amount = (ps.SplitPer / totalDays) * TotalFundingAmount;
                });
            }
            //fill the promise to pay details collection
            if (responseRP != null && responseRP.Any())
            {
                RecPaymentDetailsViewModels.AddRange(responseRP.OrderBy(y => y.ReceivedOn).Select(x => new FunReqDetRecPaymentDetailsViewModel(x, base.NavigationContext)));
            }
            // The edit button needs at least one received payment and the module permission behind
            // this security key. Without both, it stays hidden even in a status that allows
            // payments.
            IsEditButtonVisible = RecPaymentDetailsViewModels != null && RecPaymentDetailsViewModels.Any() && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3A8E0ABF-BB87-4A11-9219-44A38722EC20").Permission;
            TotalReceivedSum = responseRP != null ? responseRP.Sum(x => x.Amount) : 0.00M;
            // The outstanding balance is changed only when both totals have a value; otherwise it
            // keeps its previous value. For example, a request of 50,000 with 12,500 received
            // leaves 37,500 due.
            if (_totalFundingRequest.HasValue && _totalReceivedSum.HasValue)
            {
                DueAmounts = TotalFundingRequest - TotalReceivedSum;
            }
            // Adding is offered only when there is no schedule at all; once a schedule exists,
            // changes go through edit. This matches the Count == 0 check in CanAdd.
            IsAddVisible = FundReqPaymentSchedules == null || FundReqPaymentSchedules.Count <= 0;
            // Editing is blocked once the request is in Approval or Requested. A request with no
            // status counts as editable.
            IsEditable = _statusId == null || (_statusId != EnumsHelper.GetKeyValue(PeriodStatusEnum.Approval) && _statusId != EnumsHelper.GetKeyValue(PeriodStatusEnum.Requested));
            // Commands are created only on first access, so each one is null until the view binds
            // it. Their enabled state has to be raised again here because it depends on the lists
            // and identifier just loaded.
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }
            if (_paymentRecievedCommand != null)
            {
                _paymentRecievedCommand.RaiseCanExecuteChanged();
            }
            if (_paymentEditCommand != null)
            {
                _paymentEditCommand.RaiseCanExecuteChanged();
            }
            if (_paymentDeleteCommand != null)
            {
                _paymentDeleteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        protected override void Reset()
        {
            if (FundReqPaymentSchedules != null && FundReqPaymentSchedules.Any())
            {
                // The schedule collection object is reused, because the view stays bound to it.
                // Only its items are disposed and removed.
                FundReqPaymentSchedules.CleanupItems();
                FundReqPaymentSchedules.Clear();
            }
            if (RecPaymentDetailsViewModels != null && RecPaymentDetailsViewModels.Any())
            {
                // The received-payment collection is replaced rather than emptied. Refresh sees
                // the null and creates a new one. When the collection is already empty, it is kept
                // along with the handler already attached to it.
                RecPaymentDetailsViewModels.Cleanup();
                RecPaymentDetailsViewModels = null;
            }
        }

        /// <summary>
        /// Handles the IsDirtyChanged event of the NavigationContext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            // CanEdit and CanAdd are false while the navigation context is dirty, so every change
            // to the dirty flag has to re-evaluate the commands that are bound.
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }
            if (_paymentRecievedCommand != null)
            {
                _paymentRecievedCommand.RaiseCanExecuteChanged();
            }
            if (_paymentEditCommand != null)
            {
                _paymentEditCommand.RaiseCanExecuteChanged();
            }
            if (_paymentDeleteCommand != null)
            {
                _paymentDeleteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Executes the edit.
        /// </summary>
        private void ExecuteEdit()
        {
            // The check is repeated because Execute can be called without going through
            // CanExecute.
            if (CanEdit())
            {
                var param = new Dictionary<string, object>
                {
                    {"FrdId", _frdId},
                    {"StatusId", _statusId},
                    {"Amount", _totalFundingAmount},
                    {"OnRefreshComplete", new Action(RefreshDetails)}
                };
                // The editor gets RefreshDetails as a callback so this screen reloads the tranches
                // after a save.
                VMService.ModuleNavigationService.AccountMaintenance.EdiPaymentSchedule(NavigationContext, param);

            }
        }

        /// <summary>
        /// Refreshes the details.
        /// </summary>
        private void RefreshDetails()
        {
            // The returned task is not awaited, so the callback returns as soon as the reload
            // starts. The reload uses a new cancellation token from the current entity.
            Task r = Refresh(Entity, CreateCurrentCancelationToken());
        }

        /// <summary>
        /// Determines whether this instance can edit.
        /// </summary>
        /// <returns></returns>
        private bool CanEdit()
        {
            // Editing needs an existing schedule, an identifier and no unsaved changes in the
            // navigation context. A null context counts as clean.
            return _fundReqPaymentSchedules != null && _fundReqPaymentSchedules.Any() && !String.IsNullOrWhiteSpace(_frdId) && (NavigationContext == null || (NavigationContext != null && !NavigationContext.IsDirty));

        }

        /// <summary>
        /// Determines whether this instance can add.
        /// </summary>
        /// <returns></returns>
        private bool CanAdd()
        {
            // This is the opposite of the CanEdit schedule check: add is allowed only while the
            // schedule is empty, under the same identifier and clean-context conditions.
            return _fundReqPaymentSchedules != null && _fundReqPaymentSchedules.Count == 0 && !String.IsNullOrWhiteSpace(_frdId) && (NavigationContext == null || (NavigationContext != null && !NavigationContext.IsDirty));
        }

        /// <summary>
        /// Executes the add.
        /// </summary>
        private void ExecuteAdd()
        {
            if (CanAdd())
            {
                var param = new Dictionary<string, object>
                {
                    {"FrdId", _frdId},
                    {"Amount", _totalFundingAmount},
                    {"OnRefreshComplete", new Action(RefreshDetails)},
                    {"IsAdd", true}
                };
                VMService.ModuleNavigationService.AccountMaintenance.EdiPaymentSchedule(NavigationContext, param);
            }
        }

        /// <summary>
        /// Determines whether this instance [can payment edit].
        /// </summary>
        /// <returns></returns>
        private bool CanPaymentEdit()
        {
            // Exactly one row must be selected, because PaymentEdit reads SelectedItem for the
            // FrpId of the payment to edit.
            return RecPaymentDetailsViewModels != null && RecPaymentDetailsViewModels.Any() && RecPaymentDetailsViewModels.SelectedItemCount == 1;
        }

        /// <summary>
        /// Payments the recieved.
        /// </summary>
        private void PaymentRecieved()
        {
            var param = new Dictionary<string, object>
            {
                {"FrdId", _frdId},
                {"CurrencyName", _currency},
                {"IsPaymentAdd", true},
                {"OnRefreshComplete", new Action(RefreshDetails)}
            };
            // Passing true for IsPaymentAdd opens the dialog to create a payment. No FrpId is sent
            // in that case.
            VMService.ModuleNavigationService.AccountMaintenance.FundReqRecievePaymentDialogView(NavigationContext, param);
        }

        /// <summary>
        /// Payments the edit.
        /// </summary>
        private void PaymentEdit()
        {
            var param = new Dictionary<string, object>
            {
                {"FrdId", _frdId},
                {"CurrencyName", _currency},
                {"IsPaymentAdd", false},
                {"FrpId", RecPaymentDetailsViewModels.SelectedItem.FrpId},
                {"OnRefreshComplete", new Action(RefreshDetails)}
            };
            VMService.ModuleNavigationService.AccountMaintenance.FundReqRecievePaymentDialogView(NavigationContext, param);
        }
        /// <summary>
        /// Payments the delete.
        /// </summary>
        private async void PaymentDelete()
        {
            bool result;
            var fundReqList = new List<string>();
            // The selected row's identifier is captured before the dialog opens. A later change of
            // selection therefore does not change which payment gets deleted.
            fundReqList.Add(RecPaymentDetailsViewModels.SelectedItem.FrpId);
            VMService.DialogService.Confirm(new DialogParameters
            {
                Content = "Are you sure you want to delete selected Item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async response =>
                {
                    // The delete runs only on an explicit Yes. A dialog closed without an answer
                    // gives a null result and counts as No.
                    if (response.HasValue && response.Value)
                    {

                        ReleaseCurrentCancelationToken();
                        var canceltoken = CreateCurrentCancelationToken();
                        if (fundReqList != null)
                        {
                            AddIsBusy();
                            try
                            {
                                result = await base.VMService.DataService.SSFinanceAPI.DeletePromiseToPayDetails(fundReqList, CreateCurrentCancelationToken());
                                if (result)
                                {
                                    // The request identifier is broadcast on this token so that
                                    // listeners can reload the audit log after a successful
                                    // delete.
                                    Messenger.Default.Send(_frdId, "FundReqAuditLogToken");
                                    VMService.DialogService.AlertOnUI(MessageType.Information, "Promise to Pay Details deleted successfully");

                                }
                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Promise to pay details delete failed");
                                }
                            }
                            catch (OperationCanceledException)
                            {

                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                            // The screen reloads whether the delete succeeded, failed or was
                            // cancelled, so the list and totals always reflect what the server now
                            // holds.
                            RefreshDetails();
                            // Once the reload starts, the selection is gone, so edit and delete
                            // are evaluated again.
                            RaiseCommandChanges();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Determines whether this instance [can payment delete].
        /// </summary>
        /// <returns></returns>
        private bool CanPaymentDelete()
        {
            // The delete works on a single payment, the one in SelectedItem, so exactly one row
            // has to be selected.
            return RecPaymentDetailsViewModels != null && RecPaymentDetailsViewModels.Any() && RecPaymentDetailsViewModels.SelectedItemCount == 1;
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_paymentEditCommand != null)
            {

                _paymentEditCommand.RaiseCanExecuteChanged();
            }
            if (_paymentDeleteCommand != null)
            {
                _paymentDeleteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                // Unsubscribing stops the navigation context from keeping this instance alive and
                // from raising commands on it after cleanup.
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }
            if (_fundReqPaymentSchedules != null)
            {
                _fundReqPaymentSchedules.Cleanup();
                _fundReqPaymentSchedules = null;
            }
            if (_recPaymentDetailsViewModels != null)
            {
                _recPaymentDetailsViewModels.Cleanup();
                _recPaymentDetailsViewModels = null;
            }
            // Commands are set to null so that any later access to a getter creates a new command;
            // the null checks in Refresh skip commands that were never created.
            _paymentRecievedCommand = null;
            _paymentEditCommand = null;
            _paymentDeleteCommand = null;
            _editCommand = null;
            _addCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
