using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.DaughterCraft;

namespace EvraTo.Framework.Common.Module.ViewModel.Marine
{
    /// <summary>
    /// The vessel header of a page: set VesselId, then RefreshDetail loads the vessel's header
    /// details (and, with ShowCraftDetails, its mother vessel and daughter craft).
    /// </summary>
    public class VesselHeaderDetailViewModel : BaseViewModel
    {
        #region Fields

        private readonly string _contextId;
        private string _vesselId;
        private VesselPreview _vesselDetail;
        private VesselHeaderCraftDetailsResponse _craftDetails;
        private bool _showCraftDetails;
        private bool _canNavigateCraft = true;

        #endregion

        #region Constructors

        /// <summary>
        /// A header outside any page (design time).
        /// </summary>
        public VesselHeaderDetailViewModel()
        {
        }

        /// <summary>
        /// contextId is the id of the page (navigation context) the header belongs to.
        /// </summary>
        public VesselHeaderDetailViewModel(INavigationContext navigationContext, string contextId)
            : base(navigationContext)
        {
            _contextId = contextId;
        }

        #endregion

        #region Properties

        public string ContextId => _contextId;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        public VesselPreview VesselDetail
        {
            get { return _vesselDetail; }
            set { Set(() => VesselDetail, ref _vesselDetail, value); }
        }

        /// <summary>
        /// The mother vessel and daughter craft of the vessel, loaded when ShowCraftDetails is set.
        /// </summary>
        public VesselHeaderCraftDetailsResponse CraftDetails
        {
            get { return _craftDetails; }
            set { Set(() => CraftDetails, ref _craftDetails, value); }
        }

        public bool ShowCraftDetails
        {
            get { return _showCraftDetails; }
            set { Set(() => ShowCraftDetails, ref _showCraftDetails, value); }
        }

        /// <summary>
        /// Whether the header offers to open a craft of the vessel.
        /// </summary>
        public bool CanNavigateCraft
        {
            get { return _canNavigateCraft; }
            set { Set(() => CanNavigateCraft, ref _canNavigateCraft, value); }
        }

        /// <summary>
        /// Called with the craft chosen in the header, so the page can switch to it.
        /// </summary>
        public Action<CraftHeaderDetailsResponseViewModel> SelectedVesselChanged { get; set; }

        #endregion

        #region Refresh

        /// <summary>
        /// Loads the header details of VesselId; no vessel clears them. A later call cancels an
        /// earlier one that has not finished.
        /// </summary>
        public async Task RefreshDetail()
        {
            ReleaseCurrentCancelationToken();

            if (string.IsNullOrWhiteSpace(VesselId))
            {
                VesselDetail = null;
                CraftDetails = null;
                return;
            }

            var token = CreateCurrentCancelationToken();
            var vesselId = VesselId;

            AddIsBusy();
            try
            {
                var detail = await VMService.DataService.SSMarineAPI.GetVesselHeaderDetail(vesselId, token);
                VesselHeaderCraftDetailsResponse craftDetails = null;

                if (ShowCraftDetails)
                {
                    craftDetails = await VMService.DataService.SSMarineDaughterCraftAPI.GetVesselHeaderCraftDetails(vesselId, token);
                }

                if (!token.IsCancellationRequested)
                {
                    VesselDetail = detail;
                    CraftDetails = craftDetails;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        public override void Cleanup()
        {
            VesselDetail = null;
            CraftDetails = null;
            base.Cleanup();
        }
    }
}
