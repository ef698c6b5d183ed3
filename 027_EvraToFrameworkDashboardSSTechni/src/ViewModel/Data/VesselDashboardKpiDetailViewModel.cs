/*
 * Wraps a dashboard KPI detail entity and exposes its active vessels and dashboard mappings as
 * observable collections of child wrappers. Both the entity and new-entity constructors call
 * OnInitialised, which builds the two collections from the entity's lists. Cleanup tears down both
 * collections before the base cleanup runs.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    using EvraTo.DataServices.Shared.Contracts.Common;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.ObjectModel;
    
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
    
    public class VesselDashboardKpiDetailViewModel : BaseEntityWrapper<VesselDashboardKpiDetail>
    {        
        /// <summary>
        /// Backing fields for the collection properties. Cleanup releases them directly, so no
        /// property-change notification is raised when they are nulled.
        /// </summary>
        private SpecialisedObservableCollection<ActiveVesselDetailViewModel> _activeVesselsList;
        private SpecialisedObservableCollection<VesselDashboardMappingDetailViewModel> _vesselDashboardMappings;
        
        #region Properties As Per Class
        
        #region Collection Properties
        
        public SpecialisedObservableCollection<ActiveVesselDetailViewModel> ActiveVesselsList
        {
            get
            {
                return _activeVesselsList;
            }
            set
            {
                Set(() => ActiveVesselsList, ref _activeVesselsList, value);
            }
        }
        
        public SpecialisedObservableCollection<VesselDashboardMappingDetailViewModel> VesselDashboardMappings
        {
            get
            {
                return _vesselDashboardMappings;
            }
            set
            {
                Set(() => VesselDashboardMappings, ref _vesselDashboardMappings, value);
            }
        }
        
        #endregion
        #endregion
        #region Constructor
        public VesselDashboardKpiDetailViewModel(VesselDashboardKpiDetail entity, INavigationContext context)
            : this(entity, context, true)
        {

        }      
        public VesselDashboardKpiDetailViewModel(VesselDashboardKpiDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        public VesselDashboardKpiDetailViewModel(INavigationContext context)
            : this(context, true)
        {
            
        }
        public VesselDashboardKpiDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new VesselDashboardKpiDetail(), context, true, isStartMarkingDirty, true)
        {
            
            // OnCreated has an empty body. The new-entity path therefore differs from the wrap
            // path only by the fresh entity and the true flag passed to the base.
            OnCreated();
            OnInitialised();
        }
        /// <summary>
        /// Calls no initialiser, so both collections stay null for instances made this way.
        /// </summary>
        public VesselDashboardKpiDetailViewModel()
        {
        
        }
        #endregion
         private void OnCreated()
        {
        }
        
        /// <summary>
        /// With an Entity, both collections always end up non-null: a null or empty source list
        /// yields an empty collection, and otherwise each item is wrapped. With no Entity, the
        /// collections are left as they were.
        /// </summary>
        private void OnInitialised()
        {
            if (Entity != null)
            {
                if (Entity.ActiveVessels != null && Entity.ActiveVessels.Any())
                {
                    // Each child wrapper gets this wrapper's NavigationContext. Its two-argument
                    // constructor applies the default isStartMarkingDirty of true.
                    this.ActiveVesselsList = new SpecialisedObservableCollection<ActiveVesselDetailViewModel>(this.NavigationContext, Entity.ActiveVessels.Select(x => new ActiveVesselDetailViewModel(x, NavigationContext)));
                }
                else
                {
                    this.ActiveVesselsList = new SpecialisedObservableCollection<ActiveVesselDetailViewModel>(this.NavigationContext);
                }
                
                if (Entity.DashboardMappingDetails != null && Entity.DashboardMappingDetails.Any())
                {
                    this.VesselDashboardMappings = new SpecialisedObservableCollection<VesselDashboardMappingDetailViewModel>(this.NavigationContext, Entity.DashboardMappingDetails.Select(x => new VesselDashboardMappingDetailViewModel(x, NavigationContext)));
                }
                else
                {
                    this.VesselDashboardMappings = new SpecialisedObservableCollection<VesselDashboardMappingDetailViewModel>(this.NavigationContext);
                }
            }
        }
        
        #region Cleanup
        /// <summary>
        /// Each child collection is cleaned up and its field nulled before the base cleanup, so a
        /// second call skips them.
        /// </summary>
        public override void Cleanup()
        {
            #region Collection Properties Cleanup
            if(_activeVesselsList != null)
            {
                _activeVesselsList.Cleanup();
                _activeVesselsList = null;
            }
            if(_vesselDashboardMappings != null)
            {
                _vesselDashboardMappings.Cleanup();
                _vesselDashboardMappings = null;
            }
            #endregion
            
            base.Cleanup();
        }
        #endregion
       
    }
}
