/*
 * Holds an inspection-company vessel filter tree for a dashboard and passes the selected node,
 * together with an owner id, to the RefreshDashboardList delegate. InitialiseItems and Refresh
 * both rebuild the tree from scratch. Every change in the tree goes through
 * VesselFiltersOnValueChanged, which also raises this collection's own value change.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Filters;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using System.Threading;

    public class DashboardFilterCollectionViewModel : BaseFilterCollection<VoyageListPreviewViewModel>
    {
        /// <summary>
        /// Receives the selected tree node and the owner identifier worked out from it.
        /// </summary>
        public delegate void RefreshInspectionDashboard(FilterItemTree<UserMenuItem> item, string office);
        public RefreshInspectionDashboard RefreshDashboardList;

        #region Private Members
        private bool _type;
        private VesselFilters _vesselFilters;
        #endregion Private Members
        #region Properties
        public bool Type
        {
            get { return this._type; }
            set { this.Set(() => this.Type, ref this._type, value); }
        }
        public VesselFilters VesselFilters
        {
            get
            {
                return this._vesselFilters;
            }
        }
        #endregion Properties



        public DashboardFilterCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        protected override void InitialiseItems(CancellationToken token)
        {
            InitialiseVesselFilters();
        }

        protected override void Refresh(VoyageListPreviewViewModel parameter)
        {
            InitialiseVesselFilters();
        }

        private void InitialiseVesselFilters()
        {
            UserMenuItemType[] userTypes = { Framework.Common.Module.ViewModel.Filters.VesselFilters.InspectionCompany};
            // A new tree instance is created on every call and replaces the field.
            this._vesselFilters = new VesselFilters(this.NavigationContext, true, userTypes);
            this._vesselFilters.IsVesselWithoutCoyRequired = 1;
            // The handler is attached before Initialise, so any change raised while the tree loads
            // reaches it.
            this._vesselFilters.ValueChanged += this.VesselFiltersOnValueChanged;
            this._vesselFilters.Initialise();
        }

        private void VesselFiltersOnValueChanged(object sender, System.EventArgs e)
        {
            if (VesselFilters !=null && VesselFilters.SelectedItem != null)
            {
                // The owner id keeps this fixed identifier unless the selected node is an OFFICE,
                // in which case the node's identifier is used. A null check below blocks the call
                // only when an office node has no identifier.
                var ownerId = "SYST00000001";
                FilterItemTree<UserMenuItem> item = null;
                if (VesselFilters.SelectedItem.Entity.UserMenuItemType == UserMenuItemType.OFFICE)
                {
                    ownerId = VesselFilters.SelectedItem.Entity.Identifier;
                }
                item = VesselFilters.SelectedItem;
                if (ownerId != null)
                {
                    if (this.RefreshDashboardList != null)
                    {
                        this.RefreshDashboardList(item, ownerId);

                    }
                }
            }

            // Raised even when nothing is selected, so listeners of this collection see every
            // change in the tree.
            this.RaiseValueChanged();
        }

        public override void Cleanup()
        {
            if (this._vesselFilters != null)
            {
                // The handler is detached before the tree is cleaned up, so the tree no longer
                // holds a reference to this instance.
                this._vesselFilters.ValueChanged -= this.VesselFiltersOnValueChanged;
                this._vesselFilters.Cleanup();
                this._vesselFilters = null;
            }
            if (this.RefreshDashboardList != null)
            {
                this.RefreshDashboardList = null;
            }
            base.Cleanup();
        }
    }
}
