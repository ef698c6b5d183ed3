/*
 * Holds the details section of a noon report: fixed ship clock and IDL day choices, lookups for
 * UTC offset, security level and route change reason, a Yes/No ice condition list, and the
 * attached NoonReportNavigationViewModel. The constructor sets the mode flags and builds the ice
 * list. BindLookupsAsync fills the remaining lists, loading the three service lookups concurrently
 * and counting each fetch in the busy indicator. SetChildOject then attaches the report and picks
 * default UTC, security and ice selections from those lists, so its defaults apply only when it
 * runs after the lookups have loaded. Cleanup empties and releases the lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonDetailsViewModel : BaseViewModel, INoonReportChild
    {
        private bool _showExpandAll;
        private bool _isNoonIncompleted;
        private List<Lookup> _securityList;
        private Lookup _selectedSecurity;
        private NoonReportNavigationViewModel _noonReportDetails;
        private List<decimal?> _shipClockList;
        private List<int> _crossedIDLDaysList;
        private bool _canEditView;
        private bool _isEOSPEvent;
        private List<Lookup> _uTCList;
        private List<Lookup> _routeChangedReasonList;
        private bool _isVisibleVesselInICeCondtion;
        private SpecialisedObservableCollection<Lookup> _vesselInIceConditionList;
        private bool _isDailyEventReport;
        private bool _isSeaPassageBasicTemplate;

        public bool ShowExpandAll
        {
            get { return _showExpandAll; }
            set { Set<bool>(() => ShowExpandAll, ref _showExpandAll, value); }
        }

        public bool IsNoonIncompleted
        {
            get { return _isNoonIncompleted; }
            set { Set<bool>(() => IsNoonIncompleted, ref _isNoonIncompleted, value); }
        }

        public List<Lookup> SecurityList
        {
            get { return _securityList; }
            set { Set<List<Lookup>>(() => SecurityList, ref _securityList, value); }
        }

        public Lookup SelectedSecurity
        {
            get { return _selectedSecurity; }
            set { Set<Lookup>(() => SelectedSecurity, ref _selectedSecurity, value); }
        }

        public NoonReportNavigationViewModel NoonReportDetails
        {
            get { return _noonReportDetails; }
            set { Set<NoonReportNavigationViewModel>(() => NoonReportDetails, ref _noonReportDetails, value); }
        }

        public List<decimal?> ShipClockList
        {
            get { return _shipClockList; }
            set { Set<List<decimal?>>(() => ShipClockList, ref _shipClockList, value); }
        }

        public List<int> CrossedIDLDaysList
        {
            get { return _crossedIDLDaysList; }
            set { Set<List<int>>(() => CrossedIDLDaysList, ref _crossedIDLDaysList, value); }
        }

        public bool CanEditView
        {
            get { return _canEditView; }
            set { Set<bool>(() => CanEditView, ref _canEditView, value); }
        }

        public bool IsEOSPEvent
        {
            get { return _isEOSPEvent; }
            set { Set<bool>(() => IsEOSPEvent, ref _isEOSPEvent, value); }
        }

        public List<Lookup> UTCList
        {
            get { return _uTCList; }
            set { Set<List<Lookup>>(() => UTCList, ref _uTCList, value); }
        }
        public List<Lookup> RouteChangedReasonList
        {
            get { return _routeChangedReasonList; }
            set { Set<List<Lookup>>(() => RouteChangedReasonList, ref _routeChangedReasonList, value); }
        }
        /// <summary>
        /// Mirrors the attached report's IsEventInIceCondition; only SetChildOject sets it.
        /// </summary>
        public bool IsVisibleVesselInICeCondtion
        {
            get { return _isVisibleVesselInICeCondtion; }
            set { Set<bool>(() => IsVisibleVesselInICeCondtion, ref _isVisibleVesselInICeCondtion, value); }
        }
        public SpecialisedObservableCollection<Lookup> VesselInIceConditionList
        {
            get { return _vesselInIceConditionList; }
            set { Set<SpecialisedObservableCollection<Lookup>>(() => VesselInIceConditionList, ref _vesselInIceConditionList, value); }
        }

        public bool IsDailyEventReport
        {
            get { return _isDailyEventReport; }
            set { Set<bool>(() => IsDailyEventReport, ref _isDailyEventReport, value); }
        }

        public bool IsSeaPassageBasicTemplate
        {
            get { return _isSeaPassageBasicTemplate; }
            set { Set<bool>(() => IsSeaPassageBasicTemplate, ref _isSeaPassageBasicTemplate, value); }
        }

        /// <summary>
        /// The ice condition list is built here, so it exists before SetChildOject preselects from
        /// it.
        /// </summary>
        public NoonDetailsViewModel(INavigationContext context, bool canEditView, bool isEOSPEvent, bool isNoonIncompleted, bool isDailyEventReport, bool isSeaPassageBasicTemplate, bool showExpandAll = true) : base(context)
        {
            CanEditView = canEditView;
            // CanEditView is assigned first because this line reads it. For example, isEOSPEvent
            // true with canEditView false gives IsEOSPEvent false.
            IsEOSPEvent = isEOSPEvent && CanEditView;
            IsNoonIncompleted = isNoonIncompleted;
            IsDailyEventReport = isDailyEventReport;
            IsSeaPassageBasicTemplate = isSeaPassageBasicTemplate;
            InitilizeVesselIceConditionLookup();
            ShowExpandAll = showExpandAll;
        }

        /// <summary>
        /// Parameterless constructor for the designer. It fills sample report values only when
        /// IsInDesignMode is true and builds none of the lookup lists.
        /// </summary>
        public NoonDetailsViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = false;
                IsEOSPEvent = true;
                 // Roughly one day; its TimeSpan string becomes the sample SteamTime.
                 var timeDiff = (DateTime.Now - DateTime.Now.AddDays(-1));
                NoonReportDetails = new NoonReportNavigationViewModel(NavigationContext)
                {
                    Date = DateTime.Now,
                    EtaDate = DateTime.Now,
                    SteamTime = timeDiff.ToString(),
                    DistGo = 9000,
                    ShipTime = 0
                };
            }
        }

        public async Task BindLookupsAsync(CancellationToken token)
        {
            // Nine half-hour steps from -2 to 2 inclusive.
            ShipClockList = new List<decimal?> { -2, -1.5M, -1, -0.5M, 0, 0.5M, 1, 1.5M, 2 };
            // Only minus one and plus one are offered.
            CrossedIDLDaysList = new List<int> { -1, 1 };
            // The three service fetches run concurrently. Each fetch swallows its own
            // cancellation, so a cancelled fetch leaves that list unchanged and does not fault the
            // whole wait, while any other exception still surfaces from WhenAll.
            await Task.WhenAll(GetUTCDropDown(token), GetSecurityLevel(token), GetRouteChangedReasonList(token));
        }

        /// <summary>
        /// AddIsBusy and RemoveIsBusy are paired through finally, so the busy count returns to its
        /// prior value whether the call succeeds, is cancelled or throws.
        /// </summary>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException) { } // do nothing 
            finally
            {
                RemoveIsBusy();
            }
        }

        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // A parameter that is not a NoonReportNavigationViewModel leaves this view model
            // unchanged.
            var navigationViewModel = parameter as NoonReportNavigationViewModel;
             if (navigationViewModel != null)
             {
                 NoonReportDetails = navigationViewModel;
                // Defaults are applied only when the UTC list has loaded and is non-empty.
                // Otherwise neither the UTC default nor the security default is set.
                if (NoonReportDetails != null && UTCList != null && UTCList.Any())
                {
                    // An existing TimeZoneClock wins when its string form exactly matches an
                    // Identifier in the list. Otherwise, daily event and basic template reports
                    // fall back to the "0.00" entry, which is set without marking the report
                    // dirty.
                    if (NoonReportDetails.TimeZoneClock.HasValue && UTCList.Any(x => x.Identifier.Equals(NoonReportDetails.TimeZoneClock.ToString())))
                    {
                        NoonReportDetails.SelectedStartUTC =
                            UTCList.FirstOrDefault(
                                x => x.Identifier.Equals(NoonReportDetails.TimeZoneClock.ToString()));
                    }
                    else if((IsDailyEventReport || IsSeaPassageBasicTemplate) && UTCList.Any(x => x.Identifier == "0.00"))
                    {
                        NoonReportDetails.UpdateSelectedStartUTCWithoutDirty(
                            UTCList.FirstOrDefault(x => x.Identifier == "0.00"));
                    }

                    // A blank SpaId is filled with the first security level, again without marking
                    // the report dirty. An existing SpaId is kept.
                    if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(NoonReportDetails.SpaId))
                    {
                        NoonReportDetails.UpdateSpaSecurityWithoutMarkDirty(SecurityList.FirstOrDefault().Identifier);
                    }
                }
                // When the event is in ice condition, the "Yes" entry is preselected by its
                // Description. Otherwise the current selection is left untouched.
                IsVisibleVesselInICeCondtion = navigationViewModel.IsEventInIceCondition;
                if (IsVisibleVesselInICeCondtion)
                {
                    VesselInIceConditionList.SelectedItem = VesselInIceConditionList.Where(x => x.Description == "Yes").FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Same busy and cancellation handling as GetSecurityLevel; a cancelled load keeps the
        /// previous UTCList.
        /// </summary>
        private async Task GetUTCDropDown(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                UTCList = await VMService.DataService.VesselServiceCoreAPI.GetUtcListForDropdown(token);
            }
            catch (OperationCanceledException) { } // do nothing 
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Requests only the RouteChangedReason attribute lookup, with the same busy and
        /// cancellation handling as the other fetches.
        /// </summary>
        private async Task GetRouteChangedReasonList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                RouteChangedReasonList = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode>
                {
                    PosAttributeLookupCode.RouteChangedReason
                }, token);
            }
            catch (OperationCanceledException) { } // do nothing 
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Two fixed entries, "No" with identifier 0 and "Yes" with identifier 1. SetChildOject
        /// finds "Yes" by its Description text, so renaming that entry stops the preselection.
        /// </summary>
        private void InitilizeVesselIceConditionLookup()
        {
            VesselInIceConditionList = new SpecialisedObservableCollection<Lookup>();
            VesselInIceConditionList.Add(new Lookup() { Description = "No", Identifier = "0" });
            VesselInIceConditionList.Add(new Lookup() { Description = "Yes", Identifier = "1"  });
        }

        /// <summary>
        /// The attached report is only dereferenced, not cleaned up here. The selected security is
        /// reset through its field, so unlike the lists cleared through their properties, no change
        /// notification is raised for it.
        /// </summary>
        public override void Cleanup()
        {
            if (NoonReportDetails != null)
            {
                 NoonReportDetails = null;
            }
            if (ShipClockList != null)
            {
                ShipClockList.Clear();
                ShipClockList = null;
            }
            if (UTCList != null)
            {
                 UTCList.Clear();
                 UTCList = null;
            }
            if (RouteChangedReasonList != null)
            {
                RouteChangedReasonList.Clear();
                RouteChangedReasonList = null;
            }

            if (VesselInIceConditionList != null)
            {
                VesselInIceConditionList.Cleanup();
                VesselInIceConditionList = null;
            }

            if (_selectedSecurity != null)
            {
                _selectedSecurity = null;
            }

             base.Cleanup();
        }
    }
}
