/*
 * Side-panel filter view model for the office inspection start screen. It holds a start-parameters
 * object, builds a group of inspection-status toggles where only one can be active, and builds a
 * vessel tree. Each user choice is written into that parameters object, which is then handed to
 * the apply callback. The constructor stores the object and callback and then builds both filters.
 * The vessel tree is initialised lazily when the panel-open flag changes, and an extra tree node
 * is then loaded asynchronously; Refresh swaps in a new parameters object and Cleanup detaches the
 * tree.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start
{
    #region Filters
    public class SideListFilter : BaseFilterViewModel
    {
        #region Fields

        /// <summary>
        /// Receives the current parameters after every status or vessel change; when null, choices
        /// are only stored in Filter.
        /// </summary>
        private Action<OfficeInspectionsStartParameters> _applyFilterAction;

        /// <summary>
        /// Mutated in place by the toggles and the vessel selection; Refresh replaces the
        /// reference.
        /// </summary>
        private OfficeInspectionsStartParameters _filter;

        private MenuItemGroup _inspections;

        private VesselFilters _vessels;

        private bool _isVesselsOpen;

        #endregion
        #region Properties

        public OfficeInspectionsStartParameters Filter => _filter;

        public MenuItemGroup Inspections => _inspections;

        public VesselFilters Vessels => _vessels;

        public bool IsVesselsOpen
        {
            get => _isVesselsOpen;
            set
            {
                // The open handler runs only when Set reports that the value actually changed.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }

        #endregion

        #region Constructor

        public SideListFilter(OfficeInspectionsStartParameters filter, Action<OfficeInspectionsStartParameters> applyFilterAction,
            INavigationContext context)
            : base(context)
        {
            // Both fields are assigned before Initialise so that handlers created there already
            // see the filter and callback.
            _filter = filter;
            _applyFilterAction = applyFilterAction;
            Initialise();
        }

        #endregion

        protected override void RaiseFilterChange()
        {
            _applyFilterAction?.Invoke(Filter);
        }

        private void OnIsVesselsOpenChanged()
        {
            if (_vessels != null)
            {
                // Only the first flag change that finds the tree uninitialised loads it; later
                // opens and closes do nothing here.
                if (!_vessels.IsInitialised)
                {
                    _vessels.Initialise();
                }
            }
        }

        private void Initialise()
        {
            AddIsBusy();
            _vessels = new VesselFilters(null, true, UserMenuItemType.Vessel);
            // Subscribed before the tree can be initialised, so the first Initialised event
            // triggers the extra-node load.
            _vessels.Initialised += VesselTreeInitialised;
            _vessels.IsVesselWithoutCoyRequired = 1;
            CreateAdditionalFilters();
            _vessels.ValueChanged += VesselsOnValueChanged;
            RemoveIsBusy();
        }

        private void CreateAdditionalFilters()
        {
            _inspections = new MenuItemGroup("FILTERS");
            // Each enum value except Closed becomes one toggle, in the order Enum.GetValues
            // returns, which is sorted by underlying value.
            foreach (InspectionsFilter inspectionStatus in Enum.GetValues(typeof(InspectionsFilter)).OfType<InspectionsFilter>())
            {
                //Exclude Inspections Filter closed
                if(inspectionStatus != InspectionsFilter.Closed){
                    EnumValueDataAttribute metadata = EnumsHelper.GetEnumMetadata<InspectionsFilter, EnumValueDataAttribute>(inspectionStatus);
                    InspectionFilter inspectionFilter = new InspectionFilter(metadata.Name, inspectionStatus, "FilterGeometry",
                        (o, isChecked) =>
                        {
                            // Only a check acts: it unchecks every other item in the group, stores
                            // this status in Filter and raises the change, giving radio-button
                            // behaviour.
                            if (isChecked)
                            {
                                //Make all other checkboxes un-checked
                                foreach (MenuItem item in _inspections.Items.Where(x => !Equals(x, o)))
                                {
                                    item.UnCheck();
                                }
                                Filter.InspectionFilter = inspectionStatus;
                                RaiseFilterChange();
                            }
                        })
                    { DisplaySize = DisplaySize.LabelAndIcon };
                    _inspections.Items.Add(inspectionFilter);
                }
                
            }
            // The first toggle built, the lowest non-Closed status, starts checked; if Closed is
            // the only value, nothing is checked.
            InspectionFilter defaultStageFilter = _inspections.Items.OfType<InspectionFilter>().FirstOrDefault();
            if (defaultStageFilter != null)
            {
                defaultStageFilter.IsChecked = true;
                UpdateStatuses(defaultStageFilter, false);
            }
        }

        private void UpdateStatuses(InspectionFilter stageFilter, bool p)
        {
        }

        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> e)
        {
            if (Vessels != null)
            {
                // A cleared vessel selection stores null, which removes the vessel part of the
                // filter.
                Filter.Filter = Vessels.SelectedItem != null ? Vessels.SelectedItem.Entity : null;
                RaiseFilterChange();
            }
        }

        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            // Starts the node load without waiting for it; the busy count raised inside covers its
            // duration.
            Task treeTask = VesselTreeInitialisedAsync();
        }

        private async Task VesselTreeInitialisedAsync()
        {
            AddIsBusy();
            try
            {
                await SharedFunctions.GetAdditionalVesselTreeNode(NavigationContext, Vessels);
            }
            finally
            {
                // Runs even if loading throws, so the busy count is always released.
                RemoveIsBusy();
            }
        }

        public void Refresh(OfficeInspectionsStartParameters filter)
        {
            AddIsBusy();
            // Toggle callbacks read Filter through the property, so later status clicks write into
            // this new object.
            _filter = filter;
            if (_filter != null)
            {
                // When the new filter is null, the reference still becomes null but the vessel
                // selection is left unchanged.
                RefreshVessels();
            }
            RemoveIsBusy();
        }

        private void RefreshVessels()
        {
            if (Vessels != null)
            {
                // Moves the tree's selection to the vessel entity held in the new parameters.
                _vessels.SelectFilterByMenuItem(Filter.Filter);
            }
        }

        public override void Cleanup()
        {
            if (_vessels != null)
            {
                _vessels.Initialised -= VesselTreeInitialised;
                _vessels.Cleanup();
                // Nulling the field makes later panel toggles and refreshes skip all vessel work.
                _vessels = null;
            }
            base.Cleanup();
        }
    }

    /// <summary>
    /// Toggle menu item that carries one inspection status; unless the last constructor says
    /// otherwise, users cannot uncheck it.
    /// </summary>
    public class InspectionFilter : MenuItemToggleButton
    {
        private readonly InspectionsFilter? _inspectionStatus;

        public InspectionsFilter? InspectionStatus => _inspectionStatus;

        /// <summary>
        /// The only overload that accepts a null status, and it passes no icon.
        /// </summary>
        public InspectionFilter(string label, InspectionsFilter? inspectionType, Action<MenuItem, bool> isCheckedAction) : base(label, null, isCheckedAction)
        {
            _inspectionStatus = inspectionType;
            CanUnCheck = false;
        }

        public InspectionFilter(string label, InspectionsFilter inspectionType, object icon, Action<MenuItem, bool> isCheckedAction) : base(label, icon, isCheckedAction)
        {
            _inspectionStatus = inspectionType;
            CanUnCheck = false;
        }

        /// <summary>
        /// The only overload that lets the caller allow unchecking.
        /// </summary>
        public InspectionFilter(string label, InspectionsFilter inspectionType, object icon, Action<MenuItem, bool> isCheckedAction, bool canUnCheck) : base(label, icon, isCheckedAction)
        {
            _inspectionStatus = inspectionType;
            CanUnCheck = canUnCheck;
        }
    }
    #endregion
}
