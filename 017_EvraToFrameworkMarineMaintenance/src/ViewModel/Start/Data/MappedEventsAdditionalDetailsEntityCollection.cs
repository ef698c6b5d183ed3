/*
 * Loads the discharge events for one logbook type into a tickable list and works out, from an
 * earlier selection in SelectedList, which rows may be ticked and which start ticked. Refresh
 * fetches the events and wraps each one in a view model whose IsSelectionChanged callback is
 * OnSelectionChanged. That method recomputes the select-all flag and passes the changed item to
 * RaiseExternalCommandChanges. SelectedLogBookTypeId and SelectedList must be set before Refresh,
 * because they are read only while the items are built.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MappedEventsAdditionalDetailsEntityCollection : BaseEntityCollection<EnvironmentLogbookDischargeEventViewModel>
    {
        // To track the external update in command status
        public Action<EnvironmentLogbookDischargeEventViewModel> RaiseExternalCommandChanges;
        public List<EnvironmentLogbookDischargeEventViewModel> SelectedList;
        public string SelectedLogBookTypeId;
        private bool _isAllSelected;

        public bool IsAllSelected
        {
            get => _isAllSelected;
            set
            {
                // Set returns true only when the value actually changes. Only rows with
                // IsSelectionEnabled take the new value, so rows that cannot be ticked keep their
                // state.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    if (!this.Any())
                        return;
                    this.Where(x => x.IsSelectionEnabled).ToList()
                        .ForEach(x => x.IsSelected = value);
                }
            }
        }

        public MappedEventsAdditionalDetailsEntityCollection(INavigationContext context) : base(context)
        {
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // If the flag was true, the setter unticks any enabled items still in the collection.
            IsAllSelected = false;
            List<EnvironmentLogbookDischargeEvent> result = null;

            AddIsBusy();
            try
            {
                // With no logbook type, no request is made, result stays null and nothing is
                // added.
                if (SelectedLogBookTypeId != null)
                {
                    result = await VMService.DataService.VesselEnvManService.GetEnvironmentLogbookDischargeEvent(
                        new EnvironmentLogbookDischargeEventRequest { LogbookTypeId = SelectedLogBookTypeId }, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                // If SelectedList holds an entry with the same DischargeEventId and a blank EamId,
                // the row is enabled and ticked. If the matching entry has an EamId, the row is
                // disabled and unticked. With no match, the row is enabled and unticked. With a
                // null SelectedList, every row is enabled and none is ticked.
                AddRange(result.Select(x => new EnvironmentLogbookDischargeEventViewModel(x,
                        NavigationContext, true)
                    {
                        IsSelectionEnabled = SelectedList == null || SelectedList.All(y =>
                            y.DischargeEventId != x.DischargeEventId ||
                            string.IsNullOrWhiteSpace(y.EamId)),
                        IsSelected = SelectedList != null && SelectedList.Any(y =>
                            y.DischargeEventId == x.DischargeEventId &&
                            string.IsNullOrWhiteSpace(y.EamId)),
                        IsSelectionChanged = OnSelectionChanged
                    })
                    .ToList());

                // On an empty result this passes null to the external callback.
                OnSelectionChanged(this.FirstOrDefault());
            }
        }

        private void OnSelectionChanged(EnvironmentLogbookDischargeEventViewModel itemSelected)
        {
            // Writes the field instead of the setter, so the rows are not re-ticked. An empty
            // collection gives false. A non-empty collection with no enabled rows gives true,
            // because All over no items is true.
            _isAllSelected = this.Any() && this.Where(x => x.IsSelectionEnabled).All(x => x.IsSelected);
            RaisePropertyChanged(() => IsAllSelected);

            RaiseExternalCommandChanges?.Invoke(itemSelected);
        }

        public override void Cleanup()
        {
            RaiseExternalCommandChanges = null;
            SelectedList = null;
            SelectedLogBookTypeId = null;
            base.Cleanup();
        }
    }
}
