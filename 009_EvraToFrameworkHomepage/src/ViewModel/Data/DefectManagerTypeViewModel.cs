/*
 * Backs one row of defect count tiles: Open, Overdue, and due within 7, 30, 60 or 90 days. The
 * protected constructor sets the header and tile colour and creates an empty defect request.
 * Subclasses then add their filter to that request and call OnInitialised, which builds the six
 * tiles and points each tile's click at RaiseOnClick. When a tile is clicked, RaiseOnClick either
 * hands the tile to AdditionalStatsActionCommand or changes the shared request to fit the tile
 * type and navigates to the defect manager for SelectedVessel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// Subclasses use the protected constructor, change _defectRequest, then call OnInitialised
    /// themselves. The public constructor is the unfiltered "Total" variant.
    /// </summary>
    public class DefectManagerTypeViewModel : BaseViewModel
    {
        /// <summary>
        /// To hold the  defect basket count for open
        /// </summary>
        private DefectLandingPageDetails _open;

        /// <summary>
        /// To hold the  defect basket count for overdue
        /// </summary>
        private DefectLandingPageDetails _overdue;

        /// <summary>
        /// To hold the  defect basket count for DueInThirtyDays
        /// </summary>
        private DefectLandingPageDetails _dueInThirtyDays;

        /// <summary>
        /// To hold the  defect basket count for DueInSevenDays
        /// </summary>
        private DefectLandingPageDetails _dueInSevenDays;

        /// <summary>
        /// To hold the  defect basket count for DueInSixtyDays
        /// </summary>
        private DefectLandingPageDetails _dueInSixtyDays;

        /// <summary>
        /// To hold the  defect basket count for DueInNinetyDays
        /// </summary>
        private DefectLandingPageDetails _dueInNinetyDays;

        /// <summary>
        /// To hold the title for the landing page
        /// </summary>
        private string _defectCountType;

        /// <summary>
        /// To store the defect request
        /// </summary>
        protected DefectWorkBasketResquest _defectRequest;

        /// <summary>
        /// To hold the title  for the landing page
        /// </summary>
        public string DefectCountType { get { return _defectCountType; } set { Set(() => DefectCountType, ref _defectCountType, value); } }

        /// <summary>
        /// To hold open data
        /// </summary>
        public DefectLandingPageDetails Open { get { return _open; } set { Set(() => Open, ref _open, value); } }

        /// <summary>
        /// To hold overdue data
        /// </summary>
        public DefectLandingPageDetails Overdue { get { return _overdue; } set { Set(() => Overdue, ref _overdue, value); } }

        /// <summary>
        /// To hold DueInThirtyDays data
        /// </summary>
        public DefectLandingPageDetails DueInThirtyDays { get { return _dueInThirtyDays; } set { Set(() => DueInThirtyDays, ref _dueInThirtyDays, value); } }

        /// <summary>
        /// To hold DueInSevenDays data
        /// </summary>
        public DefectLandingPageDetails DueInSevenDays { get { return _dueInSevenDays; } set { Set(() => DueInSevenDays, ref _dueInSevenDays, value); } }

        /// <summary>
        /// To hold DueInSixtyDays data
        /// </summary>
        public DefectLandingPageDetails DueInSixtyDays { get { return _dueInSixtyDays; } set { Set(() => DueInSixtyDays, ref _dueInSixtyDays, value); } }

        /// <summary>
        /// To hold DueInNinetyDays data
        /// </summary>
        public DefectLandingPageDetails DueInNinetyDays { get { return _dueInNinetyDays; } set { Set(() => DueInNinetyDays, ref _dueInNinetyDays, value); } }

        /// <summary>
        /// To hold the instance of UserMenuItem
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// To hold the instance of User DataAccessibleVessels
        /// </summary>
        public UserMenuItem SelectedVessel { get { return _selectedVessel; } set { Set(() => SelectedVessel, ref _selectedVessel, value); } }

        /// <summary>
        /// To store the defect color
        /// </summary>
        private Color _foregroundColor;

        /// <summary>
        /// To initialize DefectManagerTypeViewModel with navigation context
        /// </summary>
        protected DefectManagerTypeViewModel(INavigationContext context, string header, string hexColorCode) : base(context)
        {
            // hexColorCode must be a string that the WPF ColorConverter accepts, such as
            // "#FF2499CE" in #AARRGGBB form. It is parsed before the tiles are built because
            // CreateDefectLandingPageDetails reads _foregroundColor.
            _foregroundColor = (Color)System.Windows.Media.ColorConverter.ConvertFromString(hexColorCode);
            DefectCountType = header;
            // Guarantees that _defectRequest exists before a derived constructor body runs, so the
            // subclasses' null checks pass and their filters are applied.
            InitialiseDefectRequest();
        }

        /// <summary>
        /// To initialize DefectManagerTypeViewModel with default header and color
        /// </summary>
        public DefectManagerTypeViewModel(INavigationContext context, int dueCount, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount)
                        : this(context, "Total", "#FF2499CE")
        {
            // _defectRequest was already created by the chained constructor, so this call finds it
            // non-null and does nothing.
            InitialiseDefectRequest();
            OnInitialised(dueCount, overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, _defectRequest, "Total");
        }

        /// <summary>
        ///To initialize DefectManagerTypeViewModel and to notify the properties
        /// </summary>
        protected void OnInitialised(int openCount, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount, DefectWorkBasketResquest request, string description)
        {
            // All six tiles receive the same request object rather than copies, so a filter change
            // on _defectRequest, including the ones RaiseOnClick makes, shows through every tile's
            // Request.
            Open = CreateDefectLandingPageDetails(openCount, DefectManagerType.Open, request, description);
            Overdue = CreateDefectLandingPageDetails(overDueCount, DefectManagerType.Overdue, request, description);
            DueInSevenDays = CreateDefectLandingPageDetails(dueInSevenDaysCount, DefectManagerType.DueInSevenDays, request, description);
            DueInThirtyDays = CreateDefectLandingPageDetails(dueInThirtyDaysCount, DefectManagerType.DueInThirtyDays, request, description);
            DueInSixtyDays = CreateDefectLandingPageDetails(dueInSixtyDaysCount, DefectManagerType.DueInSixtyDays, request, description);
            DueInNinetyDays = CreateDefectLandingPageDetails(dueInNinetyDaysCount, DefectManagerType.DueInNinetyDays, request, description);
        }

        /// <summary>
        /// Creates the request only once. Calling it again keeps the existing request and any
        /// filters already set on it.
        /// </summary>
        private void InitialiseDefectRequest()
        {
            if (_defectRequest == null)
            {
                _defectRequest = new DefectWorkBasketResquest();
            }
        }

        private DefectLandingPageDetails CreateDefectLandingPageDetails(int count, DefectManagerType type, DefectWorkBasketResquest request, string description)
        {
            // Every tile shares this view model's colour and description. CommandData routes
            // clicks back to RaiseOnClick, and Type tells RaiseOnClick which date window to apply.
            return new DefectLandingPageDetails(_foregroundColor) { ValueData = Convert.ToInt32(count), CommandData = RaiseOnClick, Type = type, Description = description, Request = request };
        }
        /// <summary>
        /// To Navigate the defect basket
        /// </summary>
        private void NavigateDefectManagerByCount()
        {
            if (_defectRequest != null)
            {
                // The vessel is read at click time, so it uses the SelectedVessel set after
                // construction. With no vessel selected, VesselId is cleared to null.
                _defectRequest.VesselId = SelectedVessel != null ? SelectedVessel.Identifier : null;
                VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(SelectedVessel, _defectRequest, null, true, false, false);
            }
        }
        /// <summary>
        /// Handles the tile click by invoking the additional action or navigating to the defect basket
        /// </summary>
        private void RaiseOnClick(LandingPageDetails details)
        {
            // When a handler is attached, the click is passed on and the request is not changed
            // and no navigation happens.
            if (AdditionalStatsActionCommand != null)
            {
                AdditionalStatsActionCommand(details);
            }
            else
            {
                // Status is replaced by a new list on each click, so statuses from earlier clicks
                // do not build up.
                _defectRequest.Status = new List<string>();
                // These five status keys (Open, ApprovedCoC, BackToOffice, Deferred and Draft) go
                // into Status for every tile type.
                var list = new List<string>() { DefectWorkOrderStatus.Open.GetKeyValue(), DefectWorkOrderStatus.ApprovedCoC.GetKeyValue(), DefectWorkOrderStatus.BackToOffice.GetKeyValue(), DefectWorkOrderStatus.Deferred.GetKeyValue(), DefectWorkOrderStatus.Draft.GetKeyValue() };
                // The request is reused across clicks, so the dates are cleared first. An Open or
                // Overdue click made after a due-window click therefore carries no date range.
                _defectRequest.FromDate = null;
                _defectRequest.ToDate = null;
                if (details.Type.Equals(DefectManagerType.Open))
                {
                    _defectRequest.IsOverdue = false;
                    _defectRequest.IsDue = false;
                    // Open and Overdue differ only in IsOverdue. Both set IsShowAllDefect and send
                    // no date range.
                    _defectRequest.IsShowAllDefect = true;
                }
                else if (details.Type.Equals(DefectManagerType.Overdue))
                {
                    _defectRequest.IsOverdue = true;
                    _defectRequest.IsDue = false;
                    _defectRequest.IsShowAllDefect = true;
                }
                else
                {
                    if (details.Type.Equals(DefectManagerType.DueInSevenDays))
                    {
                        _defectRequest.IsOverdue = false;
                        _defectRequest.IsDue = true;
                        _defectRequest.IsShowAllDefect = false;
                        _defectRequest.FromDate = DateTime.Today.Date;
                        // For example, a click on 10 March gives FromDate 10 March and ToDate 17
                        // March. The 30, 60 and 90 day branches below follow the same pattern with
                        // their own spans.
                        _defectRequest.ToDate = DateTime.Today.Date.AddDays(7).Date;
                    }
                    else if (details.Type.Equals(DefectManagerType.DueInThirtyDays))
                    {
                        _defectRequest.IsOverdue = false;
                        _defectRequest.IsDue = true;
                        _defectRequest.IsShowAllDefect = false;
                        _defectRequest.FromDate = DateTime.Today.Date;
                        _defectRequest.ToDate = DateTime.Today.Date.AddDays(30).Date;
                    }
                    else if (details.Type.Equals(DefectManagerType.DueInSixtyDays))
                    {
                        _defectRequest.IsOverdue = false;
                        _defectRequest.IsDue = true;
                        _defectRequest.IsShowAllDefect = false;
                        _defectRequest.FromDate = DateTime.Today.Date;
                        _defectRequest.ToDate = DateTime.Today.Date.AddDays(60).Date;
                    }
                    else if (details.Type.Equals(DefectManagerType.DueInNinetyDays))
                    {
                        _defectRequest.IsOverdue = false;
                        _defectRequest.IsDue = true;
                        _defectRequest.IsShowAllDefect = false;
                        _defectRequest.FromDate = DateTime.Today.Date;
                        _defectRequest.ToDate = DateTime.Today.Date.AddDays(90).Date;
                    }


                }
                // The statuses are added after the type-specific flags, and the filled request is
                // then read by NavigateDefectManagerByCount.
                _defectRequest.Status.AddRange(list);
                NavigateDefectManagerByCount();
            }
        }
        /// <summary>
        /// Overriden base method
        /// Performing cleanup activities for this viewModel
        /// </summary>
        public override void Cleanup()
        {
            // Each tile is cleaned up before its reference is dropped, and base.Cleanup runs last.
            // _defectRequest is only dereferenced here, so a click that arrives after Cleanup
            // would find no request.
            if (_open != null)
            {
                _open.Cleanup();
                _open = null;
            }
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
            if (_defectRequest != null)
            {
                _defectRequest = null;
            }
            if (_selectedVessel != null)
            {
                _selectedVessel = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// A public field, not a notifying property. Assigning it switches every tile click from
        /// built-in navigation to this callback, which receives the clicked tile's details.
        /// </summary>
        public Action<LandingPageDetails> AdditionalStatsActionCommand;
    }
}
