/*
 * Wraps a dashboard mapping entity so its identifiers and deletion flag can be bound and edited.
 * Each setter passes the incoming value by ref to a Changing hook and compares the result with the
 * entity. It writes and marks dirty only on a difference, then calls the Changed hook. The hook
 * methods are declared without bodies, and calls to a partial method with no implementation are
 * skipped, so the value is stored as given.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    using EvraTo.DataServices.Shared.Contracts.Common;
    using System;
    using System.Linq.Expressions;
    
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
    
    public partial class VesselDashboardMappingDetailViewModel : BaseEntityWrapper<VesselDashboardMappingDetail>
    {
        #region Properties As Per Class
        
               
        /// <summary>
        /// With no Entity, the getter returns null and the setter discards the value without
        /// raising PropertyChanged.
        /// </summary>
        public string VdmId
        {
            get
            {
                return Entity?.VdmId;
            }
            set
            {
                if (Entity != null)
                {
                    OnVdmIdChanging(ref value); 
                    if (!Equals(Entity.VdmId, value))
                    {
                        Entity.VdmId = value;
                        AddConditionalIsDirty();
                        OnVdmIdChanged();
                    }
                    // Raised whether or not the value changed, so bindings refresh even after an
                    // assignment that changes nothing.
                    this.RaisePropertyChanged(()=>VdmId);
                }
            }
        }       
        
        
        
        public string VesId
        {
            get
            {
                return Entity?.VesId;
            }
            set
            {
                if (Entity != null)
                {
                    OnVesIdChanging(ref value); 
                    if (!Equals(Entity.VesId, value))
                    {
                        Entity.VesId = value;
                        AddConditionalIsDirty();
                        OnVesIdChanged();
                    }
                    this.RaisePropertyChanged(()=>VesId);
                }
            }
        }       
        
        
        
        public string AlkId_ExcludeFromDashboard
        {
            get
            {
                return Entity?.AlkId_ExcludeFromDashboard;
            }
            set
            {
                if (Entity != null)
                {
                    OnAlkId_ExcludeFromDashboardChanging(ref value); 
                    if (!Equals(Entity.AlkId_ExcludeFromDashboard, value))
                    {
                        Entity.AlkId_ExcludeFromDashboard = value;
                        AddConditionalIsDirty();
                        OnAlkId_ExcludeFromDashboardChanged();
                    }
                    this.RaisePropertyChanged(()=>AlkId_ExcludeFromDashboard);
                }
            }
        }       
        
        
        
        /// <summary>
        /// Unlike the string properties, this reads false rather than null when there is no Entity.
        /// </summary>
        public Boolean IsDeleted
        {
            get
            {
                return Entity != null ? Entity.IsDeleted : false;
            }
            set
            {
                if (Entity != null)
                {
                    OnIsDeletedChanging(ref value); 
                    // Equals boxes both bools and compares them by value, so assigning false over
                    // false leaves the dirty state untouched and skips OnIsDeletedChanged.
                    if (!Equals(Entity.IsDeleted, value))
                    {
                        Entity.IsDeleted = value;
                        AddConditionalIsDirty();
                        OnIsDeletedChanged();
                    }
                    this.RaisePropertyChanged(()=>IsDeleted);
                }
            }
        }       
        
        
        #endregion
        #region Constructor
        /// <summary>
        /// Wraps an existing entity, defaulting isStartMarkingDirty to true.
        /// </summary>
        public VesselDashboardMappingDetailViewModel(VesselDashboardMappingDetail entity, INavigationContext context)
            : this(entity, context, true)
        {

        }      
        /// <summary>
        /// Passes false as the new-entity flag; OnInitialised has an empty body, so nothing else is
        /// set up.
        /// </summary>
        public VesselDashboardMappingDetailViewModel(VesselDashboardMappingDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        public VesselDashboardMappingDetailViewModel(INavigationContext context)
            : this(context, true)
        {
            
        }
        /// <summary>
        /// Creates a fresh entity and passes true as the new-entity flag. OnCreated and
        /// OnInitialised are both empty, so construction does nothing beyond the base.
        /// </summary>
        public VesselDashboardMappingDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new VesselDashboardMappingDetail(), context, true, isStartMarkingDirty, true)
        {
            
            OnCreated();
            OnInitialised();
        }
        /// <summary>
        /// Passes nothing to the base and runs neither initialisation hook.
        /// </summary>
        public VesselDashboardMappingDetailViewModel()
        {
        
        }
        #endregion
         private void OnCreated()
        {
        }
        
        private void OnInitialised()
        {
        }        
        
        /// <summary>
        /// Changing hooks take the value by ref, so an implementation can normalise or replace
        /// input before the equality check. Changed hooks run only after the entity has been
        /// updated and marked dirty.
        /// </summary>
        partial void OnVdmIdChanging(ref string value); 

        partial void OnVdmIdChanged(); 
        
        partial void OnVesIdChanging(ref string value); 

        partial void OnVesIdChanged(); 
        
        partial void OnAlkId_ExcludeFromDashboardChanging(ref string value); 

        partial void OnAlkId_ExcludeFromDashboardChanged(); 
        
        partial void OnIsDeletedChanging(ref bool value); 

        partial void OnIsDeletedChanged(); 
       
    }
}
