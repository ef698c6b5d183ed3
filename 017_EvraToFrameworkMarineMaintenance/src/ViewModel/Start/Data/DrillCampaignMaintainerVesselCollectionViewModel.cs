/*
 * Holds the vessel rows for one drill campaign. It tracks which rows are selected, through a
 * select-all flag and a selected count, and passes busy and selection changes on through events.
 * RefreshVesselDetailsAsync fetches every vessel for DcdId in pages of 1000, and only while
 * IsInitialLoad is set. It then hands the result to InitCollection. InitCollection wraps each
 * record, wires its events, copies DvfId from the mapped vessels and applies DueDate.
 * OnRefreshListComplete then reselects the vessels whose ids the VesselIdRequested subscribers
 * supply, and recomputes the flag and the count. Cleanup detaches every subscriber before the base
 * cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.DrillCampaignMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.ViewModel;
using DrillCampaignMaintainerVesselDetails = EvraTo.Framework.Common.Model.Marine.DrillCampaignMaintainer.DrillCampaignMaintainerVesselDetails;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class DrillCampaignMaintainerVesselCollectionViewModel : SpecialisedObservableCollection<DrillCampaignMaintainerVesselDetailsViewModel>
    {
        public event EventHandler IsBusyChanged;
        public event EventHandler IsSelectedChanged;
        public event EventHandler<List<string>> VesselIdRequested;

        /// <summary>
        /// Called last in OnRefreshListComplete, after the earlier selection has been restored and
        /// the select-all flag and count have been recomputed.
        /// </summary>
        public Action OnVesselListRefreshComplete;

        /// <summary>
        /// Handed to every vessel row created in InitCollection as its RaiseExternalChanges
        /// callback.
        /// </summary>
        private Action _raiseExternalChanges;
        /// <summary>
        /// Matched to rows by VesselId in InitCollection to copy DvfId; when it is null or empty,
        /// that step is skipped.
        /// </summary>
        private List<DrillCampaignVesselMapping> _mappedVessels;
        /// <summary>
        /// Vessels in this list are reselected after a refresh without showing validation; a null
        /// list shows validation for every reselected vessel.
        /// </summary>
        List<string> _drillHistoryGeneratedVesselIds;
        private int _selectedVesselsCount;
        private string _dcdId;
        private DateTime? _dueDate;

        /// <summary>
        /// Set to false or true by UpdateIsSelectAllInternally; a null assigned through the setter
        /// is pushed unchanged onto the items.
        /// </summary>
        private bool? _isSelectAll = false;

        public string XmlRequest { get; set; }

        public bool? IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // value does not touch the rows or mark the collection dirty.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    AddIsDirty();

                    foreach (DrillCampaignMaintainerVesselDetailsViewModel item in View)
                    {
                        item.IsSelected = value;
                    }

                    RaiseIsSelectedChanged();
                    UpdateSelectedVesselsCount();
                }
            }
        }

        /// <summary>
        /// Each read builds a fresh empty list that the VesselIdRequested subscribers fill; with no
        /// subscriber the list stays empty and no vessel is reselected.
        /// </summary>
        private List<string> SelectedVesselIds
        {
            get
            {
                List<string> vesselIds = new List<string>();

                if (VesselIdRequested != null)
                {
                    VesselIdRequested(this, vesselIds);
                }

                return vesselIds;
            }
        }

        public int SelectedVesselsCount
        {
            get { return _selectedVesselsCount; }
            set { Set(() => SelectedVesselsCount, ref _selectedVesselsCount, value); }
        }

        public string DcdId
        {
            get { return _dcdId; }
            set { Set(() => DcdId, ref _dcdId, value); }
        }

        public DateTime? DueDate
        {
            get { return _dueDate; }
            set
            {
                // Pushes the new date onto every underlying item, not just the rows visible in
                // View.
                if (Set(() => DueDate, ref _dueDate, value))
                {
                    this.Items.ForEach(item => item.SetDueDate(value));
                }
            }
        }

        public DrillCampaignMaintainerVesselCollectionViewModel(INavigationContext context) : base(context)
        {
            PropertyChanged += OnPropertyChanged;
        }

        public DrillCampaignMaintainerVesselCollectionViewModel(INavigationContext context,
                                                                DateTime? dueDate,
                                                                List<DrillCampaignVesselMapping> mappedVessels,
                                                                List<string> drillHistoryGeneratedVesselIds,
                                                                Action raiseExternalChanges
                                                            ) : base(context)
        {
            // Set before any row exists, so nothing is pushed here; InitCollection later passes
            // the value to each new row.
            DueDate = dueDate;
            _mappedVessels = mappedVessels;
            _drillHistoryGeneratedVesselIds = drillHistoryGeneratedVesselIds;
            _raiseExternalChanges = raiseExternalChanges;

            PropertyChanged += OnPropertyChanged;
        }

        public DrillCampaignMaintainerVesselCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Runs once per load, after the rows have been added; the select-all flag and the count
        /// are recomputed only after the rows are reselected.
        /// </summary>
        private void OnRefreshListComplete()
        {
            List<string> tempVesselIds = SelectedVesselIds;
            this.ForEach(vessel =>
            {
                if (tempVesselIds.Contains(vessel.VesselId))
                {
                    // For example, if "V1" is requested and also appears in the drill-history
                    // list, it is selected with validation hidden; if the history list is null,
                    // validation is shown.
                    bool showValidationAfterSelected = _drillHistoryGeneratedVesselIds == null || !_drillHistoryGeneratedVesselIds.Contains(vessel.VesselId);
                    vessel.SetIsSelectedInternally(true, showValidationAfterSelected);
                }
            });

            UpdateIsSelectAllInternally();
            UpdateSelectedVesselsCount();

            OnVesselListRefreshComplete?.Invoke();
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only changes to IsBusy are forwarded as IsBusyChanged; every other property change
            // is ignored here.
            if (e != null && !string.IsNullOrWhiteSpace(e.PropertyName) && Equals(e.PropertyName, "IsBusy"))
            {
                RaiseIsBusyChanged();
            }
        }

        private void RaiseIsBusyChanged()
        {
            if (IsBusyChanged != null)
            {
                IsBusyChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Wired to each row's IsSelectedChanged in InitCollection, so any row toggle updates the
        /// flag, the subscribers and the count.
        /// </summary>
        private void OnIsSelectedChanged(object sender, EventArgs e)
        {
            UpdateIsSelectAllInternally();
            RaiseIsSelectedChanged();
            UpdateSelectedVesselsCount();
        }

        private void UpdateIsSelectAllInternally()
        {
            // Writes the field directly instead of using the setter, which would push the value
            // back onto every row and mark the collection dirty. An empty collection yields false.
            // With three rows and two selected, the result is false.
            _isSelectAll = (Count > 0 && this.ToList().All(vessel => vessel.IsSelected == true));
            RaisePropertyChanged(() => IsSelectAll);
        }

        private void UpdateSelectedVesselsCount()
        {
            // Rows whose IsSelected is null or false are not counted.
            SelectedVesselsCount = this.Count(vessel => vessel.IsSelected == true);
        }

        private void RaiseIsSelectedChanged()
        {
            if (IsSelectedChanged != null)
            {
                IsSelectedChanged(this, EventArgs.Empty);
            }
        }

        public void InitCollection(List<DrillCampaignMaintainerVesselDetails> result)
        {
            // Each record is wrapped with the current DueDate and the shared navigation context.
            List<DrillCampaignMaintainerVesselDetailsViewModel> vesselsList = result.Select(x => new DrillCampaignMaintainerVesselDetailsViewModel(x, NavigationContext, DueDate)).ToList();
            vesselsList.ForEach(vessel =>
            {
                vessel.IsSelectedChanged += OnIsSelectedChanged;
                vessel.RaiseExternalChanges = _raiseExternalChanges;
            });

            // Each row takes the DvfId of the first mapping with the same VesselId; rows with no
            // match keep their own value.
            if (_mappedVessels != null && _mappedVessels.Count > 0)
            {
                foreach (var item in vesselsList)
                {
                    DrillCampaignVesselMapping temp = new DrillCampaignVesselMapping();
                    temp = _mappedVessels.FirstOrDefault(x => x.VesselId == item.VesselId);

                    if (temp != null)
                    {
                        item.DvfId = temp.DvfId;
                    }
                }
            }

            // Applies DueDate again after construction, before the rows join the collection.
            vesselsList.ForEach(x => x.SetDueDate(DueDate));
            AddRange(vesselsList);

            // Cleared here so that later calls to RefreshVesselDetailsAsync do no further
            // fetching.
            IsInitialLoad = false;
            OnRefreshListComplete();
        }


        public async Task RefreshVesselDetailsAsync()
        {
            // Fetches only while no data has been loaded. A cancelled or empty fetch leaves
            // IsInitialLoad set, so a later call tries again.
            if (IsInitialLoad)
            {
                List<DrillCampaignMaintainerVesselDetails> result = null;

                CancellationToken cancellationToken = GetCurrentCancellationToken();

                AddIsBusy();
                try
                {
                    // Collects every page of 1000 filtered by DcdId. Cancellation leaves result
                    // null, while other exceptions propagate after the busy flag is removed in the
                    // finally block.
                    result = await SharedFunctions.GetTotalItemsByPagedServiceAsync(1000, pageRequest => VMService.DataService.SSDrillCampaignMaintainerAPI.GetDrillAndCampaignVesselList(new DrillAndCampaignVesselListRequest(pageRequest) { DcdId = DcdId }, cancellationToken));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    InitCollection(result);
                }
            }
        }

        /// <summary>
        /// Removes each subscriber of the three events, then clears the events and the completion
        /// callback so that no listener outlives the collection.
        /// </summary>
        public override void Cleanup()
        {
            XmlRequest = null;
            if (IsBusyChanged != null)
            {
                foreach (EventHandler isBusyChangedListener in IsBusyChanged.GetInvocationList())
                {
                    IsBusyChanged -= isBusyChangedListener;
                }
                IsBusyChanged = null;
            }

            if (IsSelectedChanged != null)
            {
                foreach (EventHandler isSelectedChangedListener in IsSelectedChanged.GetInvocationList())
                {
                    IsSelectedChanged -= isSelectedChangedListener;
                }
                IsSelectedChanged = null;
            }

            if (VesselIdRequested != null)
            {
                foreach (EventHandler<List<string>> vesselIdRequestedListener in VesselIdRequested.GetInvocationList())
                {
                    VesselIdRequested -= vesselIdRequestedListener;
                }
                VesselIdRequested = null;
            }

            OnVesselListRefreshComplete = null;
            base.Cleanup();
        }
    }
}
