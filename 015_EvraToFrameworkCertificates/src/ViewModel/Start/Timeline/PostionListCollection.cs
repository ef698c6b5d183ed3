/*
 * Holds the timeline's list of vessel position view models for one vessel and keeps one of them
 * highlighted. Refresh starts an asynchronous load that pages through the vessel position service.
 * The load covers one month back to VisibleRangeEndDateMonths months ahead, and afterwards marks
 * the earliest upcoming arrival as the item on top. Selection messages from other views move the
 * highlight to the chosen item, but only when they carry this collection's navigation context ID.
 * The constructor registers with the default Messenger and Cleanup unregisters, so Cleanup must
 * run when the collection is discarded.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.Certificates.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Timeline
{
    public class PostionListCollection : SpecialisedObservableCollection<VesselPostionDetailViewModel>
    {
        private string _vesselId;

        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        private readonly DateTime _fromDate;
        private readonly DateTime _toDate;
        /// <summary>
        /// The default comes from the key of CertificateTimelinePeriod.ThreeMonths, passed through
        /// Convert.ToInt16, so it must fit in a short; it is the number of months added to now for
        /// the request's end date.
        /// </summary>
        private int _visibleRangeEndDateMonths = Convert.ToInt16(EnumsHelper.GetKeyValue(CertificateTimelinePeriod.ThreeMonths));

        public int VisibleRangeEndDateMonths
        {
            get { return _visibleRangeEndDateMonths; }
            set { Set(() => VisibleRangeEndDateMonths, ref _visibleRangeEndDateMonths, value); }

        }

        public PostionListCollection(INavigationContext context, string vesselId, DateTime fromDate, DateTime toDate)
            : base(context)
        {
            // Registration happens only in this constructor, not the design-time one; Cleanup
            // removes it.
            Messenger.Default.Register<SelectionMessage<VesselPostionDetailViewModel>>(this, PostionSelected);
            this._vesselId = vesselId;
            this._fromDate = fromDate;
            this._toDate = toDate;
        }

        public PostionListCollection()
            : base(NavigationContext.DesignContext())
        { }

        private void OnShowAllPortNamesChanged()
        {
            var minDate = DateTime.Now.AddDays(-31);
            var maxDate = DateTime.Now.AddDays(90);
            var count = 0;
            foreach (var item in this.OrderBy(x => x.Entity.DateOfArrival))
            {
                if (item.Entity.DateOfArrival >= minDate && item.Entity.DateOfArrival <= maxDate)
                {
                    item.IsDisplayOnTop = ((count % 2) == 0);
                    count++;
                }
                else
                {
                    item.ShowLabel = false;
                    item.IsDisplayOnTop = false;
                }
            }

            var currentDate = DateTime.Now;
            _selectedItem = this.Where(x => x.Entity != null && x.Entity.DateOfArrival >= currentDate).OrderBy(x => Math.Abs((x.Entity.DateOfArrival.Value - currentDate).Ticks)).FirstOrDefault();
            if (_selectedItem != null)
            {
                _selectedItem.ShowLabel = true;
                _selectedItem.IsDisplayOnTop = true;
            }
        }

        private VesselPostionDetailViewModel _selectedItem;

        private void PostionSelected(SelectionMessage<VesselPostionDetailViewModel> message)
        {
            // Messages from another navigation context are ignored, so several timelines can share
            // the Messenger without moving each other's highlight.
            if (NavigationContext != null && Equals(message.ContextId, NavigationContext.ID))
            {
                // Re-selecting the current item does nothing. A null selection clears the old
                // item's flags and leaves nothing highlighted.
                if (!Equals(_selectedItem, message.SelectedItem))
                {
                    if (_selectedItem != null)
                    {
                        _selectedItem.ShowLabel = false;
                        _selectedItem.IsDisplayOnTop = false;
                    }
                    _selectedItem = message.SelectedItem;
                    if (_selectedItem != null)
                    {
                        // Every item loses IsDisplayOnTop, so after this loop only the new
                        // selection is on top; ShowLabel is cleared only on the previously
                        // selected item.
                        foreach (var item in this.OrderBy(x => x.Entity.DateOfArrival))
                        {
                            item.IsDisplayOnTop = false;
                        }
                        message.SelectedItem.ShowLabel = true;
                        message.SelectedItem.IsDisplayOnTop = true;
                    }
                }
            }
        }

        public override void Refresh()
        {
            // The load is started but not awaited, so Refresh returns at once; progress is
            // signalled through the busy counter raised and lowered inside RefreshItems.
            Task task = RefreshItems();
        }

        private async Task RefreshItems()
        {
            base.AddIsBusy();
            // The reset runs before any page is appended. With a blank VesselId the method stops
            // after the reset and only clears the busy state.
            Reset();
            if (!String.IsNullOrWhiteSpace(VesselId))
            {

                var currentPage = 1;
                var totalPages = 1;
                var request = new PagedRequest { PageNumber = 1 };
                base.ReleaseCurrentCancelationToken();
                var token = base.GetCurrentCancellationToken();
                // totalPages starts at 1 so the first page is always requested, then takes the
                // server's value. For example, with TotalPages 3, pages 1, 2 and 3 are fetched and
                // the loop stops when currentPage reaches 4. A reply with TotalPages 0 also stops
                // it after the first page.
                while (totalPages > 0 && currentPage <= totalPages && !token.IsCancellationRequested)
                {
                    PagedResponse<System.Collections.Generic.List<VesselPosition>> vesselPositionList = null;
                    try
                    {
                        // The window is rebuilt from DateTime.Now for every page. With
                        // VisibleRangeEndDateMonths at 3 it runs from one month ago to three
                        // months ahead.
                        var corePagedRequest = new CorePagedRequest<GetVesPosListRangePagedRequest>(request, new GetVesPosListRangePagedRequest { VesselId = _vesselId, StartDate = DateTime.Now.AddMonths(-1), EndDate = DateTime.Now.AddMonths(VisibleRangeEndDateMonths) });
                        vesselPositionList = await VMService.DataService.VesselServiceCoreAPI.GetVesPosListRangePaged(corePagedRequest, token);
                    }
                    catch (OperationCanceledException) { }

                    if (vesselPositionList != null && vesselPositionList.Result != null)
                    {
                        AddRange(vesselPositionList.Result.Select(x => new VesselPostionDetailViewModel(NavigationContext, x)));
                        totalPages = vesselPositionList.TotalPages;
                        // The total record count from the reply is carried on the request used for
                        // the following pages.
                        request.TotalRecords = vesselPositionList.TotalRecords;
                    }
                    else
                    {
                        totalPages = 0;
                    }
                    currentPage++;
                    request.PageNumber = currentPage;
                    vesselPositionList = null;
                }

                var currentDate = DateTime.Now;
                // Only arrivals at or after now qualify, and an item with no arrival date fails
                // the comparison, so Value is never read on null. Among the rest, the smallest
                // distance is the earliest arrival: for arrivals in 2 and 5 days, the 2-day one is
                // picked. Only IsDisplayOnTop is set here, not ShowLabel.
                _selectedItem = this.Where(x => x.Entity != null && x.Entity.DateOfArrival >= currentDate).OrderBy(x => Math.Abs((x.Entity.DateOfArrival.Value - currentDate).Ticks)).FirstOrDefault();
                if (_selectedItem != null)
                {
                    _selectedItem.IsDisplayOnTop = true;
                }
            }
            base.RemoveIsBusy();
        }

        public override void Cleanup()
        {
            // The selection handler is unregistered and the held item is dropped before base
            // cleanup runs.
            Messenger.Default.Unregister<SelectionMessage<VesselPostionDetailViewModel>>(this, PostionSelected);
            if (_selectedItem != null)
            {
                _selectedItem = null;
            }
            base.Cleanup();
        }
    }
}
