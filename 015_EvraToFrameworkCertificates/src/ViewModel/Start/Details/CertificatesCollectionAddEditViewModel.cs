/*
 * Collection of Gantt timeline tasks, one for each certificate that the current vessel filter
 * returns. Refresh starts an asynchronous reload without waiting for it and then calls the base
 * Refresh. The reload runs only when the parameter's menu item is a vessel. It copies the menu and
 * range selection into the shared filter, then reads the search service page by page until every
 * page is read or the token is cancelled. Each page adds tasks, resets the visible range and
 * broadcasts a "LoadVisibleRange" message. Changing ShowPermanent triggers a full reload.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Scheduling;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using static EvraTo.Framework.Certificates.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using CertificatePreview = EvraTo.Framework.Common.Model.Marine.CertificateManager.CertificatePreview;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class CertificatesCollectionAddEditViewModel : SpecialisedObservableCollection<Timeline.GanttView.CertificateDetailTask>
    {
        #region Members

        private CertificatePreviewFilter _filter;
        private bool _showPermanent;
        private IDateRange _visibleRange;
        private ITimeRulerVisualizationBehavior _timeRulerDeadlineBehavior;
        private ITimeLineVisualizationBehavior _timeLineDeadlineBehavior;
        private TimeSpan _pixelLength;
        /// <summary>
        /// Starts from the key value of the ThreeMonths timeline period. It sets how far ahead both
        /// the visible range and each task's end reach.
        /// </summary>
        private int _visibleRangeEndDateMonths = Convert.ToInt16(EnumsHelper.GetKeyValue(CertificateTimelinePeriod.ThreeMonths));

        public CertificateSummaryItemViewModel CertificateParameter { get; set; }
        public bool ShowPermanent
        {
            get { return _showPermanent; }
            set
            {
                // Set reports whether the value changed, so reassigning the same value does not
                // reload.
                if (Set(() => ShowPermanent, ref _showPermanent, value))
                {
                    Refresh();
                }
            }
        }
        public IDateRange VisibleRange
        {
            get { return _visibleRange; }
            set { Set(() => VisibleRange, ref _visibleRange, value); }
        }
        public ITimeRulerVisualizationBehavior TimeRulerDeadlineBehavior
        {
            get { return _timeRulerDeadlineBehavior; }
            set { Set(() => TimeRulerDeadlineBehavior, ref _timeRulerDeadlineBehavior, value); }
        }

        public ITimeLineVisualizationBehavior TimeLineDeadlineBehavior
        {
            get { return _timeLineDeadlineBehavior; }
            set { Set(() => TimeLineDeadlineBehavior, ref _timeLineDeadlineBehavior, value); }
        }

        public TimeSpan PixelLength
        {
            get
            {
                return _pixelLength;
            }
            set
            {
                Set(() => PixelLength, ref _pixelLength, value);
            }
        }

        public int VisibleRangeEndDateMonths
        {
            get { return _visibleRangeEndDateMonths; }
            set
            {
                Set(() => VisibleRangeEndDateMonths, ref _visibleRangeEndDateMonths, value);
            }
        }

        public long VisibleArea { get; set; }

        /// <summary>
        /// Length of the visible range in ticks; VisibleRange must be set before this is read.
        /// </summary>
        private long VisibleRangeTicks
        {
            get
            {
                return _visibleRange.End.Subtract(_visibleRange.Start).Ticks;
            }
        }

        #endregion

        #region Constructors

        public CertificatesCollectionAddEditViewModel(INavigationContext context, CertificatePreviewFilter filter, CertificateSummaryItemViewModel parameter)
            : base(context)
        {
            this._filter = filter;
            this.CertificateParameter = parameter;
            PixelLength = TimeSpan.FromTicks(67500000000);
            TimeRulerDeadlineBehavior = new Timeline.GanttView.TimeRulerDeadlineBehavior();
            // Starts with a count of zero; RefreshDetails replaces it after each page it receives.
            TimeLineDeadlineBehavior = new Timeline.GanttView.TimeLineDeadlineBehavior(DateTime.Now, 0);
        }

        public CertificatesCollectionAddEditViewModel()
            : base()
        {
            if (IsInDesignMode)
            {
                // Only the designer triggers a load from the parameterless constructor.
                this.Refresh();
            }
        }
        #endregion

        #region Methods

        public override void Refresh()
        {
            // The discard starts the reload without awaiting it, so base.Refresh runs while the
            // pages are still loading.
            Task _ = this.RefreshDetails();
            base.Refresh();
        }

        private async Task RefreshDetails()
        {
            this.AddIsBusy();
            Reset();

            // Nothing is fetched unless the parameter carries a vessel menu item; the busy flag is
            // still removed at the end.
            if (this.CertificateParameter != null && this.CertificateParameter.MenuItem != null && this.CertificateParameter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel)
            {
                _filter.MenuItem = this.CertificateParameter?.MenuItem;
                _filter.RangeType = this.CertificateParameter?.SelectedRangeType;

                if (_filter.MenuItem != null)
                {
                    // A vessel item filters by vessel id and clears the identifier and menu type.
                    // Any other type maps to a menu type string and the item's identifier instead.
                    if (_filter.MenuItem.UserMenuItemType == UserMenuItemType.Vessel)
                    {
                        _filter.VesselId = _filter.MenuItem.Identifier;
                        _filter.Identifier = null;
                        _filter.MenuType = null;
                    }
                    else
                    {
                        _filter.VesselId = null;
                        _filter.MenuType = GetMenuType(_filter.MenuItem);
                        _filter.Identifier = _filter.MenuItem.Identifier;
                    }
                }

                // Prepare For Fetching Data
                ReleaseCurrentCancelationToken();

                // A new token is taken after the current one is released, and the paging loop
                // checks it before each page.
                var token = this.GetCurrentCancellationToken();
                int? totalPages = null;
                var request = new PagedRequest { PageNumber = 1 };

                // totalPages is null on the first pass and is then set from the first response. A
                // null response sets it to 0, which ends the loop. With TotalPages 3, pages 1, 2
                // and 3 are requested, and then PageNumber 4 stops the loop.
                while ((totalPages == null || request.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    //Set enums
                    if (_filter != null)
                    {
                        if (_filter.RangeType.HasValue)
                        {
                            _filter.CertificateRangeType = EnumsHelper.GetKeyValue<CertificateRangeType>(_filter.RangeType.Value);
                        }

                        if (_filter.CertificateImpactId == CertificateImpact.None)
                        {
                            // None is sent as the literal "NoImpact" rather than through the enum
                            // key lookup.
                            _filter.CertificateImpactFilter = "NoImpact";
                        }
                        else
                        {
                            _filter.CertificateImpactFilter = EnumsHelper.GetKeyValue(_filter.CertificateImpactId);
                        }

                        if (_filter.CertificateType != null)
                        {
                            _filter.CertificateTypeFilter = EnumsHelper.GetKeyValue(_filter.CertificateType.Value);
                        }

                        // The filter carries the page number to the service; PagedRequest only
                        // tracks the loop's position.
                        _filter.PageNumber = request.PageNumber;
                    }


                    PagedResponse<System.Collections.Generic.List<CertificatePreview>> result = null;
                    try
                    {
                        // A cancelled search leaves result null, which sets totalPages to 0 and
                        // ends the loop.
                        result = await this.VMService.DataService.SSCertificateManagerAPI.SearchVesselCertificatesPaged(_filter, token);
                    }
                    catch (OperationCanceledException ex)
                    {

                    }

                    if (result != null && result.Result != null)
                    {
                        // A certificate is shown when ShowPermanent is on and it has a start date,
                        // or when it has both dates and its type matches the Standard description.
                        if (result.Result.Any(x => (this.ShowPermanent && x.DateFrom.HasValue) || (x.DateFrom.HasValue && x.DateTo.HasValue)))
                        {
                            foreach (var item in result.Result.Where(x => (this.ShowPermanent && x.DateFrom.HasValue) ||
                              (x.DateFrom.HasValue && x.DateTo.HasValue && x.CertificateType == EnumsHelper.GetDescription(CertificateTypeFilters.Standard)
                            )).ToList())
                            {
                                if (item != null)
                                {
                                    // Each task runs from day 1 of the previous month to
                                    // VisibleRangeEndDateMonths months from now plus 7 days. For
                                    // example, at any point in month M the start is day 1 of month
                                    // M-1.
                                    this.Add(new Timeline.GanttView.CertificateDetailTask(this.NavigationContext, item, new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1), DateTime.Now.AddMonths(VisibleRangeEndDateMonths).AddDays(7)));
                                }
                            }
                        }

                        if (totalPages == null)
                        {
                            // The page count and record total are taken only from the first
                            // response.
                            totalPages = result.TotalPages;
                            request.TotalRecords = result.TotalRecords;
                        }

                        // The visible range is rebuilt on every page. It begins exactly one month
                        // before now, not on the first of the month as the tasks do.
                        var startDate = DateTime.Now.AddMonths(-1);
                        VisibleRange = new Timeline.GanttView.CurrentYearVisibleRange(startDate, DateTime.Now.AddMonths(VisibleRangeEndDateMonths));
                        // Uses the number of results on this page only, not the total across
                        // pages.
                        TimeLineDeadlineBehavior = new Timeline.GanttView.TimeLineDeadlineBehavior(DateTime.Now, result.Result.Count);
                        Messenger.Default.Send(new NotificationMessage("LoadVisibleRange"));
                    }
                    else
                    {
                        totalPages = 0;
                    }

                    request.PageNumber++;
                }
            }

            this.RemoveIsBusy();
        }

        /// <summary>
        /// Gets the selected user menu type when a new selection is made in User Menu
        /// </summary>
        /// <param name="selectedUserMenuItem">Selected User Menu</param>
        private string GetMenuType(UserMenuItem selectedUserMenuItem)
        {
            var userMenuType = selectedUserMenuItem.UserMenuItemType;
            // The menu type string comes from SharedFunctions, based on the item's
            // UserMenuItemType.
            var menuType = SharedFunctions.GetSelectedUserMenuType(userMenuType);

            return menuType;
        }

        #endregion
        #region Cleanup        
        public override void Cleanup()
        {
            if (_filter != null)
            {
                _filter = null;
            }

            if (CertificateParameter != null)
            {
                // The parameter is cleaned up before its reference is dropped; the filter and the
                // timeline behaviors are only released.
                CertificateParameter.Cleanup();
                CertificateParameter = null;
            }

            if (VisibleRange != null)
            {
                VisibleRange = null;
            }

            if (TimeRulerDeadlineBehavior != null)
            {
                TimeRulerDeadlineBehavior = null;
            }

            if (TimeLineDeadlineBehavior != null)
            {
                TimeLineDeadlineBehavior = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
