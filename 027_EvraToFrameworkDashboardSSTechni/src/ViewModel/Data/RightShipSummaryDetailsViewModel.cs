/*
 * Wraps a RightShipSummaryDetails entity so each property reads from and writes to it, marking the
 * wrapper dirty on real changes and raising property-change notifications. GHGRating first routes
 * its input through OnGHGRatingChanging, whose body in the extensions part can replace an invalid
 * rating before the comparison. The entity and new-entity constructors both register validation
 * through AddValidation; the parameterless one does not.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    using EvraTo.DataServices.Shared.Contracts.Common;
    using System;
    using System.Linq.Expressions;
    
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
    
    public partial class RightShipSummaryDetailsViewModel : BaseEntityWrapper<RightShipSummaryDetails>
    {        
        
        #region Properties As Per Class
        
               
        /// <summary>
        /// Every setter below follows one pattern. With no Entity, the value is dropped and nothing
        /// is raised. Otherwise the entity changes and AddConditionalIsDirty runs only when Equals
        /// reports a difference, but PropertyChanged is raised in either case.
        /// </summary>
        public string VesselId
        {
            get
            {
                return Entity?.VesselId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }
                    // Raised even when the value is unchanged, so bindings refresh after an
                    // assignment that changes nothing.
                    this.RaisePropertyChanged(()=>VesselId);
                }
            }
        }       
        
        
        
        public string VesselName
        {
            get
            {
                return Entity?.VesselName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VesselName, value))
                    {
                        Entity.VesselName = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(()=>VesselName);
                }
            }
        }       
        
        
        
        public string OfficeName
        {
            get
            {
                return Entity?.OfficeName;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.OfficeName, value))
                    {
                        Entity.OfficeName = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(()=>OfficeName);
                }
            }
        }       
        
        
        
        public string VesselImo
        {
            get
            {
                return Entity?.VesselImo;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.VesselImo, value))
                    {
                        Entity.VesselImo = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(()=>VesselImo);
                }
            }
        }       
        
        
        
        /// <summary>
        /// Equals on boxed nullables compares by value, so assigning the same date again, or null
        /// over null, does not mark the wrapper dirty.
        /// </summary>
        public System.DateTime? RightShipDate
        {
            get
            {
                return Entity?.RightShipDate;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RightShipDate, value))
                    {
                        Entity.RightShipDate = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(()=>RightShipDate);
                }
            }
        }       
        
        
        
        /// <summary>
        /// The range and null rules for this value live in AddValidation; the setter itself accepts
        /// any double, including values above 10 or below 0.
        /// </summary>
        public Double? RightShipValue
        {
            get
            {
                return Entity?.RightShipValue;
            }
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.RightShipValue, value))
                    {
                        Entity.RightShipValue = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(()=>RightShipValue);
                }
            }
        }       
        
        
        
        public string GHGRating
        {
            get
            {
                return Entity?.GHGRating;
            }
            set
            {
                if (Entity != null)
                {
                    // Runs before the comparison, so a rejected rating is swapped for the entity's
                    // upper-cased current value. The setter then compares and stores that value
                    // instead of the input.
                    OnGHGRatingChanging(ref value);
                    if (!Equals(Entity.GHGRating, value))
                    {
                        Entity.GHGRating = value;
                        AddConditionalIsDirty();
                        // Called only after an actual change; its implementing body is empty.
                        OnGHGRatingChanged();
                    }
                    this.RaisePropertyChanged(()=>GHGRating);
                }
            }
        }       
        
        
        #endregion
        #region Constructor
        /// <summary>
        /// Defaults isStartMarkingDirty to true and wraps the given entity as an existing one.
        /// </summary>
        public RightShipSummaryDetailsViewModel(RightShipSummaryDetails entity, INavigationContext context)
            : this(entity, context, true)
        {

        }      
        /// <summary>
        /// Wraps an existing entity, so the base receives false for the new-entity flag. Validation
        /// rules are registered on this path.
        /// </summary>
        public RightShipSummaryDetailsViewModel(RightShipSummaryDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
          
          AddValidation();
        
        }
        /// <summary>
        /// Defaults isStartMarkingDirty to true and creates a fresh entity.
        /// </summary>
        public RightShipSummaryDetailsViewModel(INavigationContext context)
            : this(context, true)
        {
            
        }
        /// <summary>
        /// New-entity constructors pass true to the base and register the same validation rules, so
        /// GHG and value checks apply to items made this way.
        /// </summary>
        public RightShipSummaryDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new RightShipSummaryDetails(), context, true, isStartMarkingDirty, true)
        {

          AddValidation();

        }
        /// <summary>
        /// Passes nothing to the base and registers no validation rules, so the GHG and value
        /// checks do not apply to instances made this way.
        /// </summary>
        public RightShipSummaryDetailsViewModel()
        {
        
        }
        #endregion        

        /// <summary>
        /// Implemented in the extensions part. The setter passes the value by ref, so the
        /// implementation can overwrite it before it is compared and stored.
        /// </summary>
        partial void OnGHGRatingChanging(ref string value);

        partial void OnGHGRatingChanged();
    }
}
