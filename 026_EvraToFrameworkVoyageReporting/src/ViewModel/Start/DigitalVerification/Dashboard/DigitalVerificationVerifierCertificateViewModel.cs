/*
 * Drives a verifier-certificate dashboard that lists either pending or uploaded certificate
 * batches for the selected vessel or company scope. Navigation calls Refresh, which applies the
 * parameter's vessel, builds the side panel once, picks the visible list and calls RefreshDetails.
 * RefreshDetails builds requests for both lists but starts only the pending collection; the
 * uploaded collection is refreshed from the pending collection's completion callback, so the two
 * loads run one after the other. Changing SelectedVessel also reloads the vessel header in the
 * background. Filter choices made in the side panel come back through ApplyFilterAction and reuse
 * the same RefreshDetails path.
 */
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.Dashboard
{
    public class DigitalVerificationVerifierCertificateViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Identifier of the vessel last applied; ApplyFilterAction compares against it so that
        /// picking the already shown vessel from the menu does not reload. The filter path sets it
        /// to null when the selection is not a vessel.
        /// </summary>
        private string _vesselId;
        private DataServices.Shared.Contracts.Common.UserMenuItem _selectedVessel;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private DashboardSideViewModel _verificationSideView;
        private bool _isVesselSelected;
        private bool _showPendingCertificates;
        private bool _showUploadedCertificates;
        private DigitalVerificationPendingCertificateBatchScrollCollection _pendingCertificatesScrollCollection;
        private DigitalVerificationUploadedCertificateBatchScrollCollection _uploadedCertificatesScrollCollection;
        private bool _isViewOnly;
        private RelayCommand _refreshCommand;
        #endregion Private Members

        #region Public Properties
        /// <summary>
        /// Side effects run only when the value actually changes; the header load is started
        /// without awaiting, so the setter returns before the header is filled.
        /// </summary>
        public DataServices.Shared.Contracts.Common.UserMenuItem SelectedVessel { get => _selectedVessel; set { if (Set(() => SelectedVessel, ref _selectedVessel, value)) { RaiseCommandChanges(); var _ = GetVesselHeaderDetail(); } } }
        public VesselHeaderDetailViewModel VesselHeaderDetail { get => _vesselHeaderDetail; set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        public DashboardSideViewModel VerificationSideView { get => _verificationSideView; set => Set(() => VerificationSideView, ref _verificationSideView, value); }
        public bool IsVesselSelected { get => _isVesselSelected; set => Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        /// <summary>
        /// The two flags mirror each other: setting pending from false to true sets uploaded to
        /// false; if that changes uploaded, its setter sets pending to true again, which is
        /// unchanged, so Set returns false and the chain stops.
        /// </summary>
        public bool ShowPendingCertificates { get => _showPendingCertificates; set { if (Set(() => ShowPendingCertificates, ref _showPendingCertificates, value)) { ShowUploadedCertificates = !value; } } }
        public bool ShowUploadedCertificates { get => _showUploadedCertificates; set { if (Set(() => ShowUploadedCertificates, ref _showUploadedCertificates, value)) { ShowPendingCertificates = !value; } } }
        public DigitalVerificationPendingCertificateBatchScrollCollection PendingCertificatesScrollCollection { get => _pendingCertificatesScrollCollection; set => Set(() => PendingCertificatesScrollCollection, ref _pendingCertificatesScrollCollection, value); }
        public DigitalVerificationUploadedCertificateBatchScrollCollection UploadedCertificatesScrollCollection { get => _uploadedCertificatesScrollCollection; set => Set(() => UploadedCertificatesScrollCollection, ref _uploadedCertificatesScrollCollection, value); }
        public bool IsViewOnly { get => _isViewOnly; set => Set(() => IsViewOnly, ref _isViewOnly, value); }
        /// <summary>
        /// Built on first access and cached; Cleanup clears the field, so a later access creates a
        /// new command.
        /// </summary>
        public RelayCommand RefreshCommand => _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshDetails));
        #endregion Public Properties

        #region Constructor
        public DigitalVerificationVerifierCertificateViewModel() : base("Verifier Certificate", "Verifier Certificate", new ResourceIcon("CertificatesGeometry"))
        {
        }
        #endregion Constructor

        #region Override Methods
        protected override void Refresh(object parameter)
        {
            // Only a VoyageListParameter is applied; any other parameter, or null, just
            // re-evaluates command state.
            if (parameter != null && parameter is Common.ModuleNavigation.VoyageReporting.VoyageListParameter)
            {
                var voyageParameter = parameter as Common.ModuleNavigation.VoyageReporting.VoyageListParameter;
                if (voyageParameter != null)
                {
                    // A parameter without a vessel keeps the current selection, so navigating back
                    // without one reuses the previous vessel.
                    if (voyageParameter.SelectedVessel != null)
                    {
                        SelectedVessel = voyageParameter.SelectedVessel;
                    }

                    if (SelectedVessel != null)
                    {
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VESSEL;
                        _vesselId = SelectedVessel.Identifier;
                    }

                    // The side view is created only once per instance, so ApplyFilterAction is
                    // subscribed once and later refreshes reuse the same panel.
                    if (VerificationSideView == null && (SelectedVessel != null))
                    {
                        VerificationSideView = new DashboardSideViewModel(NavigationContext, SelectedVessel.Identifier, SelectedVessel, SelectedVessel.DisplayText);
                        if (SelectedVessel != null) { VerificationSideView.SelectedMenuItem = SelectedVessel; }
                        VerificationSideView.ApplyFilterAction += ApplyFilterAction;
                    }

                    IsViewOnly = voyageParameter.IsViewMode;
                    // The visible list is chosen before the data reload starts.
                    SetCertificateListingView(voyageParameter.IsPendingSelected);
                    RefreshDetails();
                }
            }

            RaiseCommandChanges();
        }
        #endregion Override Methods

        #region Private methods
        /// <summary>
        /// The second assignment is needed when the first is a no-op: with both flags false and
        /// isPendingSelected false, setting pending to false changes nothing, and only setting
        /// uploaded to true makes one list visible.
        /// </summary>
        private void SetCertificateListingView(bool isPendingSelected)
        {
            ShowPendingCertificates = isPendingSelected;
            ShowUploadedCertificates = !isPendingSelected;
        }
        /// <summary>
        /// A non-company-only entity picked in the vessel list always reloads, preferring a vessel
        /// from the lookup; otherwise a vessel menu item reloads only if its identifier differs
        /// from _vesselId. A company-only pick with no vessel menu item changes nothing but command
        /// state.
        /// </summary>
        private void ApplyFilterAction()
        {
            if (VerificationSideView != null)
            {
                if (VerificationSideView.Vessels != null && VerificationSideView.Vessels.SelectedItem != null && VerificationSideView.Vessels.SelectedItem.Entity != null
                    && !VerificationSideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.COMPANYONLY))
                {
                    VerificationSideView.IsVesselsOpen = false;

                    // The lookup vessel takes priority over the list entity and is wrapped as a
                    // VESSEL menu item whose text is the vessel name, " - " and the accounting
                    // company id.
                    if (VerificationSideView.VesselLookup.SelectedItem != null)
                    {
                        SelectedVessel = new DataServices.Shared.Contracts.Common.UserMenuItem()
                        {
                            DisplayText = VerificationSideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + VerificationSideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = VerificationSideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.VESSEL,
                        };
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VESSEL;
                        _vesselId = VerificationSideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        SelectedVessel = VerificationSideView.Vessels.SelectedItem.Entity;
                        IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.VESSEL;
                        // Non-vessel selections clear the vessel id.
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                    }
                    RefreshDetails();
                }
                else if (VerificationSideView.SelectedMenuItem != null && VerificationSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.VESSEL)
                {
                    VerificationSideView.IsVesselsOpen = false;
                    if (VerificationSideView.SelectedMenuItem.Identifier != _vesselId)
                    {
                        IsVesselSelected = VerificationSideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.VESSEL;
                        SelectedVessel = VerificationSideView.SelectedMenuItem;
                        _vesselId = IsVesselSelected ? SelectedVessel.Identifier : null;
                        RefreshDetails();
                    }
                }
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Both requests describe the same selection; only the pending one is sent here, the
        /// uploaded one is handed to the completion callback.
        /// </summary>
        private void RefreshDetails()
        {
            var request = new DigitalVerificationPendingCertificateReq();
            var uploadedRequest = new DigitalVerificationUploadedCertificateBatchReq();
            if (SelectedVessel != null)
            {
                // Exactly one way of naming the selection is filled: a blank menu type gives vesId
                // = Identifier and identifier = null; a non-blank menu type gives vesId = null and
                // identifier = Identifier.
                request.menuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                request.vesId = string.IsNullOrWhiteSpace(request.menuType) ? SelectedVessel.Identifier : null;
                request.identifier = string.IsNullOrWhiteSpace(request.vesId) ? SelectedVessel.Identifier : null;
                uploadedRequest.menuType = GetVesselMenuType(SelectedVessel.UserMenuItemType);
                uploadedRequest.vesId = string.IsNullOrWhiteSpace(uploadedRequest.menuType) ? SelectedVessel.Identifier : null;
                uploadedRequest.identifier = string.IsNullOrWhiteSpace(uploadedRequest.vesId) ? SelectedVessel.Identifier : null;
            }
            else
            {
                // With nothing selected, both requests fall back to the user-company menu type and
                // carry no id.
                request.menuType = GetVesselMenuType(UserMenuItemType.USERCOMPANY);
                uploadedRequest.menuType = GetVesselMenuType(UserMenuItemType.USERCOMPANY);
            }

            if (PendingCertificatesScrollCollection == null)
            {
                // Created on first use; later refreshes reuse the same collection.
                PendingCertificatesScrollCollection = new DigitalVerificationPendingCertificateBatchScrollCollection(NavigationContext, RefreshDetails);
            }

            // The callback is replaced on every refresh so it always carries the latest uploaded
            // request rather than one captured by an earlier call.
            PendingCertificatesScrollCollection.OnRefreshComplete = () => { var _ = PendingCertificatesScrollCollectionRefreshComplete(uploadedRequest); };

            PendingCertificatesScrollCollection.RefreshCollection(request);
        }
        /// <summary>
        /// Pending details are awaited first, then the uploaded collection is created on first use
        /// and refreshed with the request built in RefreshDetails.
        /// </summary>
        private async Task PendingCertificatesScrollCollectionRefreshComplete(DigitalVerificationUploadedCertificateBatchReq uploadedRequest)
        {
            await PendingCertificatesScrollCollection.GetPendingCertificatesDetails();
            if (UploadedCertificatesScrollCollection == null)
            {
                UploadedCertificatesScrollCollection = new DigitalVerificationUploadedCertificateBatchScrollCollection(NavigationContext, RefreshDetails);
            }
            UploadedCertificatesScrollCollection.RefreshCollection(uploadedRequest);
        }
        private string GetVesselMenuType(UserMenuItemType type)
        {
            var menuType = SharedFunctions.GetSelectedUserMenuType(type);
            return menuType;
        }
        /// <summary>
        /// The previous header is cleaned up before anything else; a header is built only for
        /// VESSEL selections, so other menu types leave it null.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (SelectedVessel != null && SelectedVessel.UserMenuItemType == UserMenuItemType.VESSEL)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail.VesselId = SelectedVessel.Identifier;
                await VesselHeaderDetail.RefreshDetail();
            }
        }
        #endregion Private methods

        #region Cleanup
        /// <summary>
        /// Fields are cleared directly instead of through the setters, so no change notifications
        /// are raised and the SelectedVessel setter does not start a header load.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedVessel != null) { _selectedVessel = null; }
            if (_vesselHeaderDetail != null) { _vesselHeaderDetail.Cleanup(); _vesselHeaderDetail = null; }
            if (_verificationSideView != null) { _verificationSideView.Cleanup(); _verificationSideView = null; }
            if (_pendingCertificatesScrollCollection != null) { _pendingCertificatesScrollCollection.Cleanup(); _pendingCertificatesScrollCollection = null; }
            if (_uploadedCertificatesScrollCollection != null) { _uploadedCertificatesScrollCollection.Cleanup(); _uploadedCertificatesScrollCollection = null; }
            _refreshCommand = null;
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
