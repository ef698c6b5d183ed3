/*
 * Holds one category's group of five due-date statistic tiles on the dashboard and turns a click
 * on a tile into navigation to the drills and campaigns browse page. The constructors parse the
 * tile color, set the header and create a single navigation parameter. OnInitialised then builds
 * the overdue, 7, 30, 60 and 90 day tiles, each wired to RaiseOnClick. A click either goes to the
 * supplied external action, or fills the shared parameter with dates, statuses and due flags and
 * navigates with the selected vessel. Subclasses reuse this by calling the protected constructor
 * and OnInitialised with their own category.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using VesselPreview = EvraTo.Framework.Common.Model.Marine.VesselDashboard.VesselPreview;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    public class DrillStatisticsViewModel : BaseViewModel
    {
        /// <summary>
        /// Set through either constructor; null means the tiles use the built-in navigation in
        /// RaiseOnClick.
        /// </summary>
        public Action<LandingPageDetails> AdditionalStatsActionCommand;
        private Color _foregroundColor;
        /// <summary>
        /// One parameter object is shared by all five tiles and reused across clicks, so values
        /// written by one click stay in place for the next unless they are overwritten.
        /// </summary>
        protected DrillsAndCampaignsParameter _parameter;

        string _drillCountType;
        DefectLandingPageDetails _overdue;
        DefectLandingPageDetails _dueInSevenDays;
        DefectLandingPageDetails _dueInThirtyDays;
        DefectLandingPageDetails _dueInSixtyDays;
        DefectLandingPageDetails _dueInNinetyDays;
        UserMenuItem _selectedVessel;

        public string DrillCountType
        {
            get => _drillCountType;
            set => Set(() => DrillCountType, ref _drillCountType, value);
        }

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

        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        protected DrillStatisticsViewModel(INavigationContext context, string header, string hexColorCode, Action<LandingPageDetails> additionalStatsActionCommand = null) : base(context)
        {
            // The hex string is read as ARGB, so "#FF2499CE" gives a fully opaque color. A string
            // that ColorConverter cannot parse makes the constructor throw.
            _foregroundColor = (Color)ColorConverter.ConvertFromString(hexColorCode);
            DrillCountType = header;
            AdditionalStatsActionCommand = additionalStatsActionCommand;
            // Creates the parameter with IsFromDashboard set, so it exists before any subclass
            // constructor body reads it.
            InitialiseDrillsAndCampaignsParameter();
        }

        public DrillStatisticsViewModel(INavigationContext context, int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount, Action<LandingPageDetails> additionalStatsActionCommand = null) : this(context, "Drill", "#FF2499CE", additionalStatsActionCommand)
        {
            // The chained constructor has already created the parameter, so this call finds it
            // non-null and changes nothing.
            InitialiseDrillsAndCampaignsParameter();
            if (_parameter != null)
            {
                _parameter.GroupIds = new List<string> { EnumsHelper.GetKeyValue(DrillCampaignCategory.Drill) };
            }
            OnInitialised(overDueCount, dueInSevenDaysCount, dueInThirtyDaysCount, dueInSixtyDaysCount, dueInNinetyDaysCount, DrillCampaignCategory.Drill);
        }

        /// <summary>
        /// Every category uses the same five DrillAndCampaignLandingType values. Only the group's
        /// key and description on each tile tell the categories apart.
        /// </summary>
        protected void OnInitialised(int overDueCount, int dueInSevenDaysCount, int dueInThirtyDaysCount, int dueInSixtyDaysCount, int dueInNinetyDaysCount, DrillCampaignCategory group)
        {
            Overdue = CreateDefectLandingPageDetails(overDueCount, DrillAndCampaignLandingType.DrillOverdue, group);
            DueInSevenDays = CreateDefectLandingPageDetails(dueInSevenDaysCount, DrillAndCampaignLandingType.DrillDueIn7Days, group);
            DueInThirtyDays = CreateDefectLandingPageDetails(dueInThirtyDaysCount, DrillAndCampaignLandingType.DrillDueIn30Days, group);
            DueInSixtyDays = CreateDefectLandingPageDetails(dueInSixtyDaysCount, DrillAndCampaignLandingType.DrillDueIn60Days, group);
            DueInNinetyDays = CreateDefectLandingPageDetails(dueInNinetyDaysCount, DrillAndCampaignLandingType.DrillDueIn90Days, group);
        }

        private void InitialiseDrillsAndCampaignsParameter()
        {
            if (_parameter == null)
            {
                _parameter = new DrillsAndCampaignsParameter
                {
                    IsFromDashboard = true
                };
            }
        }

        DefectLandingPageDetails CreateDefectLandingPageDetails(int count, DrillAndCampaignLandingType type, DrillCampaignCategory group)
        {
            // Each tile gets the shared color, RaiseOnClick as its command, the count, its window
            // type, the group's key as Id and the group's description as Description.
            return new DefectLandingPageDetails(_foregroundColor)
            {
                ValueData = Convert.ToInt32(count),
                CommandData = RaiseOnClick,
                Type = type,
                Id = EnumsHelper.GetKeyValue(group),
                Description = EnumsHelper.GetDescription(group)
            };
        }

        void NavigateDrillAndCampaignsByCount()
        {
            if (_parameter != null)
            {
                // The vessel is read when the tile is clicked, not when the tile was built. With
                // no vessel selected, the id and name are null.
                _parameter.VesselId = SelectedVessel?.Identifier;
                _parameter.VesselDetail = new VesselPreview
                {
                    Id = SelectedVessel?.Identifier,
                    Name = SelectedVessel?.DisplayText
                };
                // The browse page receives the shared parameter object itself, with the vessel
                // fields just written.
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToBrowsePage(_parameter);
            }
        }

        void RaiseOnClick(LandingPageDetails details)
        {
            // An external action takes over completely: the parameter is not updated and no
            // navigation happens.
            if (AdditionalStatsActionCommand != null)
            {
                AdditionalStatsActionCommand(details);
                return;
            }
            if (details != null)
            {
                // Every window starts at today's date and searches the planned, carried-out and
                // denied statuses.
                _parameter.FromDate = DateTime.Now.Date;
                _parameter.StatusIds = new List<string>
                {
                    EnumsHelper.GetKeyValue(DrillCampaignStatus.Planned),
                    EnumsHelper.GetKeyValue(DrillCampaignStatus.CarriedOut),
                    EnumsHelper.GetKeyValue(DrillCampaignStatus.Denied)
                };
                if (details.Type.Equals(DrillAndCampaignLandingType.DrillOverdue))
                {
                    // The overdue tile uses a 180-day span: ToDate becomes today plus 180 days and
                    // SelectedDayCount becomes 180. The other tiles do not reset SelectedDayCount,
                    // so after an overdue click it stays 180 for later clicks.
                    _parameter.SelectedDayCount = 180;
                    _parameter.IsOverDue = true;
                    _parameter.IsDue = false;
                    _parameter.ToDate = DateTime.Now.Date.AddDays(180);
                }
                else if (details.Type.Equals(DrillAndCampaignLandingType.DrillDueIn7Days))
                {
                    _parameter.IsOverDue = false;
                    _parameter.IsDue = true;
                    // For the 7-day tile, ToDate is today plus 7 days; the 30, 60 and 90 day tiles
                    // follow the same pattern with their own spans.
                    _parameter.ToDate = DateTime.Today.Date.AddDays(7);
                }
                else if (details.Type.Equals(DrillAndCampaignLandingType.DrillDueIn30Days))
                {
                    _parameter.IsOverDue = false;
                    _parameter.IsDue = true;
                    _parameter.ToDate = DateTime.Today.Date.AddDays(30);
                }
                else if (details.Type.Equals(DrillAndCampaignLandingType.DrillDueIn60Days))
                {
                    _parameter.IsOverDue = false;
                    _parameter.IsDue = true;
                    _parameter.ToDate = DateTime.Today.Date.AddDays(60);
                }
                else if (details.Type.Equals(DrillAndCampaignLandingType.DrillDueIn90Days))
                {
                    _parameter.IsOverDue = false;
                    _parameter.IsDue = true;
                    _parameter.ToDate = DateTime.Today.Date.AddDays(90);
                }
            }
            // Navigation still happens when details is null, using whatever the parameter already
            // holds.
            NavigateDrillAndCampaignsByCount();
        }

        public override void Cleanup()
        {
            // Each tile is cleaned up before its field is cleared; the parameter and selected
            // vessel fields are only dropped.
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

            base.Cleanup();
        }
    }
}
