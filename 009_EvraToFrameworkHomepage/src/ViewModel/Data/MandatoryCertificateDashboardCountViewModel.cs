/*
 * Shows five certificate counts, overdue plus four due-date windows, as clickable
 * DefectLandingPageDetails that share one colour and one CertificatesStartParameter. Construction
 * parses the colour and creates the parameter, then OnInitialised builds the five details, each
 * pointing at RaiseOnClick and at that same parameter object. A click either goes to
 * AdditionalStatsActionCommand, when one is set, or rewrites the shared parameter's filter for the
 * clicked window and opens the vessel certificates page with it. Derived classes call the
 * protected constructor, adjust the filter and call OnInitialised themselves, as the public
 * constructor does for the mandatory case.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class MandatoryCertificateDashboardCountViewModel : BaseViewModel
    {
        #region Protected Attributes  
        /// <summary>
        /// Parsed once in the constructor and given to every detail made by
        /// CreateCertificateLandingPageDetails, so it must be set before OnInitialised runs.
        /// </summary>
        private Color _foregroundColor;
        /// <summary>
        /// Search model
        /// </summary>
        protected CertificatesStartParameter _parameter;

        /// <summary>
        /// Count type. 
        /// Eg.Mandatory
        /// </summary>
        private String _certificateCountType;

        /// <summary>
        /// Over due certificate count landing page details
        /// </summary>
        private DefectLandingPageDetails _overdue;

        /// <summary>
        /// Count landing page details due within 7 days count
        /// </summary>
        private DefectLandingPageDetails _dueInSevenDays;

        /// <summary>
        /// Count landing page details due within 7 and 30 days count
        /// </summary>
        private DefectLandingPageDetails _dueInThirtyDays;

        /// <summary>
        /// Count landing page details due within 30  and 60 days count
        /// </summary>
        private DefectLandingPageDetails _dueInSixtyDays;

        /// <summary>
        /// Count landing page details due  between  60 and 90 days count
        /// </summary>
        private DefectLandingPageDetails _dueInNinetyDays;

        /// <summary>
        /// Selected Vessel
        /// </summary>
        private UserMenuItem _selectedVessel;
        /// <summary>
        /// additional address of fleet dashboard on count actions.
        /// </summary>
        public Action<LandingPageDetails> AdditionalStatsActionCommand;
        #endregion

        #region Public properties  
        /// <summary>
        /// Holds the header passed to the protected constructor, such as "Mandatory"; the
        /// description on each detail is passed separately to OnInitialised.
        /// </summary>
        public string CertificateCountType
        {
            get => _certificateCountType;
            set => Set(() => CertificateCountType, ref _certificateCountType, value);
        }

        /// <summary>
        /// Each of the five detail properties is replaced through Set, which raises change
        /// notification; Cleanup clears the backing fields directly and raises none.
        /// </summary>
        public DefectLandingPageDetails Overdue
        {
            get => _overdue;
            set => Set(() => Overdue, ref _overdue, value);
        }

        public DefectLandingPageDetails DueInSevenDays
        {
            get => _dueInSevenDays;
            set => Set(() => DueInSevenDays, ref _dueInSevenDays, value);
        }

        public DefectLandingPageDetails DueInThirtyDays
        {
            get => _dueInThirtyDays;
            set => Set(() => DueInThirtyDays, ref _dueInThirtyDays, value);
        }

        public DefectLandingPageDetails DueInSixtyDays
        {
            get => _dueInSixtyDays;
            set => Set(() => DueInSixtyDays, ref _dueInSixtyDays, value);
        }

        public DefectLandingPageDetails DueInNinetyDays
        {
            get => _dueInNinetyDays;
            set => Set(() => DueInNinetyDays, ref _dueInNinetyDays, value);
        }

        /// <summary>
        /// Read only when a count is clicked with no AdditionalStatsActionCommand; if set, it is
        /// written into both the parameter's Filter and its CertificateFilter and the parameter is
        /// marked as coming from the vessel dashboard.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }
        #endregion  

        #region Constructor  
        /// <summary>
        /// Initializes constructor with Foregroundcolor and Header
        /// </summary>
        /// <param name="context"></param>
        /// <param name="header">Count header</param>
        /// <param name="hexColorCode">Foreground color code</param>
        protected MandatoryCertificateDashboardCountViewModel(INavigationContext context, string header, string hexColorCode) : base(context)
        {
            // The cast expects a colour string ColorConverter can parse, such as the "#FF2499CE"
            // the constructors here pass; a string it cannot read makes construction throw.
            _foregroundColor = (Color)ColorConverter.ConvertFromString(hexColorCode);
            CertificateCountType = header;
            // Creates the shared parameter before any derived constructor body runs, so those
            // bodies can rely on _parameter and its CertificateFilter existing.
            InitialiseCertificateParameter();
        }
        /// <summary>
        /// Initializes constructor with dashboard certificate count details like 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="overDueCount">Overdue certificate count</param>
        /// <param name="dueInSevenDaysCount">Due within seven days certificate count</param>
        /// <param name="dueInThirtyDaysCount">Due within seven and thirty days certificate count</param>
        /// <param name="dueInSixtyDaysCount">Due within 30 and 60 days certificate count</param>
        /// <param name="dueInNinetyDaysCount">Due between 60 and 90 days certificate count</param>
        public MandatoryCertificateDashboardCountViewModel(INavigationContext context, int overDueCount,
                                                           int dueInSevenDaysCount, int dueInThirtyDaysCount,
                                                           int dueInSixtyDaysCount, int dueInNinetyDaysCount) :
            this(context, "Mandatory", "#FF2499CE")
        {
            // _parameter already exists from the chained constructor, so this call returns without
            // change.
            InitialiseCertificateParameter();

            if (_parameter != null)
            {
                // Only this public constructor marks the filter mandatory and starts it on the
                // overdue range; derived classes chain to the protected constructor and do not get
                // these settings.
                _parameter.CertificateFilter.IsMandatory = true;
                _parameter.CertificateFilter.RangeType = CertificateRangeType.Overdue;
            }

            OnInitialised(overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, _parameter, "Mandatory");
        }

        /// <summary>
        /// Builds the five details in a fixed order, all given the same request and description; a
        /// derived class calls it after shaping the filter, and a second call replaces all five
        /// details.
        /// </summary>
        protected void OnInitialised(int overDueCount,
                                     int dueInSevenDaysCount,
                                     int dueInThirtyDaysCount,
                                     int dueInSixtyDaysCount,
                                     int dueInNinetyDaysCount,
                                     CertificatesStartParameter request, string description)
        {
            Overdue = CreateCertificateLandingPageDetails(overDueCount, CertificateDashboardType.Overdue, request, description);
            DueInSevenDays = CreateCertificateLandingPageDetails(dueInSevenDaysCount, CertificateDashboardType.DueInSevenDays, request, description);
            DueInThirtyDays = CreateCertificateLandingPageDetails(dueInThirtyDaysCount, CertificateDashboardType.DueInThirtyDays, request, description);
            DueInSixtyDays = CreateCertificateLandingPageDetails(dueInSixtyDaysCount, CertificateDashboardType.DueInSixtyDays, request, description);
            DueInNinetyDays = CreateCertificateLandingPageDetails(dueInNinetyDaysCount, CertificateDashboardType.DueInNinetyDays, request, description);
        }

        /// <summary>
        /// Initializes certificate search parameter
        /// </summary>
        private void InitialiseCertificateParameter()
        {
            // A parameter is created only once per instance, with a new CertificatePreviewFilter
            // if the fresh parameter has none, so repeated calls are harmless.
            if (_parameter == null)
            {
                _parameter = new CertificatesStartParameter();
                if (_parameter.CertificateFilter == null)
                {
                    _parameter.CertificateFilter = new CertificatePreviewFilter();
                }
            }
        }

        #endregion  

        #region Private Methods  
        /// <summary>
        /// Initializes certificate landing page informations
        /// </summary>
        private DefectLandingPageDetails CreateCertificateLandingPageDetails(int count, CertificateDashboardType type, CertificatesStartParameter request, String description)
        {
            // Convert.ToInt32 on an int returns it unchanged. Request is the shared parameter
            // object itself, so the filter changes RaiseOnClick makes are visible through every
            // detail's Request.
            return new DefectLandingPageDetails(_foregroundColor)
            {
                ValueData = Convert.ToInt32(count),
                CommandData = RaiseOnClick,
                Type = type,
                Request = request,
                Description = description
            };
        }

        /// <summary>
        /// Navigate to vessel certificates page by its count.
        /// </summary>
        private void NavigateCertificateManagerByCount()
        {
            // Does nothing once Cleanup has cleared _parameter.
            if (_parameter != null)
                VMService.ModuleNavigationService.Certificates.NavigateVesselCertificates(_parameter);
        }

        /// <summary>
        /// Raised when user clicks on count
        /// </summary>
        /// <param name="details">Landing page details</param>
        private void RaiseOnClick(LandingPageDetails details)
        {
            // When a handler is attached, the click is handed over whole: the parameter is not
            // touched and no navigation happens here.
            if (AdditionalStatsActionCommand != null)
            {
                AdditionalStatsActionCommand(details);
            }
            else
            {
                if (_selectedVessel != null)
                {
                    _parameter.Filter.UserMenuItem = _selectedVessel;
                    _parameter.IsFromVesselDashboard = true;
                    _parameter.CertificateFilter.MenuItem = _selectedVessel;
                }
                // These flags are reset on every click, so the navigation asks for active,
                // non-deleted record certificates whatever an earlier click left.
                _parameter.CertificateFilter.IsCertificatesChanged = false;
                _parameter.CertificateFilter.IsCertificateActive = true;
                _parameter.CertificateFilter.IsDeleted = false;

                _parameter.CertificateFilter.CertificateType = CertificateType.Record;
                // Each window starts today and ends a number of days ahead, so the windows overlap
                // rather than form bands: with today as day 0, DueInSevenDays covers days 0 to 7
                // and DueInThirtyDays days 0 to 30. The Overdue branch sets no dates, so FromDate
                // and ToDate keep any values an earlier click on this instance wrote; a type
                // matching no branch leaves the range fields as they were and still navigates.
                if (details.Type.Equals(CertificateDashboardType.Overdue))
                {
                    _parameter.CertificateRangeTypes = CertificateRangeType.Overdue;
                    _parameter.CertificateFilter.RangeType = CertificateRangeType.Overdue;
                }
                else if (details.Type.Equals(CertificateDashboardType.DueInSevenDays))
                {
                    _parameter.CertificateRangeTypes = CertificateRangeType.DueWithin;
                    _parameter.CertificateFilter.RangeType = CertificateRangeType.DueWithin;
                    _parameter.CertificateFilter.FromDate = DateTime.Today.Date;
                    _parameter.CertificateFilter.ToDate = DateTime.Today.Date.AddDays(7);
                }
                else if (details.Type.Equals(CertificateDashboardType.DueInThirtyDays))
                {
                    _parameter.CertificateRangeTypes = CertificateRangeType.DueWithin;
                    _parameter.CertificateFilter.RangeType = CertificateRangeType.DueWithin;
                    _parameter.CertificateFilter.FromDate = DateTime.Today.Date;
                    _parameter.CertificateFilter.ToDate = DateTime.Today.Date.AddDays(30);
                }
                else if (details.Type.Equals(CertificateDashboardType.DueInSixtyDays))
                {
                    _parameter.CertificateRangeTypes = CertificateRangeType.DueWithin;
                    _parameter.CertificateFilter.RangeType = CertificateRangeType.DueWithin;
                    _parameter.CertificateFilter.FromDate = DateTime.Today.Date;
                    _parameter.CertificateFilter.ToDate = DateTime.Today.Date.AddDays(60);
                }
                else if (details.Type.Equals(CertificateDashboardType.DueInNinetyDays))
                {
                    _parameter.CertificateRangeTypes = CertificateRangeType.DueWithin;
                    _parameter.CertificateFilter.RangeType = CertificateRangeType.DueWithin;
                    _parameter.CertificateFilter.FromDate = DateTime.Today.Date;
                    _parameter.CertificateFilter.ToDate = DateTime.Today.Date.AddDays(90);
                }
                NavigateCertificateManagerByCount();
            }
        }
        #endregion  
        #region Public Methods  
        /// <summary>
        /// Releases the count details, the search parameter and the selected vessel.
        /// </summary>
        public override void Cleanup()
        {
            // Each detail is cleaned up and its field cleared directly, bypassing the property
            // setters, so no change notification is raised for these properties.
            if (_overdue != null)
            {
                _overdue.Cleanup();
                _overdue = null;
            }
            if (_dueInSevenDays != null)
            {
                _dueInSevenDays.Cleanup();
                _dueInSevenDays = null;
            }
            if (_dueInThirtyDays != null)
            {
                _dueInThirtyDays.Cleanup();
                _dueInThirtyDays = null;
            }
            if (_dueInSixtyDays != null)
            {
                _dueInSixtyDays.Cleanup();
                _dueInSixtyDays = null;
            }
            if (_dueInNinetyDays != null)
            {
                _dueInNinetyDays.Cleanup();
                _dueInNinetyDays = null;
            }
            if (_parameter != null)
            {
                _parameter = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }
            //Calling base class cleanup
            base.Cleanup();
        }
        #endregion
    }
}
