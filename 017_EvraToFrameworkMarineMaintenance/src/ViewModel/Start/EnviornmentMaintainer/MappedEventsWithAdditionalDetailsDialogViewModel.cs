/*
 * Dialog that lists logbook discharge events mapped to one additional detail. Each Refresh(object)
 * swaps in a new collection. Only when the parameter is an
 * EnvironmentAdditionalDetailEventMappingResponseViewModel does it set the detail id from
 * EadIdAttribute and load; otherwise the list stays empty. Cleanup releases the collection.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.EnviornmentMaintainer
{
    public class MappedEventsWithAdditionalDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Variable
        private MappedEventsWithAdditionalDetailsEntityCollection  _mappedEventsCollection;
        #endregion
        /// <summary>
        /// US #ID:3297 Mapped Events Entity Collection
        /// </summary>
        public MappedEventsWithAdditionalDetailsEntityCollection MappedEventsCollection
        {
            get { return _mappedEventsCollection; }
            set { Set(() => MappedEventsCollection, ref _mappedEventsCollection, value); }
        }


        public MappedEventsWithAdditionalDetailsDialogViewModel() : base("No. of Mapped Events", "No. of Mapped Events", null)
        {
            if (IsInDesignMode)
            {
                // Design-time only: three sample events in one logbook type fill the list.
                var collection = new MappedEventsWithAdditionalDetailsEntityCollection(NavigationContext.DesignContext());
                collection.Add(new EnvironmentLogbookDischargeEventViewModel(NavigationContext.DesignContext()) { DischargeEventName = "Loading of Oil Cargo", LogbookTypeName ="ORB Part B" });
                collection.Add(new EnvironmentLogbookDischargeEventViewModel(NavigationContext.DesignContext()) { DischargeEventName = "Unloading of Oil Cargo", LogbookTypeName = "ORB Part B" });
                collection.Add(new EnvironmentLogbookDischargeEventViewModel(NavigationContext.DesignContext()) { DischargeEventName = "Loading of Ballast Water", LogbookTypeName = "ORB Part B" });
                MappedEventsCollection = collection;
            }
        }
        protected override void Refresh(object parameter)
        {
            // With as, a parameter of any other type, or null, becomes null rather than throwing.
            var additionalDetail = parameter as EnvironmentAdditionalDetailEventMappingResponseViewModel;
            // Replaced on every call, even when no load follows, so results from an earlier detail
            // never stay on screen.
            MappedEventsCollection = new MappedEventsWithAdditionalDetailsEntityCollection(NavigationContext);
            if (additionalDetail != null)
            {
                // The id must be set before Refresh; for a detail whose EadIdAttribute is 7, the
                // list loads the events mapped to detail 7.
                MappedEventsCollection.AdditionalDetailId = additionalDetail.EadIdAttribute;
                MappedEventsCollection.Refresh();
            }

        }
        /// <summary>
        /// Cleans up the collection and clears it before base cleanup; the null check covers
        /// cleanup before any Refresh.
        /// </summary>
        public override void Cleanup()
        {
            if (MappedEventsCollection != null)
            {
                MappedEventsCollection.Cleanup();
                MappedEventsCollection = null;
            }
            base.Cleanup();
        }
    }
}
