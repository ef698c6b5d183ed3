/*
 * Hosts a VesselHomePageViewModel for one vessel and works out which vessel to show from the
 * parameter passed to RefreshAsync. A string parameter is first decoded as stored page source
 * parameters into a header detail. If that yields nothing, the string is taken as a raw vessel id
 * and the header is fetched through GetVesselHeaderDetail. Once a vessel id is known, a new home
 * page view model is built. When header details are available they are attached, and the page URL
 * is recorded through SetUrlDetail. Cleanup tears down the hosted home page view model.
 */
#pragma warning disable 1591

namespace EvraTo.Framework.Homepage.ViewModel.Vessel
{
    using System;
    using System.Threading.Tasks;

    using Microsoft.Practices.Unity;

    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.ViewModel;

    using EvraTo.Framework.Common.Module.ViewModel.Marine;

    using EvraTo.DataServices.Shared;

    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Model.Common;


    public class VesselOverviewViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set either by decoding the navigation parameter or by fetching from the service. It is
        /// read when building the home page, its header and its URL.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private VesselHomePageViewModel _vesselOverview;

        /// <summary>
        /// Gets or sets the vessel overview.
        /// </summary>
        public VesselHomePageViewModel VesselOverview
        {
            get { return this._vesselOverview; }

            set { Set(() => this.VesselOverview, ref this._vesselOverview, value); }
        }

        public VesselOverviewViewModel()
            : base("Vessel Overview", "Vessel Overview", new ResourceIcon("VesselGeometry"))
        {
            // Only the designer gets a placeholder. At run time VesselOverview stays null until
            // RefreshAsync finds a vessel id.
            if (IsInDesignMode)
            {
                this.VesselOverview = new VesselHomePageViewModel();
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // A string that does not decode to a header detail leaves this field null, which
                // sends control to the raw-id branch below.
                if (parameter is String)
                {
                    this._vesselHeaderDetail = ContextDataHelper.GetAllSourceParameters(new VesselHeaderDetailViewModel(this.NavigationContext, string.Empty), parameter as string) as VesselHeaderDetailViewModel;
                }

                String vesselId = string.Empty;

                // A non-string parameter reuses any header detail kept from an earlier refresh.
                // With none kept, vesselId becomes null and nothing is built.
                if (this._vesselHeaderDetail != null)
                {
                    vesselId = this._vesselHeaderDetail.VesselId;
                }
                else
                {
                    vesselId = parameter as String;
                    await this.GetVesselHeaderDetail(vesselId);
                }
                if (!String.IsNullOrWhiteSpace(vesselId))
                {
                    // Each refresh builds a new home page view model. The vessel name is passed
                    // only when header details with a VesselDetail were loaded.
                    this.VesselOverview = new VesselHomePageViewModel(
                                                   this.NavigationContext,
                                                   vesselId,
                                                   this._vesselHeaderDetail != null && this._vesselHeaderDetail.VesselDetail != null ? this._vesselHeaderDetail.VesselDetail.Name : null);

                    if (this._vesselHeaderDetail != null && this._vesselHeaderDetail.VesselDetail != null && this._vesselHeaderDetail.VesselDetail != null)
                    {
                        this.VesselOverview.VesselHeaderDetail = new Common.Module.ViewModelBase.VesselPreviewViewModel(this._vesselHeaderDetail.VesselDetail, this.NavigationContext);

                        // The URL is recorded only when header details exist, because both the
                        // source tags and the navigation parameter are built from them.
                        this.SetUrlDetail(vesselId);
                    }
                }
            }
        }

        private void SetUrlDetail(string vesselId)
        {
            var sourceParameters = new PageSourceParameters
            {
                PageTags = ContextDataHelper.GenerateSourceTags(this._vesselHeaderDetail),
                NavigationDetails = new PageSourceNavigationDetails
                {
                    ModuleName = SourceModules.Home,
                    ViewName = SourceViews.VesselOverviewView,
                    Param = this._vesselHeaderDetail
                }
            };
            this.SetURL(sourceParameters);
        }

        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                // An existing header instance is reused. Only its VesselId is changed before
                // RefreshDetail reloads it.
                if (this._vesselHeaderDetail == null)
                {
                    this._vesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, this.ID);
                }

                this._vesselHeaderDetail.VesselId = vesselId;
                this.AddIsBusy();
                await this._vesselHeaderDetail.RefreshDetail();
                this.RemoveIsBusy();
            }
        }
        public override void Cleanup()
        {
            // Cleaning up the hosted home page also releases its child view models and commands
            // through its own Cleanup.
            if (this._vesselOverview != null)
            {
                this._vesselOverview.Cleanup();
                this._vesselOverview = null;
            }

            base.Cleanup();
        }
    }
}
