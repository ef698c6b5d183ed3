/*
 * Keeps a selectable list of vessel view models built from navigation-tree lookups, and keeps a
 * tri-state select-all flag and a selected count in step with each vessel's selection.
 * RefreshVesselDetailsAsync fetches only while IsInitialLoad is set. It asks for one tree level
 * per menu item and turns each level's children into vessel records, then passes them to
 * InitCollection. InitCollection wraps the records, subscribes to their selection events, clears
 * IsInitialLoad and deselects every vessel. A selection change from either the header or a row
 * raises IsSelectedChanged and recomputes SelectedVesselsCount, and IsBusy changes are relayed as
 * IsBusyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.Shared;
using EvraTo.Framework.Common.Module.ViewModel.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ManagementOfChangeLibrary.MapVesselOffice
{
    public class MocLibraryMappedOfficeCollectionViewModel : SpecialisedObservableCollection<MarineVesselDetailResponseViewModel>
    {
        public event EventHandler IsSelectedChanged;

        public event EventHandler IsBusyChanged;

        /// <summary>
        /// Invoked last in OnRefreshListComplete, after selections, the select-all flag and the
        /// count are settled; Cleanup sets it to null.
        /// </summary>
        public Action OnVesselListRefreshComplete;

        /// <summary>
        /// Buffer reused across fetches: it is cleared before each fetch and set to null in
        /// Cleanup.
        /// </summary>
        private List<MarineVesselDetailResponse> marineVesselsList;

        private bool? _isSelectAll = false;

        private int _selectedVesselsCount;

        public bool? IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // The fan-out runs only when Set reports a change; a null value deselects because
                // GetValueOrDefault turns it into false.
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

        public int SelectedVesselsCount
        {
            get { return _selectedVesselsCount; }
            set { Set(() => SelectedVesselsCount, ref _selectedVesselsCount, value); }
        }

        public MocLibraryMappedOfficeCollectionViewModel(INavigationContext context)
            : base(context)
        {
            // Relays the base IsBusy notification as IsBusyChanged through OnPropertyChanged.
            PropertyChanged += OnPropertyChanged;
        }
        void OnRefreshListComplete()
        {
            // Every load starts with nothing selected, and the aggregate flag and count are then
            // recomputed to match.
            this.ToList().ForEach(vessel => { vessel.SetIsSelectedInternally(false); });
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
            // Writes the backing field, not the setter, so AddIsDirty and the fan-out to every
            // vessel do not run. An empty list gives false; with 3 vessels of which 2 are selected
            // it is also false, and a null IsSelected counts as unselected.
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

        public async Task RefreshVesselDetailsAsync(List<UserMenuItem> item)
        {
            // Runs a fetch only before the first successful InitCollection.
            if (IsInitialLoad)
            {
                if (marineVesselsList == null)
                    marineVesselsList = new List<MarineVesselDetailResponse>();

                marineVesselsList.Clear();

                var token = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // A null menu list sends no requests, so the collection stays empty and
                    // IsInitialLoad stays set.
                    if (item != null)
                    {
                        foreach (var entity in item)
                        {
                            // Requests are awaited one at a time, one per menu item, and all share
                            // the same cancellation token.
                            var response = await VMService.DataService.VesselServiceCoreAPI.GetNavigationTreeLevel(
                                 new Framework.Common.Model.VesselSharedService.GetNavigationTreeLevelRequest
                                 {
                                     Item = entity,
                                     ShowVessels = true
                                 }, token);

                            if (response != null && response.Children != null)
                            {
                                // The level's display text is stored as VesselType on each child
                                // record, so every vessel carries its parent's name.
                                var officeName = response.DisplayText;
                                foreach (var c in response.Children)
                                {
                                    marineVesselsList.Add(new MarineVesselDetailResponse
                                    {
                                        VesselName = c.DisplayText,
                                        VesselType = officeName,
                                        VesselId = c.Identifier
                                    });
                                }
                            }
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Runs on success, on cancellation and on any other exception, so each
                    // AddIsBusy is matched by a RemoveIsBusy.
                    RemoveIsBusy();
                }

                // After a cancellation the partial results are still shown; if nothing was
                // fetched, InitCollection is skipped and a later call can try again.
                if (marineVesselsList != null && marineVesselsList.Any())
                    InitCollection(marineVesselsList);
            }
        }

        /// <summary>
        /// Detaches every outside subscriber of both events and drops the callback and buffer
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
            OnVesselListRefreshComplete = null;
            marineVesselsList = null;
            base.Cleanup();
        }
    }
}
