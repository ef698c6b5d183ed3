/*
 * Chooses what the home page shows: an office home page, or for a vessel view a vessel home page,
 * held in HomePageDetail. In vessel view, Initialise starts LoadVesselHomePage without awaiting
 * it. That method finds the vessel id from the module service's vessel details, or else from the
 * current site info, and creates the vessel page. RefreshAsync acts only once that id is set. It
 * fetches or rebuilds the vessel header detail, pushes the vessel preview and name into the vessel
 * page, then records the page URL with the header as its navigation parameter.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Homepage.ViewModel.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Invoicing;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Homepage.ViewModel
{
    public class HomeViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Kept across refreshes. GetVesselHeaderDetail creates it once and reuses it, and a string
        /// parameter to RefreshAsync replaces it.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Set only by LoadVesselHomePage. While it is null or blank, RefreshAsync does nothing.
        /// </summary>
        private string _vesselId;

        #endregion

        #region Properties

        private BaseViewModel _homePgaeDetail;
        /// <summary>
        /// Holds an OfficeHomePageViewModel or a VesselHomePageViewModel, depending on
        /// IsVesselView; Set raises the change notification.
        /// </summary>
        public BaseViewModel HomePageDetail
        {
            get
            {
                return _homePgaeDetail;
            }
            set
            {
                Set(() => HomePageDetail, ref _homePgaeDetail, value);
            }
        }

        #endregion

        #region Constructor

        public HomeViewModel()
            : base("Home", "Home View", new ResourceIcon("HomepageGeometry"))
        { }

        #endregion

        #region Internal Implementation

        protected override void Initialise()
        {
            if (IsVesselView)
            {
                // The task is not awaited, so Initialise returns at once and HomePageDetail is
                // assigned only after the vessel id lookup completes.
                var task = LoadVesselHomePage();
            }
            else
            {
                HomePageDetail = new OfficeHomePageViewModel(NavigationContext);
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (IsVesselView && !string.IsNullOrWhiteSpace(_vesselId))
            {
                // A null parameter reloads the header by id. A string rebuilds it through
                // ContextDataHelper into a fresh header view model. Any other type leaves the
                // current header unchanged.
                if (parameter == null)
                {
                    await GetVesselHeaderDetail(_vesselId);
                }
                else if (parameter is string)
                {
                    // The `as` cast leaves the field null if the helper returns some other type,
                    // and the block below is then skipped.
                    _vesselHeaderDetail = ContextDataHelper.GetAllSourceParameters(new VesselHeaderDetailViewModel(NavigationContext, string.Empty), parameter as string) as VesselHeaderDetailViewModel;
                }

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // Covers a refresh when no vessel page exists yet. The name is passed only
                    // when the header already carries vessel details.
                    if (HomePageDetail == null)
                    {
                        HomePageDetail = new VesselHomePageViewModel(NavigationContext, _vesselId, (_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null) ? _vesselHeaderDetail.VesselDetail.Name : null);
                    }

                    // The casts hold in vessel view, because only VesselHomePageViewModel is
                    // assigned to HomePageDetail there.
                    if (HomePageDetail != null && _vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null && _vesselHeaderDetail.VesselDetail != null)
                    {
                        ((VesselHomePageViewModel)HomePageDetail).VesselHeaderDetail = new Common.Module.ViewModelBase.VesselPreviewViewModel(_vesselHeaderDetail.VesselDetail, NavigationContext);
                        ((VesselHomePageViewModel)HomePageDetail).SetVesselName(_vesselHeaderDetail.VesselDetail.Name);
                        // The URL is recorded only after the header has been applied to the page.
                        SetUrlDetail();
                    }
                }
            }
        }

        private void SetUrlDetail()
        {
            SetURL(new PageSourceParameters()
            {
                PageTags = ContextDataHelper.GenerateSourceTags(_vesselHeaderDetail),
                NavigationDetails = new PageSourceNavigationDetails()
                {
                    ModuleName = "Homepage",
                    ViewName = "HomeView",
                    Param = _vesselHeaderDetail
                }
            });
        }

        /// <summary>
        /// A blank id returns without loading. Otherwise the header is created once with this view
        /// model's ID, and later calls only change VesselId before refreshing.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                if (_vesselHeaderDetail == null)
                {
                    _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }
                _vesselHeaderDetail.VesselId = vesselId;
                AddIsBusy();
                await _vesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
            }
        }

        private async Task LoadVesselHomePage()
        {
            // Reset first, so a failed lookup leaves null rather than an earlier vessel's id.
            this._vesselId = null;

            if (VMService.ModuleService.VesselDetails != null)
            {
                this._vesselId = VMService.ModuleService.VesselDetails.VesselId;
            }

            // Falls back to the session's current site id when the module service holds no vessel
            // details.
            if (string.IsNullOrWhiteSpace(this._vesselId))
            {
                if (VMService.UserSessionData != null)
                {
                    SiteInfo siteInfo = await VMService.UserSessionData.GetCurrentSiteInfo();
                    if (siteInfo != null)
                    {
                        this._vesselId = siteInfo.SITID;
                    }
                }
            }
            // Created even when no id was found, in which case RefreshAsync will skip all its
            // work.
            HomePageDetail = new VesselHomePageViewModel(NavigationContext, this._vesselId);
        }
        public override void Cleanup()
        {
            // The field is cleared directly, so no change notification is raised during cleanup.
            if (_homePgaeDetail != null)
            {
                _homePgaeDetail.Cleanup();
                _homePgaeDetail = null;
            }

            base.Cleanup();
        }
    
        #endregion
    }
}
