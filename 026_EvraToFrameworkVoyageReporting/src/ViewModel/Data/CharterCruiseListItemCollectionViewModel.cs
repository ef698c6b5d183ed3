/*
 * Loads a vessel's charter and cruise records page by page for a scrolling list, and derives
 * day-weighted averages and overlap warnings from the loaded items. CharterCruiseRequest must be
 * set first. GetItems sends it with each page request to the vessel core API and wraps each
 * returned record in a detail view model carrying the vessel id and vessel-type flags. Once items
 * are loaded, CalculateAverageTotalDetails clips each charter to the requested period to produce
 * TotalDays and the averages. SetOverlapValidities marks overlapping charters and sets
 * HasOverlappedCharters and WarningMessage, and both methods read only the items currently in
 * Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class CharterCruiseListItemCollectionViewModel : BaseScrollCollection<VoyageCharterCruiseDetailViewModel>
    {
        private bool _isPassengerVessel;
        private bool _isOffShoreVessel;
        private bool _hasOverlappedCharters;
        private String _warningMessage;

        /// <summary>
        /// Written only by CalculateAverageTotalDetails and exposed through read-only properties,
        /// whose change notifications are raised from that method.
        /// </summary>
        private int _totalDays;
        private int _averagePAX;
        private int _averageCrew;
        private int _averageProjectCrew;

        public bool IsPassengerVessel { get { return this._isPassengerVessel; } set { this.Set(() => this.IsPassengerVessel, ref this._isPassengerVessel, value); } }
        public bool IsOffShoreVessel { get { return this._isOffShoreVessel; } set { this.Set(() => this.IsOffShoreVessel, ref this._isOffShoreVessel, value); } }
        public Boolean HasOverlappedCharters { get { return this._hasOverlappedCharters; } set { this.Set(() => this.HasOverlappedCharters, ref this._hasOverlappedCharters, value); } }
        public String WarningMessage { get { return this._warningMessage; } set { this.Set(() => this.WarningMessage, ref this._warningMessage, value); } }

        public CharterCruiseRequest CharterCruiseRequest { get; set; }

        public int TotalDays
        {
            get
            {
                return this._totalDays;
            }
        }
        public int AveragePAX
        {
            get
            {
                return this._averagePAX;
            }
        }
        public int AverageCrew
        {
            get
            {
                return this._averageCrew;
            }
        }
        public int AverageProjectCrew
        {
            get
            {
                return this._averageProjectCrew;
            }
        }
        public CharterCruiseListItemCollectionViewModel(INavigationContext context) : base(context, false)
        {
            this.AutoPage = true;
        }

        /// <summary>
        /// Designer-only constructor; it adds one sample record in design mode.
        /// </summary>
        public CharterCruiseListItemCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false)
        {
            if (this.IsInDesignMode)
            {
                this.Add(new VoyageCharterCruiseDetailViewModel(new VoyageCharterCruiseDetail() { ChtChartererRef = "Test", StartDate = DateTime.Today, EndDate = DateTime.Today, CharterType = "Test", WindForce = "Test" }, this.NavigationContext));
            }
        }

        /// <summary>
        /// Without a CharterCruiseRequest no call is made and an empty result is returned. A
        /// cancelled request is swallowed, leaving result null, so it also yields an empty result;
        /// other exceptions propagate after the busy state is released.
        /// </summary>
        protected override async Task<ScrollResult<List<VoyageCharterCruiseDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (this.CharterCruiseRequest != null)
            {
                PagedResponse<List<VoyageCharterCruiseDetail>> result = null;
                // The busy counter is paired with RemoveIsBusy in the finally block so it is
                // undone on failure or cancellation.
                this.AddIsBusy();
                try
                {
                    var requestModel = new CorePagedRequest<CharterCruiseRequest>(request, this.CharterCruiseRequest);
                    result = await this.VMService.DataService.VesselServiceCoreAPI.GetVoyageCharterCruiseListPaged(requestModel, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    base.RemoveIsBusy();
                }
                if (result != null && result.Result != null && result.Result.Any())
                {
                    // The vessel id and vessel-type flags are copied into each item as they stand
                    // when the page arrives; changing IsPassengerVessel or IsOffShoreVessel later
                    // does not update items already loaded.
                    return new ScrollResult<List<VoyageCharterCruiseDetailViewModel>>(
                        result.Result.Select(obj => new VoyageCharterCruiseDetailViewModel(obj, this.NavigationContext)
                        {
                            VesselId = this.CharterCruiseRequest != null ? this.CharterCruiseRequest.VesId : null,
                            IsPassengerVessel = this._isPassengerVessel,
                            IsOffShoreVessel = this._isOffShoreVessel
                        }).ToList(),
                        result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<VoyageCharterCruiseDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Requires CharterCruiseRequest to be set, because its dates are read before any check.
        /// All totals restart from zero on each call, and the four change notifications are raised
        /// even when there are no items.
        /// </summary>
        public void CalculateAverageTotalDetails()
        {
            var startdate = this.CharterCruiseRequest.StartDate.Date;
            var enddate = this.CharterCruiseRequest.EndDate.Date;
            int totalpax = 0, totalcrew = 0, totalprojectcrew = 0;
            _totalDays = 0; _averageCrew = 0; _averageProjectCrew = 0; _averagePAX = 0;
            if (this.Items != null && this.Items.Any())
            {
                foreach (var item in this.Items)
                {
                    // Each charter's days are counted only within the requested period; when a
                    // date is missing, the matching period edge is used instead.
                    DateTime minusTimeBy = startdate, plusTimeBy = enddate;
                    // For a period of 10 to 20 January, a charter starting 5 January is clipped to
                    // start on the 10th. One starting on the 20th is moved back to the 19th so it
                    // still counts one day, and one starting on the 12th keeps its own date.
                    if (item.StartDate.HasValue && item.StartDate.Value.Date < startdate.Date && (item.StartDate.Value.Date - enddate.Date).Days != 0)
                    {
                        minusTimeBy = startdate.Date;
                    }
                    else if (item.StartDate.HasValue && (item.StartDate.Value.Date - enddate.Date).Days == 0)
                    {
                        minusTimeBy = item.StartDate.Value.Date.AddDays(-1);
                    }
                    else if (item.StartDate.HasValue)
                    {
                        minusTimeBy = item.StartDate.Value.Date;
                    }

                    // A missing end date, or one after the period end, uses the period end. An end
                    // on the period start is moved forward a day so the charter counts one day;
                    // otherwise the charter's own end is used, so a charter from 12 to 15 January
                    // counts 3 days.
                    if ((item.EndDate.HasValue && item.EndDate.Value.Date > enddate.Date && (item.EndDate.Value.Date - startdate.Date).Days != 0) || !item.EndDate.HasValue)
                    {
                        plusTimeBy = enddate.Date;
                    }
                    else if (item.EndDate.HasValue && (item.EndDate.Value.Date - startdate.Date).Days == 0)
                    {
                        plusTimeBy = item.EndDate.Value.Date.AddDays(1);
                    }
                    else if (item.EndDate.HasValue)
                    {
                        plusTimeBy = item.EndDate.Value.Date;
                    }

                    TimeSpan result = plusTimeBy - minusTimeBy;
                    _totalDays = _totalDays + result.Days;
                    // Headcounts are weighted by days, so 100 passengers for 10 days adds 1000
                    // passenger-days.
                    if (item.NumberOfPassengers.HasValue)
                    {
                        totalpax = totalpax + (result.Days * item.NumberOfPassengers.Value);
                    }
                    if (item.NumberOfCrew.HasValue)
                    {
                        totalcrew = totalcrew + (result.Days * item.NumberOfCrew.Value);
                    }
                    if (item.NumberOfProjectCrew.HasValue)
                    {
                        totalprojectcrew = totalprojectcrew + (result.Days * item.NumberOfProjectCrew.Value);
                    }
                }
                // Averages divide each weighted total by all counted days: 1000 plus 150
                // passenger-days over 13 days is 88.46, stored as 88, while a midpoint such as 2.5
                // rounds to 3. A total of zero leaves its average at 0.
                if (totalpax > 0 && _totalDays > 0)
                {
                    var result = Convert.ToDouble(totalpax) / _totalDays;
                    _averagePAX = (int)Math.Round(result, 0, MidpointRounding.AwayFromZero);
                }
                if (totalcrew > 0 && _totalDays > 0)
                {
                    var result1 = Convert.ToDouble(totalcrew) / _totalDays;
                    _averageCrew = (int)Math.Round(result1, 0, MidpointRounding.AwayFromZero);
                }
                if (totalprojectcrew > 0 && _totalDays > 0)
                {
                    var result2 = Convert.ToDouble(totalprojectcrew) / _totalDays;
                    _averageProjectCrew = (int)Math.Round(result2, 0, MidpointRounding.AwayFromZero);
                }
            }

            this.RaisePropertyChanged(() => this.AveragePAX);
            this.RaisePropertyChanged(() => this.AverageCrew);
            this.RaisePropertyChanged(() => this.AverageProjectCrew);
            this.RaisePropertyChanged(() => this.TotalDays);
        }

        /// <summary>
        /// Compares every item with every other item by passing the other's start and end dates to
        /// SetOverlappedValue, then sets at most one warning message.
        /// </summary>
        public void SetOverlapValidities()
        {
            if (this.Items != null && this.Items.Any())
            {
                foreach (var item in this.Items)
                {
                    var query = this.Items.Where(x => x != item).ToList();
                    if (query.Any())
                    {
                        query.ForEach(oc => item.SetOverlappedValue(oc.StartDate, oc.EndDate));
                    }
                }
            }

            // Flag and message are reset first so a previous warning does not linger. The branches
            // are checked in priority order: overlap with missing crew, overlap alone, missing
            // crew alone, then no records at all. Missing crew means a null NumberOfCrew or a
            // value below 1.
            this.HasOverlappedCharters = false; this.WarningMessage = null;
            if ((this.Items != null && this.Items.Any(item => item.IsCharterOverlapped)) && (this.Items != null && this.Items.Any(item => item.NumberOfCrew == null || item.NumberOfCrew < 1)))
            {
                this.HasOverlappedCharters = true;
                this.WarningMessage = "Missing number of Crew. Charter arrival & departure dates are overlapped.";
            }
            else if (this.Items != null && this.Items.Any(item => item.IsCharterOverlapped))
            {
                this.HasOverlappedCharters = true;
                this.WarningMessage = "Charter arrival & departure dates are overlapped.";
            }
            else if (this.Items.Any(item => item.NumberOfCrew == null || item.NumberOfCrew < 1))
            {
                this.HasOverlappedCharters = true;
                this.WarningMessage = "Missing number of Crew.";
            }
            else if (this.Items == null || !this.Items.Any())
            {
                this.HasOverlappedCharters = true;
                this.WarningMessage = "Charter records are not available between selected period.";
            }
        }

        public override void Cleanup()
        {
            // Clears the request, so a later GetItems call returns an empty result until a new
            // request is assigned.
            this.CharterCruiseRequest = null;
            base.Cleanup();
        }
    }
}
