/*
 * Manages the editable payment-schedule rows of one fund request. RefreshItems loads the stored
 * rows for FrdId, and both loaded and newly created rows pass through
 * GetFRSchedulePaymentRequestVM. That method derives each row's amount from its percentage and
 * TotalFundingAmount, sets a due date when StatusId is pending and otherwise gives a "Tranche n"
 * label from the shared TrancheCount. Confirmed removals move rows into RemovedItems, and
 * GetItemsToSave merges dirty rows with removed rows that have an FRPId. TotalFundingAmount and
 * StatusId must be set before rows are built, because their values are used only at that point.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails.Details
{
    public class SchPayDetailEditableCollectionViewModel : BaseEditableCollection<PaymentScheduleDetailsViewModel>
    {
        #region Variables
        /// <summary>
        /// Key for loading rows; while it is null or whitespace, RefreshItems fetches nothing.
        /// </summary>
        private string _frdId;
        public string FrdId
        {
            get { return _frdId; }
            set { Set(() => FrdId, ref _frdId, value); }
        }
        private decimal? _totalFundingAmount;
        public decimal? TotalFundingAmount
        {
            get { return _totalFundingAmount; }
            set { Set(() => TotalFundingAmount, ref _totalFundingAmount, value); }
        }
        private string _statusId;
        public string StatusId
        {
            get { return _statusId; }
            set { Set(() => StatusId, ref _statusId, value); }
        }
        /// <summary>
        /// Owner callback, invoked whenever any row raises PropertyChanged; Cleanup clears it,
        /// which silences those handlers.
        /// </summary>
        private Action _raiseCommandChanges;

        /// <summary>
        /// Stays null until the first confirmed removal.
        /// </summary>
        public List<PaymentScheduleDetailsViewModel> RemovedItems = null;
        /// <summary>
        /// Shared counter behind the tranche labels; GetDueOnValue increments it and Remove may
        /// reset it.
        /// </summary>
        public int TrancheCount = 0;
        #endregion

        #region Commands
        private RelayCommand _removeCommand;
        public RelayCommand RemoveCommand
        {
            get { return _removeCommand ?? (_removeCommand = new RelayCommand(Remove, CanRemove)); }
        }
        #endregion

        #region Constructor and destructor
        public SchPayDetailEditableCollectionViewModel(INavigationContext context, Action raiseCommandChanges) : base(context)
        {
            this._raiseCommandChanges = raiseCommandChanges;
        }
        public SchPayDetailEditableCollectionViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        /// <summary>
        /// A cancelled fetch leaves response null, so nothing is added; the busy marker is released
        /// in every case, and other exceptions still propagate.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            List<SchPayDetail> response = null;
            if (!string.IsNullOrWhiteSpace(this._frdId))
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSFinanceAPI.GetFundReqPaymentScheduleDetails(this._frdId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (response != null && response.Any())
            {
                // Ordering by NoOfDays ascending numbers unlabelled rows' tranches in day order.
                AddRange(response.OrderBy(y => y.NoOfDays).Select(x => GetFRSchedulePaymentRequestVM(x)));
            }
        }
        public override object Create()
        {
            // A blank entity has no FrpId, so the new row counts as unsaved for removal and
            // relabelling.
            return GetFRSchedulePaymentRequestVM(new SchPayDetail());
        }
        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }
        #endregion

        #region Methods
        protected override bool ValidateItem(PaymentScheduleDetailsViewModel item, IDictionary<string, object> oldValues)
        {
            return item.Validate();
        }
        protected override void RaiseCommandChanges()
        {
            // The command is created lazily and may not exist yet.
            if (this._removeCommand != null)
            {
                this._removeCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        protected override void UpdateItem(PaymentScheduleDetailsViewModel item)
        {
            if (item != null)
            {
                // Only rows that already have a due date are recomputed: Days 30 gives today plus
                // 30 at midnight, and null Days gives today.
                if (item.DueOn.HasValue)
                {
                    item.DueOn = DateTime.Now.AddDays(item.Days.GetValueOrDefault()).Date;
                }
            }
        }
        public PaymentScheduleDetailsViewModel GetFRSchedulePaymentRequestVM(SchPayDetail entity)
        {
            int percentageInWholeNumbers = 100;
            PaymentScheduleDetailsViewModel vm = new PaymentScheduleDetailsViewModel(new Framework.Common.Model.Finance.PaymentScheduleDetails()
            {
                FRPId = entity.FrpId,
                Days = entity.NoOfDays,
                Percent = entity.SplitPer,
                Amount = entity.Amount,
            }, NavigationContext)
            {
                TotalFundRequest = this.TotalFundingAmount,
            };
            // Only a pending status gives the row a concrete due date counted from today.
            if (StatusId != null && StatusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.PENDING))
            {
                vm.DueOn = DateTime.Now.AddDays(vm.Days.GetValueOrDefault()).Date;
            }
            // Overwrites the entity's stored Amount: Percent 25 with a total of 10000 gives (25 /
            // 100) * 10000 = 2500, and a null total gives null.
            vm.Amount = (vm.Percent / percentageInWholeNumbers) * this.TotalFundingAmount;
            if (!vm.DueOn.HasValue)
            {
                // Each call advances the shared counter, so labels depend on the order rows are
                // built.
                vm.TranchIndex = GetDueOnValue();
            }
            vm.PropertyChanged += (s, e) =>
            {
                if (this._raiseCommandChanges != null) this._raiseCommandChanges();
            };
            return vm;
        }
        public string GetDueOnValue()
        {
            // With the counter at 2, this returns "Tranche 3".
            this.TrancheCount++;
            return $"Tranche {this.TrancheCount}";
        }
        public List<PaymentScheduleDetails> GetItemsToSave()
        {
            List<PaymentScheduleDetails> result = new List<PaymentScheduleDetails>();
            result.AddRange(Items.Where(x => x.IsDirty).Select(x => x.Entity));
            if (this.RemovedItems != null && this.RemovedItems.Any())
            {
                // Removed rows without an FRPId were never stored, so they are dropped instead of
                // being sent for deletion.
                result.AddRange(this.RemovedItems.Where(x => !string.IsNullOrWhiteSpace(x.FRPId)).Select(x => x.Entity));
            }
            return result;
        }
        private void Remove()
        {
            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to remove selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    // The callback runs on every close, but only the Yes button yields true.
                    if (object.Equals(value, true))
                    {
                        if (RemovedItems == null)
                        {
                            RemovedItems = new List<PaymentScheduleDetailsViewModel>();
                        }
                        // Only stored rows are flagged deleted, which is what GetItemsToSave later
                        // sends; new rows are simply discarded.
                        SelectedItems.Where(x => !string.IsNullOrWhiteSpace(x.FRPId))
                                .ToList()
                                .ForEach(x => x.IsDeleted = true);
                        // Rows are copied into RemovedItems before they are taken out of the
                        // collection.
                        RemovedItems.AddRange(SelectedItems);
                        RemoveRange(SelectedItems);
                        //Change tranche index of all items if all items are new
                        if (Items.All(x => string.IsNullOrWhiteSpace(x.FRPId)))//If all are new then assign tranche index. 
                        {
                            // When every remaining row is unsaved, labels restart at 1: removing
                            // the second of three new rows leaves Tranche 1 and Tranche 2. If any
                            // stored row remains, labels are left as they are.
                            this.TrancheCount = 0;
                            foreach (var item in Items)
                            {
                                item.TranchIndex = GetDueOnValue();
                            }
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(parameters);
        }
        private bool CanRemove()
        {
            // Enables removal only when at least one row is selected.
            return this.SelectedItems != null && this.SelectedItems.Any();
        }
        public override void Cleanup()
        {
            if (RemovedItems != null)
            {
                RemovedItems.Clear();
                RemovedItems = null;
            }
            this._raiseCommandChanges = null;
            _removeCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
