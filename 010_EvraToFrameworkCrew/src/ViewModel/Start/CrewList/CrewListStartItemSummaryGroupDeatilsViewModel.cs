/*
 * Combines two child detail view models into one panel: a vessel summary, which receives a
 * vessel-selection callback, and a crew-for-vessel summary. The navigation constructor builds both
 * children. Refresh forwards the same parameter to each child and then to the base class. Cleanup
 * releases the children through private fields that hold the same instances the public properties
 * expose. The two boolean flags exist only for bindings; nothing in this class reads or sets them.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public class CrewListStartItemSummaryGroupDeatilsViewModel : DetailViewModel
    {
        /// <summary>
        /// Handed to the vessel child at construction. The child gets the delegate value of that
        /// moment, so assigning this field later does not change what the child invokes.
        /// </summary>
        public Action<VesselSummary, bool> VesselSelected;

        private DetailViewModel _vesselsDetails;

        public DetailViewModel VesselsDetails
        {
            get
            {
                return _vesselsDetails;
            }

            set
            {
                this.Set(() => VesselsDetails, ref _vesselsDetails, value);
            }
        }

        private DetailViewModel _crewDetails;

        public DetailViewModel CrewDetails
        {
            get
            {
                return _crewDetails;
            }

            set
            {
                this.Set(() => CrewDetails, ref _crewDetails, value);
            }
        }

        /// <summary>
        /// Designer constructor. VesselSelected has not been assigned at this point, so the vessel
        /// child receives a null callback.
        /// </summary>
        public CrewListStartItemSummaryGroupDeatilsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            VesselsDetails = new CrewListStartItemSummaryVesselsViewModel(NavigationContext, VesselSelected);
        }

        public CrewListStartItemSummaryGroupDeatilsViewModel(INavigationContext navigationContext, Action<VesselSummary, bool> vesselSelected) : base(navigationContext)
        {
            VesselSelected = vesselSelected;
            // The same instance goes into VesselsDetails for binding and into _vesselDetail, which
            // Cleanup uses later.
            VesselsDetails = _vesselDetail = new CrewListStartItemSummaryVesselsViewModel(NavigationContext, VesselSelected);
			// _crewForVesselDetail is still null during construction, so a new crew child is
			// created here and stored in both places, like the vessel child.
			CrewDetails = _crewForVesselDetail ?? (_crewForVesselDetail = new CrewListStartItemSummaryCrewForVesselViewModel(NavigationContext));
        }

        private DetailViewModel _vesselDetail;
        private DetailViewModel _crewForVesselDetail;

        /// <summary>
        /// Both children refresh with the unchanged parameter, vessels first and then crew, before
        /// the base refresh runs.
        /// </summary>
        public override void Refresh(object parameter)
        {
            VesselsDetails.Refresh(parameter);
            CrewDetails.Refresh(parameter);
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // The callback is cleared first so nothing held here can still invoke it. Children are
            // then cleaned through the private fields, crew before vessels. Each field is nulled,
            // so a second Cleanup skips them.
            VesselSelected = null;

            if (_crewForVesselDetail != null)
            {
                _crewForVesselDetail.Cleanup();
                _crewForVesselDetail = null;
            }

            if (_vesselDetail != null)
            {
                _vesselDetail.Cleanup();
                _vesselDetail = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Set stores the value and raises change notification for the named property, so the view
        /// can bind to this flag.
        /// </summary>
        private bool _isGanttViewVisible;
        public bool IsGanttViewVisible
        {
            get
            {
                return _isGanttViewVisible;
            }

            set
            {
                this.Set(() => IsGanttViewVisible, ref _isGanttViewVisible, value);
            }
        }

        private bool _isCrewListSelected;
        public bool IsCrewListSelected
        {
            get
            {
                return _isCrewListSelected;
            }

            set
            {
                this.Set(() => IsCrewListSelected, ref _isCrewListSelected, value);
            }
        }
    }
}
