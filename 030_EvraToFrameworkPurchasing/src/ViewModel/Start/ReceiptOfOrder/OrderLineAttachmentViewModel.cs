/*
 * Extends a document detail view with order-line fields (part name, maker reference, vessel,
 * component and VivId) that callers fill in through change-notifying setters. It also offers one
 * command that opens the planned-maintenance spares add/edit screen. The command reads VesselId,
 * VivId and ComponentId at the moment it runs, so those properties must be set before it is
 * invoked.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    /// <summary> OrderLineAttachmentViewModel View Model.</summary>
    public class OrderLineAttachmentViewModel : DocumentDetailViewModel
    {
        #region Constructors

        /// <summary>
        /// All arguments go straight to the base document-detail view model; this class adds no
        /// construction logic of its own.
        /// </summary>
        public OrderLineAttachmentViewModel(INavigationContext navigationContext, AttachmentParameters parameters, string fileName, string parentId, bool isStartMarkingDirty = true)
            : base(navigationContext, parameters, fileName, parentId, isStartMarkingDirty)
        {
        }

        #endregion

        #region Declaration

        private string _partName;
        public string PartName
        {
            get => _partName;
            set => Set(() => PartName, ref _partName, value);
        }

        private string _makerRefNo;
        public string MakerRefNo
        {
            get => _makerRefNo;
            set => Set(() => MakerRefNo, ref _makerRefNo, value);
        }

        private string _vesselId;
        public string VesselId
        {
            get => _vesselId;
            set => Set(() => VesselId, ref _vesselId, value);
        }

        private string _componentId;
        public string ComponentId
        {
            get => _componentId;
            set => Set(() => ComponentId, ref _componentId, value);
        }

        private string _vivId;
        public string VivId
        {
            get => _vivId;
            set => Set(() => VivId, ref _vivId, value);
        }
        private RelayCommand _viewSpareDetailCommand;
        /// <summary>
        /// Created on first access and then reused; Cleanup nulls the backing field, so a later
        /// access builds a fresh command.
        /// </summary>
        public RelayCommand ViewSpareDetailCommand => _viewSpareDetailCommand ?? (_viewSpareDetailCommand = new RelayCommand(ViewSpareDetail, CanViewSpareDetail));

        #endregion

        #region Methods

        /// <summary>
        /// The command is always enabled; nothing checks that VesselId, VivId or ComponentId are
        /// set before it runs.
        /// </summary>
        private bool CanViewSpareDetail()
        {
            return true;
        }

        private void ViewSpareDetail()
        {
            // The vessel is passed as a menu item of Vessel type whose identifier is VesselId,
            // alongside VivId and ComponentId as separate arguments.
            UserMenuItem userMenuItem = new UserMenuItem();
            userMenuItem.Identifier = VesselId;
            userMenuItem.UserMenuItemType = UserMenuItemType.Vessel;

            VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditSpares(NavigationContext, userMenuItem, VivId, ComponentId);
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// General cleanup of class
        /// </summary>
        public override void Cleanup()
        {
            // The cached command is dropped before base cleanup so it no longer holds delegates
            // bound to this instance.
            _viewSpareDetailCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
