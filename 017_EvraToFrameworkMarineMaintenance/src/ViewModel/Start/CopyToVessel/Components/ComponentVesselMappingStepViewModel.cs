/*
 * This second wizard step in copying a component to vessels checks the vessel requests that the
 * shared object already holds and lets the wizard move on only when at least one vessel is
 * selected. The constructor sets the shared object's vessels-removed callback to
 * RaiseCommandChanges, so the wizard's commands are re-evaluated whenever vessels are dropped from
 * that shared list. The component hierarchy and header details come in from the caller, are kept
 * only for display, and are released in Cleanup.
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

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Components
{
    public class ComponentVesselMappingStepViewModel : WizardStepViewModel<ComponentCopyToVesselViewModel>
    {
        #region Variables

        private string _componentId;
        private string _componentCategoryId;
        private GenericComponentHeaderDetailViewModel _componentDetails;
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;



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

        #endregion

        #region Constructor

        /// <summary>
        /// The shared object is null-checked before its callback is set, because the wizard base
        /// receives it as passed and the design-time constructor passes none.
        /// </summary>
        public ComponentVesselMappingStepViewModel(INavigationContext context, System.Action commandChangesAction, ComponentCopyToVesselViewModel sharedObject, List<ComponentHierarchyResponseViewModel> componentHierarchy, GenericComponentHeaderDetailViewModel componentDetails) : base(context, "Component Mapping", commandChangesAction, sharedObject, 2)
        {
            if (SharedData != null)
            {
                SharedData.OnVesselsRemoved = RaiseCommandChanges;
            }

            ComponentHierarchy = componentHierarchy;
            ComponentDetails = componentDetails;
        }

        /// <summary>
        /// The design-time constructor passes no command-changes action and no shared object, so
        /// CanGoNext returns false here.
        /// </summary>
        public ComponentVesselMappingStepViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "Vessel Mapping", null, null, 1)
        {
            if (IsInDesignMode)
            {

            }
        }

        public override void GoNext()
        {
            base.GoNext();
        }

        public override bool CanGoNext()
        {
            // Every short-circuited check must pass before the base is asked. For example, an
            // empty SelectedVessels collection returns false without calling base.CanGoNext.
            return SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any() && base.CanGoNext();
        }

        public override bool Validate()
        {
            bool isValid = true;

            // The condition checks SelectedVessels, the collection that is iterated, which can be
            // null.
            if (SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any())
            {
                SharedData.SelectedVessels.ToList().ForEach(vessel =>
                {
                    // The non-short-circuit & runs every vessel's Validate even after one has
                    // failed. If the first vessel returns false, the second is still validated and
                    // isValid stays false.
                    isValid = vessel.Validate() & isValid;
                });
            }

            // base.Validate also runs whatever the vessels returned, and its result is combined
            // with theirs.
            return base.Validate() & isValid;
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

        /// <summary>
        /// The hierarchy list is the same reference the constructor received, so Clear here also
        /// empties the caller's list. Each item is cleaned up before the list is cleared.
        /// </summary>
        public override void Cleanup()
        {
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
