/*
 * Lets a user mark pending spare order lines or service orders as certificate received and save
 * them. The screen has two tabs. Refresh reads the vessel id from the navigation parameter and
 * builds both tabs, wiring their change callbacks so SaveCommand is re-evaluated. Saving checks
 * the selected tab's rows for certificate documents and may ask for confirmation. It then sends
 * only that tab's checked rows to the purchasing data service. When the service reports affected
 * records, attachments are uploaded, a success alert is shown, two refresh messages are broadcast
 * and the screen closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Purchasing;
using System.Threading;
using EvraTo.Framework.Common.Helpers;
using DesignContext = EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.PendingCertificate
{
    /// <summary>
    /// The two tabs are reached both through Items and through their own fields. Save, validation
    /// and command logic use the fields to read each tab's list directly.
    /// </summary>
    public class PendingCertificateWHNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set only in Refresh. It stays unchanged when the parameter is not a non-empty
        /// dictionary, and becomes null when the dictionary has no VesselId key.
        /// </summary>
        private string _vesselId;

        private SpareCertificateWHTabViewModel _spareTab;
        private ServiceCertificateWHTabViewModel _serviceTab;
        private TabCollectionViewModel _items;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties

        public TabCollectionViewModel Items
        {
            get => this._items;
            // Private setter: only Refresh, the design-time constructor and Cleanup replace the
            // tab collection. Set raises the property change for bindings.
            private set => this.Set<TabCollectionViewModel>((System.Linq.Expressions.Expression<Func<TabCollectionViewModel>>)(() => this.Items), ref this._items, value);
        }
        public RelayCommand SaveCommand
        {
            // The command is created on first read. Its CanExecute reruns
            // CanSaveCertificateDetails whenever RaiseCommandChanges fires, which both tabs
            // trigger through their SelectionChanged callbacks.
            get => this._saveCommand ?? (this._saveCommand = new RelayCommand(new Action(SavePartCertificateDetails), (Func<bool>)(() => this.CanSaveCertificateDetails())));
        }

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// At run time no tabs exist until Refresh runs. In design mode both tabs are built at
        /// once, with a fixed vessel id, so the designer has content to show.
        /// </summary>
        public PendingCertificateWHNavigationViewModel(): base("Update Certificates", "Update certificates", null)
        {
            if (this.IsInDesignMode)
            {
                INavigationContext nav = DesignContext.NavigationContext.DesignContext();

                this.Items = new TabCollectionViewModel(nav, this._spareTab = new SpareCertificateWHTabViewModel(nav, "MUMB00008428"), this._serviceTab = new ServiceCertificateWHTabViewModel(nav, "MUMB00008428"));
            }

        }

        #endregion

        #region Methods
        private void SavePartCertificateDetails()
        {
            this.ValidateAttachments();
        }

        /// <summary>
        /// Only the selected tab is checked, and spares win if both report selected because of the
        /// if/else order. A missing-documents case hands the save to the dialog callback and
        /// returns, so nothing is saved until the user answers.
        /// </summary>
        private void ValidateAttachments()
        {
            if (this._spareTab != null && this._spareTab.IsSelected &&
                this._spareTab.PartList != null && !this._spareTab.PartList.HasCertificateDocuments())
            {
                this.VMService.DialogService.Confirm("Adding docs and images is recommended.\nDo you want to continue without docs and images?", this.OnConfirmationDialogClosed);
                return;
            }
            else if (this._serviceTab != null && this._serviceTab.IsSelected &&
                this._serviceTab.ServiceList != null && !this._serviceTab.ServiceList.HasCertificateDocuments())
            {
                this.VMService.DialogService.Confirm("Adding docs and images is recommended.\nDo you want to continue without docs and images?", this.OnConfirmationDialogClosed);
                return;
            }
            // The task is not awaited, so the command handler returns before the save completes.
            _ = this.SaveCerificatesReceived();
        }

        /// <summary>
        /// A dismissed dialog (null) or a "no" answer leaves everything unsaved. The user can
        /// change the rows and press save again.
        /// </summary>
        private void OnConfirmationDialogClosed(bool? confirm)
        {
            if (confirm.HasValue && confirm.Value)
            {
                _ = this.SaveCerificatesReceived();
            }
          
        }

        /// <summary>
        /// Only one branch runs, chosen by the selected tab with spares first, so at most one of
        /// the two results below becomes non-null. The success block depends on that result.
        /// </summary>
        private async Task SaveCerificatesReceived()
        {
            UpdateResponse<CertificateReceivedRequest> spareResult = null;
            UpdateResponse<List<PendingCertificateServiceOrder>> serviceResult = null;

            // Busy is added once and removed on every path, whether or not a request is sent.
            this.AddIsBusy();
            if (this._spareTab != null && this._spareTab.IsSelected)
            {
                CertificateReceivedRequest certificateUpdateRequest = new CertificateReceivedRequest();
                // For spares, the row Entity objects themselves are sent. ToList returns a list,
                // possibly empty, so the null check below passes and the request is sent even with
                // zero checked rows.
                certificateUpdateRequest.PendingCertificateOrderLines = this._spareTab.PartList.Where(x => x.CertificateReceived == true)?
                                                                       .Select(y => y.Entity).ToList();
               
                if (certificateUpdateRequest.PendingCertificateOrderLines != null)
                {
                    // Each send runs under a new token obtained right after the current one is
                    // released.
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken token = this.GetCurrentCancellationToken();
                    try
                    {
                        var request = new ReceiveCertificateForOrderLineRequest 
                        {
                            Item = certificateUpdateRequest,
                            RefetchAfterSave = false
                        };
                        // A cancellation is swallowed, leaving spareResult null, so the success
                        // handling below is skipped without any message.
                        spareResult = await this.VMService.DataService.PurchasingDataserviceAPI.ReceiveCertificateForOrderLine(request, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                }
            }
            else if (this._serviceTab != null && this._serviceTab.IsSelected)
            {
                // Services are sent as new objects holding only OrderNo, CoyId and the received
                // flag, not the row entities.
                List<PendingCertificateServiceOrder> serviceCertUpdateRequest = new List<PendingCertificateServiceOrder>();
                serviceCertUpdateRequest.AddRange(this._serviceTab.ServiceList.
                    Where(x => x.CertificateReceived == true)?
                    .Select(y => new PendingCertificateServiceOrder
                    {
                        OrderNumber = y.OrderNo,
                        CoyId = y.CoyId,
                        CetificateReceived = y.CertificateReceived
                    }).ToList());

                // With no checked service rows the call is skipped, serviceResult stays null, and
                // no alert or close follows.
                if (serviceCertUpdateRequest != null && serviceCertUpdateRequest.Any())
                {
                    this.ReleaseCurrentCancelationToken();
                    CancellationToken token = this.GetCurrentCancellationToken();
                    try
                    {
                        var request = new ReceiveCertForServiceOrdersRequest 
                        {
                            Item = serviceCertUpdateRequest,
                            RefetchAfterSave = false
                        };
                        serviceResult = await this.VMService.DataService.PurchasingDataserviceAPI.ReceiveCertForServiceOrders(request, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                } 
                else
                {
                    this.RemoveIsBusy();
                }
            }
            else
            {
                this.RemoveIsBusy();
            }

            // Success means at least one record was affected. For example, RecordsAffected of 0
            // from either call leaves the screen open and silent.
            if ((spareResult != null && spareResult.RecordsAffected > 0) ||
                 (serviceResult != null && serviceResult.RecordsAffected > 0))
            {
                // Attachments are uploaded only after the certificate update succeeded. They
                // finish before the alert is shown.
                await this.UploadAttachments();

                this.VMService.DialogService.AlertOnUI(MessageType.SaveSuccess, "Certificate(s) updated successfully.");
                // Both messages carry true under fixed tokens, for listeners registered on those
                // tokens. Closing comes last, after every notification.
                Messenger.Default.Send<bool>(true, "Create Requisition");
                Messenger.Default.Send<bool>(true, "RefreshWMPurchaseBasketCountToken");
                this.CloseAfterSave();
            }



        }

        /// <summary>
        /// Uploads attachments for the selected tab only. It raises the busy count again around the
        /// uploads because the count was already released after the data call.
        /// </summary>
        private async Task UploadAttachments()
        {
            this.AddIsBusy();
            if (this._spareTab != null && this._spareTab.IsSelected)
            {
                await this._spareTab.UploadAttachments();
            }
            else if(this._serviceTab != null && this._serviceTab.IsSelected)
            {
                await this._serviceTab.UploadAttachments();
            }
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Enabled only when the spare tab exists and either list has a row that is both dirty and
        /// checked. A null CertificateReceived counts as unchecked. For example, rows that are
        /// checked but unchanged leave the command disabled.
        /// </summary>
        private bool CanSaveCertificateDetails()
        {
            return this._spareTab != null &&
                ((this._spareTab.PartList != null && 
                 this._spareTab.PartList.Any(x => x.IsItemDirty() && x.CertificateReceived.GetValueOrDefault()))
                ||
                 (this._serviceTab.ServiceList != null && 
                 this._serviceTab.ServiceList.Any(x=> x.IsItemDirty() && x.CertificateReceived.GetValueOrDefault())));

        }

        /// <summary>
        /// Fires on the spare tab's SelectedChanged event. If spare rows are dirty and checked, the
        /// answer goes to ConfirmServiceTabSelectionChange, which is the handler acting on the
        /// spare list.
        /// </summary>
        private void spareTab_SelectedChanged(object sender, EventArgs eventArgs)
        {
            if (this._spareTab.PartList != null && this._spareTab.PartList.Any(x => x.IsDirty && x.CertificateReceived.GetValueOrDefault()))
            {
                this.VMService.DialogService.Confirm("Selected spares will get unselected. Do you still want to continue?", this.ConfirmServiceTabSelectionChange);
            }
        }

        /// <summary>
        /// Handles the dialog raised from the service tab. "Yes" unchecks every service row and
        /// clears their dirty state. "No" or a dismissed dialog re-selects the services tab,
        /// keeping the checks.
        /// </summary>
        private void ConfirmSpareTabSelectionChange(bool? confirm)
        {
            if (confirm.GetValueOrDefault())
            {
                if (this._serviceTab != null && this._serviceTab.ServiceList != null)
                {
                    this._serviceTab.ServiceList.ToList().ForEach(x => x.CertificateReceived = false);
                    this._serviceTab.ServiceList.ClearIsDirty();

                }
            }
            else
            {              
                this._serviceTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Mirror of spareTab_SelectedChanged. Dirty, checked service rows lead to a confirmation
        /// answered by ConfirmSpareTabSelectionChange.
        /// </summary>
        private void serviceTab_SelectedChanged(object sender, EventArgs eventArgs)
        {
            if (this._serviceTab.ServiceList != null && this._serviceTab.ServiceList.Any(x => x.IsDirty && x.CertificateReceived.GetValueOrDefault()))
            {
                this.VMService.DialogService.Confirm("Selected services will get unselected. Do you still want to continue?", this.ConfirmSpareTabSelectionChange);
            }
        }
        /// <summary>
        /// Handles the dialog raised from the spare tab. "Yes" unchecks all spare rows and clears
        /// their dirty state. Otherwise the spares tab is selected again.
        /// </summary>
        private void ConfirmServiceTabSelectionChange(bool? confirm)
        {
            if (confirm.GetValueOrDefault())
            {
                if (this._spareTab != null && this._spareTab.PartList != null)
                {
                    this._spareTab.PartList.ToList().ForEach(x => x.CertificateReceived = false);
                    this._spareTab.PartList.ClearIsDirty();
                }
            }
            else
            {
                this._spareTab.IsSelected = true;
            }
        }

        /// <summary>
        /// A non-empty dictionary parameter updates the vessel id before the tabs are built, so
        /// both new tabs capture it in their constructors.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter is Dictionary<string, object> dictionaryParameter && (dictionaryParameter?.Any()).GetValueOrDefault())
            {
                this._vesselId = dictionaryParameter.ContainsKey("VesselId") ? Convert.ToString(dictionaryParameter["VesselId"]) : null;
            }

            // Each refresh builds fresh tab instances. Their SelectionChanged callbacks are set
            // here so any row change re-evaluates SaveCommand.
            this.Items = new TabCollectionViewModel(this.NavigationContext, true,
               this._spareTab = new SpareCertificateWHTabViewModel(this.NavigationContext, this._vesselId) { SelectionChanged = this.RaiseCommandChanges },
               this._serviceTab = new ServiceCertificateWHTabViewModel(this.NavigationContext, this._vesselId) { SelectionChanged = this.RaiseCommandChanges });
            this._spareTab.SelectedChanged += this.spareTab_SelectedChanged;
            this._serviceTab.SelectedChanged += this.serviceTab_SelectedChanged;

            // The same parameter is passed on, and only when the collection holds tabs.
            if (this.Items != null && this.Items.Any())
            {
                this.Items.Refresh(parameter);
            }
        }

        public override void RaiseCommandChanges()
        {
            // The SaveCommand getter creates the command when needed, so this call always reaches
            // RaiseCanExecuteChanged.
            this.SaveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each tab is cleaned up and detached from this view model's handlers before the fields
        /// are cleared. Dropping the command makes any later read build a new one.
        /// </summary>
        public override void Cleanup()
        {
            if (this._spareTab != null)
            {
                this._spareTab.Cleanup();
                this._spareTab.SelectionChanged -= this.RaiseCommandChanges;
                this._spareTab.SelectedChanged -= this.spareTab_SelectedChanged;
                this._spareTab = null;
            }

            if (this._serviceTab != null)
            {
                this._serviceTab.Cleanup();
                this._serviceTab.SelectionChanged -= this.RaiseCommandChanges;
                this._serviceTab.SelectedChanged -= this.serviceTab_SelectedChanged;
                this._serviceTab = null;
            }


            if (this.Items != null)
            {
                this.Items.Cleanup();
                this.Items = null;
            }

            if (this._saveCommand != null)
            {
                this._saveCommand = null;
            }

            base.Cleanup();
        }
        #endregion
    }

}
