/*
 * Wraps a MappedVesselsResponse entity as a bindable view model, exposing its vessel fields and
 * its linked order, defect and invoice counts as properties that read and write the entity
 * directly. Every setter follows one pattern. It does nothing without an entity, lets a Changing
 * hook adjust the value, and on a real change stores it, marks the wrapper dirty and calls a
 * Changed hook. Constructors either wrap an existing entity or create a new one, and then run the
 * partial OnCreated and OnInitialised hooks.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Model;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Model.Marine.ProjectList;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectList
{
    public partial class MappedVesselsResponseViewModel : BaseEntityWrapper<MappedVesselsResponse>
    {
        #region Properties
		/// <summary>
		/// The getter yields null when no entity is wrapped, and the same holds for every property
		/// below.
		/// </summary>
		public string VesselId {
            get{
                return Entity?.vesselId;
            }
            set{
                // With no entity the assignment is ignored entirely and no notification is raised.
                if( Entity != null ){
                    // The hook receives the value by ref and may replace it before the comparison.
                    // If no part of the class implements the hook, the value passes through
                    // unchanged.
                    OnVesselIdChanging( ref value ); 
					// object.Equals treats two nulls as equal, so clearing an id that is already
					// null neither dirties the wrapper nor calls the Changed hook.
					if( !object.Equals( Entity.vesselId, value ) ){
                        Entity.vesselId = value;
						// Dirty marking and the Changed hook run only for an actual change of the
						// stored value.
						AddConditionalIsDirty();
                        OnVesselIdChanged();
                    }
					// PropertyChanged is raised even when the value was equal, so bound views
					// re-read the property on every assignment while an entity exists.
					RaisePropertyChanged(() => VesselId );
				}
			}
		}

		public string VesselName {
            get{
                return Entity?.vesselName;
            }
            set{
                if( Entity != null ){
                    OnVesselNameChanging( ref value ); 
					if( !object.Equals( Entity.vesselName, value ) ){
                        Entity.vesselName = value;
						AddConditionalIsDirty();
                        OnVesselNameChanged();
                    }
					RaisePropertyChanged(() => VesselName );
				}
			}
		}

		public string VesselImo {
            get{
                return Entity?.vesselImo;
            }
            set{
                if( Entity != null ){
                    OnVesselImoChanging( ref value ); 
					if( !object.Equals( Entity.vesselImo, value ) ){
                        Entity.vesselImo = value;
						AddConditionalIsDirty();
                        OnVesselImoChanged();
                    }
					RaisePropertyChanged(() => VesselImo );
				}
			}
		}

		public string VesselType {
            get{
                return Entity?.vesselType;
            }
            set{
                if( Entity != null ){
                    OnVesselTypeChanging( ref value ); 
					if( !object.Equals( Entity.vesselType, value ) ){
                        Entity.vesselType = value;
						AddConditionalIsDirty();
                        OnVesselTypeChanged();
                    }
					RaisePropertyChanged(() => VesselType );
				}
			}
		}

		public string Office {
            get{
                return Entity?.office;
            }
            set{
                if( Entity != null ){
                    OnOfficeChanging( ref value ); 
					if( !object.Equals( Entity.office, value ) ){
                        Entity.office = value;
						AddConditionalIsDirty();
                        OnOfficeChanged();
                    }
					RaisePropertyChanged(() => Office );
				}
			}
		}

		/// <summary>
		/// The counts are nullable. A missing entity and a null count both read as null.
		/// </summary>
		public int? LinkedOrders {
            get{
                return Entity?.linkedOrders ;
            }
            set{
                if( Entity != null ){
                    OnLinkedOrdersChanging( ref value ); 
					// For int? values the comparison is by value: setting LinkedOrders from 3 to 3
					// is no change, while 3 to null is a change.
					if( !object.Equals( Entity.linkedOrders, value ) ){
                        Entity.linkedOrders = value;
						AddConditionalIsDirty();
                        OnLinkedOrdersChanged();
                    }
					RaisePropertyChanged(() => LinkedOrders );
				}
			}
		}

		public int? LinkedDefects {
            get{
                return Entity?.linkedDefects ;
            }
            set{
                if( Entity != null ){
                    OnLinkedDefectsChanging( ref value ); 
					if( !object.Equals( Entity.linkedDefects, value ) ){
                        Entity.linkedDefects = value;
						AddConditionalIsDirty();
                        OnLinkedDefectsChanged();
                    }
					RaisePropertyChanged(() => LinkedDefects );
				}
			}
		}

		public int? LinkedInvoice {
            get{
                return Entity?.linkedInvoice ;
            }
            set{
                if( Entity != null ){
                    OnLinkedInvoiceChanging( ref value ); 
					if( !object.Equals( Entity.linkedInvoice, value ) ){
                        Entity.linkedInvoice = value;
						AddConditionalIsDirty();
                        OnLinkedInvoiceChanged();
                    }
					RaisePropertyChanged(() => LinkedInvoice );
				}
			}
		}
        #endregion

        #region Constructors
        #region Entity initialisation constructors
        /// <summary>
        /// Wrapping an existing entity flags it as not new and starts dirty tracking by default.
        /// </summary>
        public MappedVesselsResponseViewModel(MappedVesselsResponse entity, INavigationContext context) : 
            this(entity, context, true)
        {
        }
        
        public MappedVesselsResponseViewModel(MappedVesselsResponse entity, 
                                    INavigationContext context, 
                                    bool isStartMarkingDirty) : 
            base(entity, context, isNew: false, isStartMarkingDirty, showDeleteConfirmation: true)
        {
			// Only OnInitialised runs here, since the entity already exists.
			OnInitialised();
        }
        #endregion
        #region Context Only Constructors
        public MappedVesselsResponseViewModel(INavigationContext context) : 
            this(context, true)
        {
        }
        
        /// <summary>
        /// Creates an empty entity flagged as new. OnCreated runs before OnInitialised, so creation
        /// setup is in place when initialisation starts.
        /// </summary>
        public MappedVesselsResponseViewModel(INavigationContext context, 
                                bool isStartMarkingDirty) : 
            base(new MappedVesselsResponse(), context, isNew: true, isStartMarkingDirty, showDeleteConfirmation: true)
        {
            OnCreated();
			OnInitialised();
        }
        #endregion
        #region Default Constructor
        /// <summary>
        /// The parameterless constructor runs neither OnCreated nor OnInitialised and wraps no
        /// entity of its own.
        /// </summary>
        public MappedVesselsResponseViewModel()
        {
        }
        #endregion
        #endregion

        #region ViewInitialisation
        /// <summary>
        /// A partial hook with no implementing declaration is never called, so these calls do
        /// nothing until another part of the class defines them.
        /// </summary>
        partial void OnCreated();
        partial void OnInitialised();
        #endregion
        #region Property Triggers
        /// <summary>
        /// Changing hooks take the new value by ref and run before the equality check. Changed
        /// hooks run only after the entity has been updated and marked dirty.
        /// </summary>
        partial void OnVesselIdChanging( ref string value );
		partial void OnVesselIdChanged();

		partial void OnVesselNameChanging( ref string value );
		partial void OnVesselNameChanged();

		partial void OnVesselImoChanging( ref string value );
		partial void OnVesselImoChanged();

		partial void OnVesselTypeChanging( ref string value );
		partial void OnVesselTypeChanged();

		partial void OnOfficeChanging( ref string value );
		partial void OnOfficeChanged();

		partial void OnLinkedOrdersChanging( ref int? value );
		partial void OnLinkedOrdersChanged();

		partial void OnLinkedDefectsChanging( ref int? value );
		partial void OnLinkedDefectsChanged();

		partial void OnLinkedInvoiceChanging( ref int? value );
		partial void OnLinkedInvoiceChanged();

        #endregion
    
    }
}
