/*
 * Loads, page by page, the vessels mapped to the source id given at construction, and keeps a
 * tri-state select-all flag and a selected count in step with each vessel's selection.
 * RefreshVesselDetailsAsync fetches only while IsInitialLoad is set, gathers every page into a
 * buffer, then passes it to InitCollection. InitCollection wraps the records, subscribes to their
 * selection events and clears IsInitialLoad. It then pre-selects the vessels whose ids a
 * VesselIdRequested handler supplies. A selection change from either the header or a row raises
 * IsSelectedChanged and recomputes SelectedVesselsCount, and IsBusy changes are relayed as
 * IsBusyChanged.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapVesselOffice
{
    public class MocLibraryMappedVesselCollectionViewModel : SpecialisedObservableCollection<MarineVesselDetailResponseViewModel>
    {
        public event EventHandler IsSelectedChanged;

        public event EventHandler IsBusyChanged;

        /// <summary>
        /// Handlers add ids to the list they are given, and those vessels start selected; with no
        /// handler the list stays empty and nothing is pre-selected.
        /// </summary>
        public event EventHandler<List<string>> VesselIdRequested;

        public Action OnVesselListRefreshComplete;

        private List<MarineVesselDetailResponse> marineVesselsList;

        private bool? _isSelectAll = false;

        private int _selectedVesselsCount;

        /// <summary>
        /// Sent as SourceId on every page request.
        /// </summary>
        private string modId;

        public bool? IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // The fan-out runs only when Set reports a change; a null value deselects every
                // vessel enumerated by View.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    AddIsDirty();
                    foreach (MarineVesselDetailResponseViewModel vessel in View)
                        vessel.SetIsSelectedInternally(value.GetValueOrDefault());

                    RaiseIsSelectedChanged();
                    UpdateSelectedVesselsCount();
                }
            }
        }

        /// <summary>
        /// Each read builds a new list and raises the event synchronously, so the result is
        /// whatever the handlers added during that call.
        /// </summary>
        List<string> SelectedVesselIds
        {
            get
            {
                var vesselIds = new List<string>();
                VesselIdRequested?.Invoke(this, vesselIds);
                return vesselIds;
            }
        }

        public int SelectedVesselsCount
        {
            get { return _selectedVesselsCount; }
            set { Set(() => SelectedVesselsCount, ref _selectedVesselsCount, value); }
        }

        public MocLibraryMappedVesselCollectionViewModel(INavigationContext context, string _modId)
            : base(context)
        {
            modId = _modId;
            PropertyChanged += OnPropertyChanged;
        }

        void OnRefreshListComplete()
        {
            // The ids are read once into a local so the event fires once, not once per vessel.
            // Matching vessels are selected; the rest keep their current state.
            var tempVesselIds = SelectedVesselIds;
            this.ToList().ForEach(vessel => { if (tempVesselIds.Contains(vessel.VesselId)) vessel.SetIsSelectedInternally(true); });
            UpdateIsSelectAllInternally();
            UpdateSelectedVesselsCount();
            if (OnVesselListRefreshComplete != null)
                OnVesselListRefreshComplete();
        }
        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e != null && !string.IsNullOrWhiteSpace(e.PropertyName) && Equals(e.PropertyName, nameof(IsBusy)))
                RaiseIsBusyChanged();
        }

        void RaiseIsBusyChanged()
        {
            IsBusyChanged?.Invoke(this, EventArgs.Empty);
        }

        void OnIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsSelectAllInternally();
            RaiseIsSelectedChanged();
            UpdateSelectedVesselsCount();
        }

        void UpdateIsSelectAllInternally()
        {
            // Writes the backing field so AddIsDirty and the fan-out do not run; an empty list or
            // any unselected or null IsSelected gives false.
            _isSelectAll = Count > 0 && this.ToList().All(vessel => vessel.IsSelected.GetValueOrDefault());
            RaisePropertyChanged(() => IsSelectAll);
        }

        void UpdateSelectedVesselsCount()
        {
            // Counts vessels whose IsSelected is true; null counts as not selected.
            SelectedVesselsCount = this.Count(vessel => vessel.IsSelected.GetValueOrDefault());
        }
        void RaiseIsSelectedChanged()
        {
            IsSelectedChanged?.Invoke(this, EventArgs.Empty);
        }
        public void InitCollection(List<MarineVesselDetailResponse> result)
        {
            var items = result.Select(x => new MarineVesselDetailResponseViewModel(x, NavigationContext)).ToList();
            // The subscription lets a row toggle update the select-all flag and the count through
            // OnIsSelectedChanged.
            items.ForEach(vessel => vessel.IsSelectedChanged += OnIsSelectedChanged);
            AddRange(items);
            // Clearing the flag makes any later RefreshVesselDetailsAsync call do nothing.
            IsInitialLoad = false;
            OnRefreshListComplete();
        }
        public async Task RefreshVesselDetailsAsync()
        {
            if (IsInitialLoad)
            {
                if (marineVesselsList == null)
                    marineVesselsList = new List<MarineVesselDetailResponse>();

                marineVesselsList.Clear();

                PagedResponse<List<MarineVesselDetailResponse>> result = null;
                // A null value means the page count is not known yet; the first usable response
                // sets it.
                int? totalPages = null;

                // searchRequest holds this same object, so raising PageNumber changes the page
                // asked for in the next call.
                var pageRequest = new PagedRequest
                {
                    PageNumber = 1
                };

                var searchRequest = new MarineVesselDetailRequest
                {
                    SourceId = modId,
                    SourceTypeId = EnumsHelper.GetKeyValue(MarineVesselMapping.MarineElementReviewMOCLibrary),
                    FetchOnlySelected = false,
                    PagedRequest = pageRequest
                };

                var token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // The loop runs until the page count is known and passed, or until
                    // cancellation. If the first response reports 3 pages, pages 1, 2 and 3 are
                    // fetched and PageNumber 4 ends the loop. A null response sets totalPages to
                    // 0, and the page number that follows is above 0, so the loop stops.
                    while ((!totalPages.HasValue || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                    {
                        result = await VMService.DataService.SSMarineAPI.GetMappedVesselListPaged(searchRequest, token);
                        if (result != null && result.Result != null)
                        {
                            marineVesselsList.AddRange(result.Result.ToList());
                            // Only the first usable page sets the total page and record counts;
                            // later pages do not change them.
                            if (!totalPages.HasValue)
                            {
                                totalPages = result.TotalPages;
                                pageRequest.TotalRecords = result.TotalRecords;
                            }
                        }
                        else
                            totalPages = 0;


                        // The page number advances after every call, including one that returned
                        // no result.
                        pageRequest.PageNumber++;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs on every exit path, so each AddIsBusy is matched by a RemoveIsBusy.
                    RemoveIsBusy();
                }

                // Depends on the last response, not on the buffer's size: a last page with an
                // empty result still starts the collection, while a null last response skips it
                // and leaves IsInitialLoad set.
                if (result != null && result.Result != null && marineVesselsList != null)
                    InitCollection(marineVesselsList);
            }
        }

        /// <summary>
        /// Detaches every outside subscriber of all three events and drops the callback and buffer
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (IsBusyChanged != null)
            {
                foreach (var d in IsBusyChanged.GetInvocationList())
                    IsBusyChanged -= (d as EventHandler);
                IsBusyChanged = null;
            }
            if (IsSelectedChanged != null)
            {
                foreach (var d in IsSelectedChanged.GetInvocationList())
                    IsSelectedChanged -= (d as EventHandler);
                IsSelectedChanged = null;
            }

            if (VesselIdRequested != null)
            {
                foreach (var d in VesselIdRequested.GetInvocationList())
                    VesselIdRequested -= (d as EventHandler<List<string>>);
                VesselIdRequested = null;
            }
            OnVesselListRefreshComplete = null;
            marineVesselsList = null;
            base.Cleanup();
        }
    }
}
