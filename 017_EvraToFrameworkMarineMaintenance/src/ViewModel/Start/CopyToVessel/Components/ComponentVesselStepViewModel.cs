/*
 * This first wizard step in copying a component to vessels hosts a vessel picker and turns the
 * picked vessels into request objects on the shared wizard object. The picker is created in the
 * constructor with RaiseCommandChanges, so a change in the selection count re-evaluates CanGoNext.
 * GoNext rebuilds SharedData.SelectedVessels from the picker's current selection before advancing,
 * and the mapping step's CanGoNext and Validate read that collection. Cleanup releases the picker,
 * the component details and the hierarchy.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.PMSLibrary;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Components
{
    public class ComponentVesselStepViewModel : WizardStepViewModel<ComponentCopyToVesselViewModel>
    {
        #region Variables

        private string _componentId;
        private string _componentCategoryId;
        private GenericComponentHeaderDetailViewModel _componentDetails;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
        /// <summary>
        /// The picker's VesselList.SelectedVesselsCount alone decides CanGoNext, and
        /// GetSelectedVessels feeds GoNext.
        /// </summary>
        private CommonCopyToVesselViewModel _vesselsView;

        #endregion

        #region Public Properties

        public GenericComponentHeaderDetailViewModel ComponentDetails
        {
            get { return _componentDetails; }
            set { Set(() => ComponentDetails, ref _componentDetails, value); }
        }
        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get { return _componentHierarchy; }
            set { Set(() => ComponentHierarchy, ref _componentHierarchy, value); }
        }
        public CommonCopyToVesselViewModel VesselsView
        {
            get { return _vesselsView; }
            set { Set(() => VesselsView, ref _vesselsView, value); }
        }

        #endregion

        #region Constructor

        public ComponentVesselStepViewModel(INavigationContext context, System.Action commandChangesAction, ComponentCopyToVesselViewModel sharedObject, List<ComponentHierarchyResponseViewModel> componentHierarchy, GenericComponentHeaderDetailViewModel componentDetails) : base(context, "Vessel Mapping", commandChangesAction, sharedObject, 1)
        {
            ComponentHierarchy = componentHierarchy;
            ComponentDetails = componentDetails;
            // This runs after the other properties are set, so the picker exists before any
            // command check that reads it.
            InitialiseVesselsView();
        }

        public ComponentVesselStepViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "Vessel Mapping", null, null, 1)
        {
            if (IsInDesignMode)
            {

            }
        }

        /// <summary>
        /// The shared collection is replaced by a new one, not merged with the old one, each time a
        /// non-empty selection is confirmed. Going back and pressing Next again rebuilds every
        /// request from the picker's current selection. An empty or null selection leaves the
        /// previous SelectedVessels in place.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                if (_vesselsView != null)
                {
                    var vesselList = _vesselsView.GetSelectedVessels();
                    if (vesselList != null && vesselList.Any())
                    {
                        SharedData.SelectedVessels = new SpecialisedObservableCollection<CopyToVesselRequestViewModel>(NavigationContext);
                        // A vessel with no BuiltDate gets today's date as Lastdate. For example,
                        // BuiltDate null gives DateTime.Today, while a set BuiltDate is copied
                        // unchanged.
                        SharedData.SelectedVessels.AddRange(vesselList.Select(vessel => new CopyToVesselRequestViewModel(new CopyToVesselRequest() { VesselId = vessel.VesselId, VesselName = vessel.VesselName, Lastdate = vessel.BuiltDate ?? System.DateTime.Today.Date }, NavigationContext)));
                        // This is called every time the collection is rebuilt, and only after
                        // AddRange has filled it.
                        SharedData.SubscribeSelectionChanged();
                    }
                }
            }

            // The base step advances even when no requests were built in this call.
            base.GoNext();
        }

        public override bool CanGoNext()
        {
            // Unlike the mapping step, this check does not consult base.CanGoNext. It needs only a
            // picker whose list reports at least one selected vessel.
            return _vesselsView != null && _vesselsView.VesselList != null && _vesselsView.VesselList.SelectedVesselsCount > 0;
        }

        public override bool Validate()
        {
            return base.Validate();
        }

        #endregion

        #region Methods

        private void ExtrtactParameters(PMSLibraryNavigationParameter parameter)
        {
            if (parameter != null)
            {
                _componentId = parameter.PtrId;
                _componentCategoryId = parameter.PgrId;
            }
        }

        private void InitialiseVesselsView()
        {
            // The guard keeps an existing picker and its selection if this is called again.
            if (_vesselsView == null)
            {
                VesselsView = new CommonCopyToVesselViewModel(NavigationContext, RaiseCommandChanges);
            }
        }

        /// <summary>
        /// The picker is cleaned up first. The details and the hierarchy are then released as in
        /// the mapping step, so the caller's hierarchy list is cleared as well.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselsView != null)
            {
                _vesselsView.Cleanup();
                _vesselsView = null;
            }

            if (_componentDetails != null)
            {
                _componentDetails.Cleanup();
                _componentDetails = null;
            }
            if (_componentHierarchy != null)
            {
                if (_componentHierarchy.Any())
                {
                    _componentHierarchy.ForEach(c => c.Cleanup());
                }
                _componentHierarchy.Clear();
                _componentHierarchy = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
