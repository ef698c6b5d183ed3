/*
 * First step of the requisition-merge wizard. It loads the requisitions that can be merged into
 * the destination order held in SharedData and lets the user pick among them. The constructor
 * starts the load, which fills RequisitionList and hooks its selection event to
 * RaiseCommandChanges so the wizard commands re-evaluate. Validate requires at least one selected
 * row, and GoNext writes the selected company and order numbers into SharedData as
 * SourceMergeOrders, which the notes step reads. Going back from this step is never allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

using GalaSoft.MvvmLight.Command;

using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;

using EvraTo.Framework.Common.ViewModel;

using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MergeRequisition
{
    public class SelectRequisitionViewModel : WizardStepViewModel
    {
        #region Properties

        /// <summary>
        /// Holds both the loaded rows and the user's selection, which Validate and GoNext read.
        /// </summary>
        private SpecialisedObservableCollection<MergeRequisitionDetailViewModel> _requisitionList;

        public SpecialisedObservableCollection<MergeRequisitionDetailViewModel> RequisitionList
        {
            get { return _requisitionList; }
            set { Set(() => RequisitionList, ref _requisitionList, value); }
        }

        private RelayCommand<MergeRequisitionDetailViewModel> _navigateOrderCommand;
        public RelayCommand<MergeRequisitionDetailViewModel> NavigateOrderCommand
        {
            // The command is created on first access, and Cleanup sets it to null, so a later
            // access would build a new one.
            get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<MergeRequisitionDetailViewModel>(NavigateOrder)); }
        }

        #endregion

        #region Constructor

        public SelectRequisitionViewModel(INavigationContext context,
                                          Action raiseCommandChangesAction,
                                          MergeRequisitionRequestViewModel mergeRequisitionRequest) : base(context, "Select Order", raiseCommandChangesAction, mergeRequisitionRequest)
        {
            // In design mode a sample destination order is set so that the load has input to work
            // with.
            if (IsInDesignMode)
            {
                this.SharedData.Entity = new MergeRequisitionRequest
                {
                    DestinationOrder = new PurchaseOrderIdentifier
                    {
                        AccountingCompanyId = "2302",
                        OrderNumber = "10012"
                    }
                };

                var task = GetMergeReadyRequisitions();
            }

            // The load runs without await in every mode. Outside design mode it does nothing
            // unless SharedData.Entity.DestinationOrder is already set when the step is built.
            var task2 = GetMergeReadyRequisitions();
        }

        #endregion /// Constructor

        #region Overrides

        public override bool CanGoNext()
        {
            return true;
        }

        public override void GoNext()
        {
            // A new list replaces any earlier selection each time, so going forward again after a
            // change keeps no stale rows. The notes step compares this list to decide whether to
            // reload.
            this.SharedData.Entity.SourceMergeOrders = new List<PurchaseOrderIdentifier>();

            foreach (var row in RequisitionList.SelectedItems.OfType<MergeRequisitionDetailViewModel>())
            {
                this.SharedData.Entity.SourceMergeOrders.Add(new PurchaseOrderIdentifier
                {
                    AccountingCompanyId = row.Entity.AccountingCompanyId,
                    OrderNumber = row.Entity.OrderNumber
                });
            }
        }

        public override bool CanGoBack()
        {
            return false;
        }

        public override void GoBack()
        {
        }

        public override bool Validate()
        {
            bool isValid = false;

            // Only selected items of type MergeRequisitionDetailViewModel count. With none
            // selected, an information alert is shown and false is returned.
            isValid = RequisitionList != null && RequisitionList.SelectedItems != null && RequisitionList.SelectedItems.OfType<MergeRequisitionDetailViewModel>().Any();

            if (!isValid)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Select at least one requisition.");
            }

            return isValid;
        }
        #endregion /// Overrides

        private void NavigateOrder(MergeRequisitionDetailViewModel selectedPurchaseOrderDetails)
        {
            // Only rows with both a non-empty order number and a non-empty company id open the
            // order, and other invocations are ignored.
            if (selectedPurchaseOrderDetails != null && selectedPurchaseOrderDetails.Entity != null &&
                !string.IsNullOrEmpty(selectedPurchaseOrderDetails.Entity.OrderNumber) && !string.IsNullOrEmpty(selectedPurchaseOrderDetails.Entity.AccountingCompanyId) )
            {
                this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedPurchaseOrderDetails.Entity.OrderNumber, selectedPurchaseOrderDetails.Entity.AccountingCompanyId);
            }
        }

        private async Task GetMergeReadyRequisitions()
        {
            if (SharedData != null && SharedData.Entity != null && SharedData.Entity.DestinationOrder != null)
            {
                AddIsBusy();
                // The token passed to the service call below.
                var cancelToken = CreateCurrentCancelationToken();
                List<MergeRequisitionDetail> requisitions = null;

                try
                {
                    var request = new GetMergeReadyRequisitionListRequest
                    {
                        AccountingCompanyId = SharedData.Entity.DestinationOrder.AccountingCompanyId,
                        OrderNumber = SharedData.Entity.DestinationOrder.OrderNumber
                    };

                    requisitions = await VMService.DataService.PurchasingDataserviceAPI.GetMergeReadyRequisitionList(request, cancelToken);

                }
                catch(OperationCanceledException)
                {

                }
                catch(Exception ex)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                }

                // Busy is released before the list is built, whether the call succeeded, was
                // cancelled or failed.
                RemoveIsBusy();

                // A failed or cancelled load still gives an empty list rather than null, so
                // Validate reports that nothing was selected.
                RequisitionList = (requisitions != null) ? new SpecialisedObservableCollection<MergeRequisitionDetailViewModel>(requisitions.Select(x => new MergeRequisitionDetailViewModel(x, NavigationContext))) : new SpecialisedObservableCollection<MergeRequisitionDetailViewModel>();
                // Each change to the selection lets the wizard recheck its commands. Cleanup
                // removes this handler.
                RequisitionList.OnSelectedItemsChanged += RaiseCommandChanges;
            }
        }

        #region Dispose
        public override void Cleanup()
        {
            if (RequisitionList != null)
            {
                // The handler is removed before the list is cleaned up and dropped, so it no
                // longer calls back into this step.
                RequisitionList.OnSelectedItemsChanged -= this.RaiseCommandChanges;
                RequisitionList.Cleanup();
                RequisitionList = null;
            }

            _navigateOrderCommand = null;
            base.Cleanup();
        }
        #endregion // /Dispose
    }
}
