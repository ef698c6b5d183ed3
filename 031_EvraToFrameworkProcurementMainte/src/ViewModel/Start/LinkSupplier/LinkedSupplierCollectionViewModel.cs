/*
 * Lists the suppliers linked to one vessel and account pair, and offers Attach and Detach actions
 * from its context menu. Refresh loads the suppliers through the purchasing data service, wraps
 * each record in an item view model and selects the first. Detach first asks for confirmation,
 * then deletes the selected link by its VpaId asynchronously, and on success reports it and
 * refreshes. Changing either identifier re-evaluates whether Attach can run, and
 * RaiseCommandChanges re-evaluates both commands.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Ppm;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.LinkSupplier
{
    public partial class LinkedSupplierCollectionViewModel : BaseEntityCollection<VesselProductAccountDetailsViewModel>
    {
        #region privates

        /// <summary>
        /// Set to true when a refresh with both identifiers present starts.
        /// </summary>
        private bool _isInitialLoad;
        private string _accountCode;
        private string _vesselId;
        private RelayCommand _attachSupplierCommand;
        private RelayCommand _detachSupplierCommand;


        #endregion privates

        #region Properties

        public bool IsInitialLoad
        {
            get => _isInitialLoad;
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        public string AccountCode
        {
            get { return _accountCode; }
            set
            {
                // Set returns true only when the value actually changed, so Attach availability is
                // re-evaluated only on a real change.
                if (Set(() => AccountCode, ref _accountCode, value))
                {
                    AttachSupplierCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set { if (Set(() => VesselId, ref _vesselId, value)) { AttachSupplierCommand?.RaiseCanExecuteChanged(); } }
        }

        #endregion Properties

        #region CTOR

        /// <summary>
        /// The identifiers are written to the fields, not the properties, so building the object
        /// raises no change notifications and no command re-evaluation.
        /// </summary>
        public LinkedSupplierCollectionViewModel(INavigationContext context,string accountCode,string vesselId) : base(context)
        {
            IsInitialLoad = false;
            _accountCode = accountCode;
            _vesselId = vesselId;
        }
        #endregion CTOR

        #region Commands

        public RelayCommand AttachSupplierCommand
        {
            get
            {
                // The command is created on first access and cached, and Cleanup resets the cache.
                return _attachSupplierCommand
                       ?? (_attachSupplierCommand = new RelayCommand(AttachSupplier, CanAttachSupplier));
            }
        }
        public RelayCommand DetachSupplierCommand
        {
            get
            {
                return _detachSupplierCommand
                       ?? (_detachSupplierCommand = new RelayCommand(DetachSupplier, CanDetachSupplier));
            }
        }
        #endregion Commands

        protected override async Task Refresh(CancellationToken token)
        {
            // Without both identifiers the request cannot be built, so the refresh does nothing
            // and the collection keeps its current items.
            if (!string.IsNullOrWhiteSpace(_accountCode) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                IsInitialLoad = true;
                var request = new Common.Model.Purchasing.VesselProductAccountDetails
                {
                    AccId = _accountCode,
                    VesId = _vesselId
                };
                // The request carries only the account and vessel identifiers, which filter the
                // linked suppliers.
                var linkedSuppliers = await VMService.DataService.PurchasingDataserviceAPI.GetLinkedSupplierList(request, token);
                // A null result leaves both the items and the selection unchanged.
                if (linkedSuppliers != null)
                {
                    // Add data into view model
                    var attachSupplierViewModel = linkedSuppliers.Select(
                                           x => new VesselProductAccountDetailsViewModel(x, NavigationContext)).ToList();

                    // The items are appended with AddRange; this method does not clear the
                    // collection first.
                    this.AddRange(attachSupplierViewModel);

                    // With an empty result FirstOrDefault yields null, so the selection is cleared
                    // and Detach becomes unavailable.
                    SelectedItem = attachSupplierViewModel.FirstOrDefault();
                }
            }
        }

        #region AttachSupplier
        private bool CanAttachSupplier()
        {
            return !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_accountCode);
        }

        protected override bool CanAdd()
        {
            return base.CanAdd();
        }
        #endregion AttachSupplier

        #region DetachSupplier
        private void DetachSupplier()
        {
            // The dialog answers through the callback, so the delete runs in ConfirmDetachSupplier
            // and not here.
            VMService.DialogService.Confirm("Are you sure you want to detach selected supplier?", ConfirmDetachSupplier);
        }

        private bool CanDetachSupplier()
        {
            return SelectedItem != null;
        }

        private void ConfirmDetachSupplier(bool? confirm)
        {
            // Only an explicit yes (true) proceeds, so a false or null answer, such as a dismissed
            // dialog, does nothing.
            if (confirm == true)
            {
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
                // The task is started but not awaited, and DetachSupplierAsync handles its own
                // failures and busy state.
                DetachSupplierAsync();
#pragma warning restore CS4014 
            }
        }

        private async Task DetachSupplierAsync()
        {
            // The selection and busy state are checked again because they may have changed while
            // the confirmation dialog was open.
            if (CanDetachSupplier() && !IsBusy)
            {
                AddIsBusy();
                // Any earlier token is released before a new one is created, so this delete gets
                // its own cancellation scope.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> detachSupplierResponse = null;
                try
                {
                    // The link is removed by the VpaId of the selected item's entity.
                    detachSupplierResponse = await VMService.DataService.PurchasingDataserviceAPI.DeleteLinkedSupplier(SelectedItem.Entity.VpaId, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                catch (Exception ex)
                {
                    // The busy flag is cleared before the alert and the early return, so the view
                    // model is not left busy after a failure.
                    RemoveIsBusy();
                    VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                    return;
                }
                RemoveIsBusy();

                // The response stays null after a cancellation, and a response with
                // OperationSuccess false also shows no message, so both cases end silently.
                if (detachSupplierResponse != null)
                {
                    if (detachSupplierResponse != null && detachSupplierResponse.OperationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Supplier detached successfully.");
                        // The parameterless Refresh reloads the list so that the detached supplier
                        // disappears.
                        Refresh();
                    }
                }
            }

        }
        #endregion DetachSupplier

        /// <summary>
        /// Reading the command properties here creates both commands, so the menu items and later
        /// re-evaluations share the same instances.
        /// </summary>
        protected override List<Framework.Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
        {
            var newMenu = new List<Framework.Common.ViewModel.Menu.MenuItem>();
            newMenu.Add(new Framework.Common.ViewModel.Menu.MenuItem()
            {
                Label = "Attach",
                Command = AttachSupplierCommand,
                Icon = new ResourceIcon("SupplierAttachGeometry"),
            });
            newMenu.Add(new Framework.Common.ViewModel.Menu.MenuItem()
            {
                Label = "Detach",
                Command = DetachSupplierCommand,
                Icon = new ResourceIcon("SupplierDetachGeometry"),
            });
            return newMenu;
        }

        /// <summary>
        /// Both commands re-query their can-execute checks, which keeps Detach in step with the
        /// current selection.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            DetachSupplierCommand?.RaiseCanExecuteChanged();
            AttachSupplierCommand?.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            // The cached commands are dropped before base cleanup, so any later access to a getter
            // builds a new command.
            _detachSupplierCommand = null;
            _attachSupplierCommand = null;
            base.Cleanup();
        }
    }
}
