/*
 * Holds one fleet's payment schedule rows, loading them from the finance API and wrapping each in
 * a view model labelled "Tranche n" in creation order. TrancheCount is shared numbering state: it
 * is reset before loading, before rebuilding and before relabelling, and each call to
 * GetFRConfigSchedulePaymentRequestVM advances it. Rows removed by the user are kept in
 * RemovedItems so GetItemsToSave can send deletions for those already stored. Every row's
 * PropertyChanged calls back to the owner, which keeps the owner's commands current.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.SubViewModels
{
    public class PaymentScheduleCollectionViewModel : BaseEditableCollection<FRConfigSchedulePaymentRequestViewModel>
    {

        #region Fields
        /// <summary>
        /// Copied into each row created afterwards, and must be set before RefreshItems for
        /// anything to load.
        /// </summary>
        public string FleetId;
       private Action _raiseCommandChanges;
        /// <summary>
        /// Created lazily on first removal; it also receives rows that were never stored, which
        /// GetItemsToSave filters out by FspId.
        /// </summary>
        public List<FRConfigSchedulePaymentRequestViewModel> RemovedItems;
        /// <summary>
        /// Last tranche number handed out; GetDueOnValue increments it before use, so after a reset
        /// the next label is "Tranche 1".
        /// </summary>
        public int TrancheCount;

        private RelayCommand _removeCommand;
        #endregion

        #region Commands
        public RelayCommand RemoveCommand
        {
            get
            {
                return _removeCommand ??
                    (_removeCommand = new RelayCommand(Remove, CanRemove));
            }
        }
        #endregion

        #region Constructors
        public PaymentScheduleCollectionViewModel(INavigationContext context, Action raiseCommandChanges)
            : base(context)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }

        /// <summary>
        /// The design-time constructor leaves the owner callback null, so row edits notify nothing.
        /// </summary>
        public PaymentScheduleCollectionViewModel() : base(Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion

        #region Methods

        public override async Task RefreshItems(CancellationToken token)
        {
            // Resetting here numbers loaded rows from 1 in the order the API returns them.
            TrancheCount = 0;
            if (!string.IsNullOrWhiteSpace(FleetId))
            {
                List<FRConfigSchedulePaymentRequest> result = null;

                this.AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.GetFRConfigSchedulePayment(FleetId, token);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }


                // A cancelled or failed fetch leaves result null and the list unchanged.
                if (result != null)
                {
                    this.AddRange(result.Select(x => GetFRConfigSchedulePaymentRequestVM(x)));
                }

            }
        }

        public override object Create()
        {
            return GetFRConfigSchedulePaymentRequestVM(new FRConfigSchedulePaymentRequest());
        }

        public override string GetDeleteConfirmationMessage()
        {
            return "Are you sure you want to remove selected item?";
        }

        protected override bool ValidateItem(FRConfigSchedulePaymentRequestViewModel item, System.Collections.Generic.IDictionary<string, Object> oldValues)
        {
            return item.Validate();
        }

        protected override void RaiseCommandChanges()
        {
            if (_removeCommand != null)
            {
                _removeCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public FRConfigSchedulePaymentRequestViewModel GetFRConfigSchedulePaymentRequestVM(FRConfigSchedulePaymentRequest entity)
        {
            // Every row, loaded or new, goes through here, so each gets the next tranche label,
            // the current FleetId and the owner callback.
            var vm = new FRConfigSchedulePaymentRequestViewModel(entity, this.NavigationContext);
            vm.DueOn = GetDueOnValue();
            vm.FleetId = FleetId;
            vm.PropertyChanged += (s, e) =>
            {
                _raiseCommandChanges?.Invoke();
            };

            return vm;
        }

        public string GetDueOnValue()
        {
            TrancheCount++;
            return "Tranche " + TrancheCount;
        }

        public List<FRConfigSchedulePaymentRequest> GetItemsToSave()
        {
            List<FRConfigSchedulePaymentRequest> listToSave = new List<FRConfigSchedulePaymentRequest>();
            listToSave.AddRange(this.Items.Where(x => x.IsDirty).Select(x => x.Entity));

            if (RemovedItems != null && RemovedItems.Any())
            {
                // Only removed rows that had an FspId were stored, so rows added and removed
                // before saving produce no request.
                listToSave.AddRange(RemovedItems.Where(x => !string.IsNullOrWhiteSpace(x.FspId)).Select(x => x.Entity));
            }

            return listToSave;
        }

        private void Remove()
        {
            var param = new DialogParameters
            {
                Content = "Are you sure you want to remove selected item?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    if (Equals(value, true))
                    {
                        if (RemovedItems == null)
                            RemovedItems = new List<FRConfigSchedulePaymentRequestViewModel>();

                        // Stored rows are flagged IsDeleted, so the saved entity carries the
                        // deletion.
                        SelectedItems.Where(x => !string.IsNullOrWhiteSpace(x.FspId)).ToList().ForEach(x => x.IsDeleted = true);
                        RemovedItems.AddRange(SelectedItems);
                        this.RemoveRange(SelectedItems);

                        // Relabelling happens only when no remaining row has been stored; removing
                        // Tranche 2 of three unsaved rows leaves Tranche 1 and Tranche 2.
                        if (Items.All(x => string.IsNullOrWhiteSpace(x.FspId)))
                        {
                            TrancheCount = 0;
                            foreach (var item in Items)
                            {
                                item.DueOn = GetDueOnValue();
                            }
                        }
                    }
                }
            };

            VMService.DialogService.Confirm(param);
        }

        private bool CanRemove()
        {
            return SelectedItems != null && SelectedItems.Any();
        }

        public bool ValidateForSave()
        {
            const int total = 100;
            bool isValid = true;

            foreach (var sp in Items)
            {
                // The cast calls the row's Validate through BaseViewModel; once a row fails, later
                // rows are not validated.
                isValid = isValid && (sp as BaseViewModel).Validate();
            }

            // The total is checked even when a row failed, so the warning can appear alongside row
            // errors.
            if (Items.Sum(x => x.Percent) != total)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Total split percentage is not equal to 100.");
                isValid = false;
            }

            return isValid;
        }

        public override void Cleanup()
        {
            if (RemovedItems != null)
            {
                RemovedItems.Clear();
                RemovedItems = null;
            }
            _raiseCommandChanges = null;
            _removeCommand = null;
            base.Cleanup();
        }
        #endregion
    }


}
