/*
 * Holds the editable header details of a sea passage noon report, along with the dropdown lists it
 * needs. The lists are UTC offsets, security levels, route-change reasons, ship clock steps and
 * International Date Line (IDL) day offsets. BindLookupsAsync fills these lists, fetching the
 * three server-backed ones at the same time. SetChildOject then attaches the report and uses the
 * loaded lists to preselect values. It should therefore run after the lookups have finished, or no
 * defaults are applied. Cleanup empties the lists and drops the report reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    public class SeaPassageNoonReportDetailsViewModel : BaseViewModel, INoonReportChild
    {
        #region Dropdowns        
        private bool _isNoonIncompleted;
        public bool IsNoonIncompleted { get { return _isNoonIncompleted; } set { Set(() => IsNoonIncompleted, ref _isNoonIncompleted, value); } }
        private List<Lookup> _securityList;
        public List<Lookup> SecurityList { get { return _securityList; } set { Set(() => SecurityList, ref _securityList, value); } }
        private NoonReportNavigationViewModel _noonReportDetails;
        public NoonReportNavigationViewModel NoonReportDetails { get { return _noonReportDetails; } set { Set(() => NoonReportDetails, ref _noonReportDetails, value); } }
        private List<decimal?> _shipClockList;
        public List<decimal?> ShipClockList { get { return _shipClockList; } set { Set(() => ShipClockList, ref _shipClockList, value); } }
        private List<int> _crossedIDLDaysList;
        public List<int> CrossedIDLDaysList { get { return _crossedIDLDaysList; } set { Set(() => CrossedIDLDaysList, ref _crossedIDLDaysList, value); } }
        private bool _canEditView;
        public bool CanEditView { get { return _canEditView; } set { Set(() => CanEditView, ref _canEditView, value); } }
        private bool _isEOSPEvent;
        public bool IsEOSPEvent { get { return _isEOSPEvent; } set { Set(() => IsEOSPEvent, ref _isEOSPEvent, value); } }
        #endregion

        private List<Lookup> _uTCList;
        public List<Lookup> UTCList { get { return _uTCList; } set { Set(() => UTCList, ref _uTCList, value); } }
        private List<Lookup> _routeChangedReasonList;
        public List<Lookup> RouteChangedReasonList { get { return _routeChangedReasonList; } set { Set(() => RouteChangedReasonList, ref _routeChangedReasonList, value); } }
        public SeaPassageNoonReportDetailsViewModel(INavigationContext context, bool canEditView, bool isEOSPEvent, bool isNoonIncompleted) : base(context)
        {
            CanEditView = canEditView;
            // An EOSP event is only flagged when the view can also be edited. For example,
            // isEOSPEvent true with canEditView false gives false.
            IsEOSPEvent = isEOSPEvent && CanEditView;
            IsNoonIncompleted = isNoonIncompleted;
        }
        /// <summary>
        /// Design-time constructor that fills sample report data for the designer. SteamTime is the
        /// text of a one-day TimeSpan.
        /// </summary>
        public SeaPassageNoonReportDetailsViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                CanEditView = false;
                IsEOSPEvent = true;
                TimeSpan si = DateTime.Now - DateTime.Now.AddDays(-1);
                NoonReportDetails = new NoonReportNavigationViewModel(NavigationContext)
                {
                    Date = DateTime.Now,
                    EtaDate = DateTime.Now,
                    SteamTime = si.ToString(),
                    DistGo = 9000,
                    ShipTime = 0,
                };
            }
        }
        #region Common Methods
        /// <summary>
        /// ShipClockList offers half-hour steps from -2 to +2. The three fetches run at the same
        /// time. Each fetch swallows its own cancellation, so the awaited WhenAll does not throw
        /// when the token is cancelled, but other errors still reach the caller.
        /// </summary>
        public async Task BindLookupsAsync(System.Threading.CancellationToken token)
        {
            ShipClockList = new List<decimal?>() { -2, -1.5M, -1, -0.5M, 0, 0.5M, 1, 1.5M, 2 };
            CrossedIDLDaysList = new List<int>() { -1, +1 };
            await Task.WhenAll(GetUTCDropDown(token), GetSecurityLevel(token), GetRouteChangedReasonList(token));
        }

        /// <summary>
        /// The busy counter is raised and then lowered in finally, so it stays balanced on success,
        /// on cancellation and on error. On cancellation SecurityList keeps its earlier value.
        /// </summary>
        private async Task GetSecurityLevel(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                SecurityList = await VMService.DataService.VesselServiceCoreAPI.GetSecurityLevelForDropdown(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// A parameter that is not a NoonReportNavigationViewModel is ignored and the current
        /// report is kept. The security default is nested inside the UTCList check, so an empty UTC
        /// list also skips it.
        /// </summary>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            NoonReportNavigationViewModel viewModel = parameter as NoonReportNavigationViewModel;
            if (viewModel != null)
            {
                NoonReportDetails = viewModel;
                if (NoonReportDetails != null && UTCList != null && UTCList.Any())
                {
                    // Matching is by exact string equality between the Identifier and the text
                    // form of TimeZoneClock, so the two must format the same way.
                    if (NoonReportDetails.TimeZoneClock.HasValue && UTCList.Any(x => x.Identifier.Equals(NoonReportDetails.TimeZoneClock.ToString())))
                    {
                        NoonReportDetails.SelectedStartUTC = UTCList.FirstOrDefault(x => x.Identifier.Equals(NoonReportDetails.TimeZoneClock.ToString()));
                    }
                    if (SecurityList != null && SecurityList.Any() && string.IsNullOrWhiteSpace(NoonReportDetails.SpaId))
                    {
                        // A report with no SpaId gets the first security level. It is applied
                        // without marking the report dirty, so loading alone does not count as a
                        // user edit.
                        NoonReportDetails.UpdateSpaSecurityWithoutMarkDirty(SecurityList.FirstOrDefault().Identifier);
                    }
                }
            }
        }

        private async Task GetUTCDropDown(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // On cancellation UTCList keeps its old value. If it is empty when SetChildOject
                // runs, no UTC or security default is set.
                UTCList = await VMService.DataService.VesselServiceCoreAPI.GetUtcListForDropdown(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task GetRouteChangedReasonList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Asks only for the changed passage route plan reason codes.
                RouteChangedReasonList = await VMService.DataService.VesselServiceCoreAPI.GetPosAttributeLookup(new List<PosAttributeLookupCode> { PosAttributeLookupCode.ChangedPassageRoutePlanReasonId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Only the report's own dirty flag is cleared; the lookup lists carry no dirty state.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (NoonReportDetails != null)
            {
                NoonReportDetails.ClearIsDirty();
            }
        }
        public override void Cleanup()
        {
            // The report is only released here, not cleaned up.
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
            base.Cleanup();
        }
        #endregion
    }
}
