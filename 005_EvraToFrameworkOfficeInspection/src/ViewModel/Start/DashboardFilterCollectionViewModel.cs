/*
 * Builds a vessel filter for the office inspection dashboard and passes each selection change to a
 * callback. Both first loading and refresh create a new VesselFilters, subscribe to its
 * ValueChanged and initialise it. When the selection changes, the handler picks an identifier,
 * calls RefreshDashboardList with the selected tree item and that identifier, then raises its own
 * value-changed notification. Cleanup unsubscribes, cleans up and drops the filter and the
 * callback before the base cleanup.
 */
namespace EvraTo.Framework.OfficeInspection.ViewModel.Start
{
    #region Namespaces

    using System;
    using System.Threading;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Filters;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EventArgs = EvraTo.Framework.Common.Events.EventArgs<EvraTo.Framework.Common.Model.IFilterItem>;
    using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using Microsoft.Practices.ServiceLocation;
    using Microsoft.Practices.Unity;
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.OfficeInspection.Model;
    using GalaSoft.MvvmLight;

    #endregion Namespaces

    public class DashboardFilterCollectionViewModel : BaseFilterCollection<OfficeInspectionsStartParameters>
    {
        #region Delegates

        /// <summary>
        /// Receives the selected filter tree item and the identifier chosen for it.
        /// </summary>
        public delegate void RefreshInspectionDashboard(FilterItemTree<UserMenuItem> item, string office);

        #endregion Delegates

        #region Fields

        /// <summary>
        /// Set by the owner; stays null until then, and the handler calls it only when it is not
        /// null.
        /// </summary>
        public RefreshInspectionDashboard RefreshDashboardList;

        #endregion Fields

        #region Constructors

        public DashboardFilterCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Initial load and refresh run the same steps, so the filter is rebuilt each time.
        /// </summary>
        protected override void InitialiseItems(CancellationToken token)
        {
            InitialiseVesselFilters();
        }

        protected override void Refresh(OfficeInspectionsStartParameters parameter)
        {
            InitialiseVesselFilters();
        }

        private void InitialiseVesselFilters()
        {
            _vesselFilters = new VesselFilters(NavigationContext, true, UserMenuItemType.Office);
            _vesselFilters.IsVesselWithoutCoyRequired = 1;
            // Subscribing before Initialise means a ValueChanged raised during initialisation
            // still reaches the handler.
            _vesselFilters.ValueChanged += VesselFiltersOnValueChanged;
            _vesselFilters.Initialise();
        }

        private bool _type;

        public bool Type
        {
            get
            {
                return _type;
            }
            set
            {
                // Set raises PropertyChanged for Type only when the new value differs from the
                // stored one.
                Set(() => Type, ref _type, value);
            }
        }

        private VesselFilters _vesselFilters;
        public VesselFilters VesselFilters
        {
            get { return _vesselFilters; }
        }

        /// <summary>
        /// For example, a selected Vessel item with Identifier X sends X; any other item type sends
        /// the fixed default string instead.
        /// </summary>
        private void VesselFiltersOnValueChanged(object sender, EventArgs e)
        {
            if (VesselFilters != null && VesselFilters.SelectedItem != null)
            {
                string identifier = "SYST00000001";
                FilterItemTree<UserMenuItem> item = null;
                if (VesselFilters.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.Vessel)
                {
                    identifier = VesselFilters.SelectedItem.Entity.Identifier;
                }
                item = VesselFilters.SelectedItem;
                // This can be null only when a selected vessel has a null Identifier; then the
                // callback is skipped.
                if (identifier != null)
                {
                        if (RefreshDashboardList != null)
                        {
                            RefreshDashboardList(item, identifier);
                        }
                }
            }
            // Runs even when nothing is selected, so listeners are notified on every filter
            // change.
            RaiseValueChanged();
        }

        public override void Cleanup()
        {
            if (_vesselFilters != null)
            {
                _vesselFilters.ValueChanged -= VesselFiltersOnValueChanged;
                _vesselFilters.Cleanup();
                _vesselFilters = null;
            }
            if (RefreshDashboardList != null)
            {
                // Clearing the callback drops this object's reference to the subscriber.
                RefreshDashboardList = null;
            }
            base.Cleanup();
        }
        #endregion Methods
    }
}
