/*
 * Holds the suppliers attached to a maker as an editable collection. Attaching opens the shared
 * attach-supplier view with the current supplier ids and this collection's ID. The chosen supplier
 * comes back as a MakerSupplierDetailViewModel message under that ID and is added by AddSuppliers.
 * Detaching asks for confirmation, then flags the selected rows deleted, keeping them in Items.
 * Property changes on added rows are forwarded to the delegate given to the constructor.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MakerSupplierDetailsCollectionViewModel : BaseEditableCollection<MakerSupplierDetailViewModel>
    {
        /// <summary>
        /// Supplied by the constructor and called on each PropertyChanged of rows added through
        /// AddSuppliers.
        /// </summary>
        public Action RaiseExternalChanges;
        private int _actualCount;
        private RelayCommand _detachSupplierCommand;
        private RelayCommand _manageSupplierCommand;
        private RelayCommand _attachSupplierCommand;
        private RelayCommand<MakerSupplierDetailViewModel> _mappedMakerCommand;
        public int ActualCount { get => _actualCount; set => Set(() => this.ActualCount, ref _actualCount, value); }
        public RelayCommand DetachSupplierCommand { get { return _detachSupplierCommand ?? (_detachSupplierCommand = new RelayCommand(DetachSupplier, CanDetachSupplier)); } }
        public RelayCommand ManageSupplierCommand { get { return _manageSupplierCommand ?? (_manageSupplierCommand = new RelayCommand(ManageSupplier, CanManageSupplier)); } }
        public RelayCommand AttachSupplierCommand { get { return _attachSupplierCommand ?? (_attachSupplierCommand = new RelayCommand(AttachSupplier)); } }
        public RelayCommand<MakerSupplierDetailViewModel> MappedMakerCommand { get { return _mappedMakerCommand ?? (_mappedMakerCommand = new RelayCommand<MakerSupplierDetailViewModel>(NavigateToMappedMaker)); } }
        public MakerSupplierDetailsCollectionViewModel(INavigationContext navigationContext, Action raiseExternalChanged) : base(navigationContext)
        {
            // Keyed by ID, which AttachSupplier sends as ParentId, so only this collection
            // receives the attached supplier.
            Messenger.Default.Register<MakerSupplierDetailViewModel>(this, ID, AddSuppliers);
            this.RaiseExternalChanges = raiseExternalChanged;
        }
        private void NavigateToMappedMaker(MakerSupplierDetailViewModel supplierDetail)
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToMappedSupplierMakerNavigationView(NavigationContext, supplierDetail);
        }
        /// <summary>
        /// Subscribes the row's PropertyChanged before the row is prepared and added, so row edits
        /// reach RaiseExternalChanges. AddIsDirty is called before the alert and command refresh,
        /// and RemoveIsDirty is called last.
        /// </summary>
        private void AddSuppliers(MakerSupplierDetailViewModel obj)
        {
            obj.PropertyChanged += RaiseExternalChanged;
            obj.SetStartMarkDirty();
            obj.SetSelectedOfficeCount();
            this.Add(obj);
            this.AddIsDirty();
            this.SetActualCount();
            this.VMService.DialogService.AlertOnUI(MessageType.Message, "Supplier attached successfully.");
            this.RaiseCommandChanges();
            this.RemoveIsDirty();
        }
        private void RaiseExternalChanged(object sender, PropertyChangedEventArgs e)
        {
            if (RaiseExternalChanges != null)
            {
                RaiseExternalChanges();
            }
        }
        public void SetActualCount()
        {
            // Counts rows not flagged deleted; e.g. four rows with one detached give 3, and null
            // Items gives 0.
            this.ActualCount = this.Items?.Any(x => !x.IsDeleted) == true ? this.Items?.Count(x => !x.IsDeleted) ?? 0 : 0;
        }
        private bool CanManageSupplier()
        {
            // Enabled only with exactly one selected row; detached rows have IsSelected cleared,
            // so they never count.
            return this.Items != null && this.Items.Count(x => x.IsSelected) == 1;
        }
        private void ManageSupplier()
        {
            // Relies on CanManageSupplier having ensured a single selected row.
            this.Items.FirstOrDefault(x => x.IsSelected).NavigateMappedOffice();
        }
        private bool CanDetachSupplier()
        {
            return this.Items != null && this.Items.Any(x => x.IsSelected);
        }
        private void DetachSupplier()
        {
            // Rechecks the selection so a direct call without selected rows shows no dialog.
            if (CanDetachSupplier())
            {
                this.VMService.DialogService.Confirm("Do you really want to detach selected supplier(s)?", ConfirmDetachSupplier);
            }
        }
        private void ConfirmDetachSupplier(bool? confirm)
        {
            if (confirm == true)
            {
                // IsSelected is cleared before the row is flagged deleted, so detached rows drop
                // out of both CanExecute checks.
                this.Items.Where(x => x.IsSelected).ToList().ForEach(y =>
                {
                    y.IsSelected = false;
                    y.IsDeleted = true;
                });
                this.VMService.DialogService.AlertOnUI(MessageType.Message, "Supplier(s) detached successfully.");
                this.SetActualCount();
                this.RaiseCommandChanges();
            }
        }
        private void AttachSupplier()
        {
            // ExistingIds holds the SupplierIds of rows not flagged deleted, or null when none
            // remain.
            CommonViewNavigationParameter commonNavigationParameter = new CommonViewNavigationParameter()
            {
                ExistingIds = this.Items?.Any(x => !x.IsDeleted) == true ? this.Items.Where(x => !x.IsDeleted).Select(y => y.SupplierId).ToList() : null,
                ParentId = this.ID,
            };
            this.VMService.ModuleNavigationService.Common.NavigateToCommonAttachSupplierNavigationView(NavigationContext, commonNavigationParameter);
        }
        public override Task RefreshItems(CancellationToken token)
        {
            // Finishes at once with no data; rows arrive only through AddSuppliers.
            return Task.FromResult<MakerSupplierDetailViewModel>(null);
        }
        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
        }
        protected override void RaiseCommandChanges()
        {
            if (_detachSupplierCommand != null)
            {
                this.DetachSupplierCommand.RaiseCanExecuteChanged();
            }
            if (_manageSupplierCommand != null)
            {
                _manageSupplierCommand.RaiseCanExecuteChanged();
            }
        }

        public override void Cleanup()
        {
            // Drops the messenger registration so this instance stops receiving supplier messages
            // after cleanup.
            Messenger.Default.Unregister<MakerSupplierDetailViewModel>(this, ID, AddSuppliers);
            this._attachSupplierCommand = null;
            this._detachSupplierCommand = null;
            base.Cleanup();
        }
    }
}
