using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PurchOrderTracking'. <br/><br/></summary>
	[Serializable]
	public class PurchOrderTrackingEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private PurchorderEntity _purchorder;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion
		
		#region Custom Methods

        /// <summary>The Set Order Tracking Detail allows easy setting of the tracking properties on an entity.</summary>
        /// <remarks>The method uses the standard implementation of ServiceLocator to get the IUser.UserId</remarks>
        /// <param name="accountingCompanyId">CoyId:string</param>
        /// <param name="orderNumber">OrdOrderno:string</param>
        /// <param name="orderId">OrdId (if present) for orderno:string</param>
        public void SetOrderTrackingDetail(string accountingCompanyId, string orderNumber, string orderId)
        {
            var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
            var user = contextUser.GetCurrentUser();
            // With no current user PotTrackedBy keeps whatever value it had; the other four fields
            // are always overwritten.
            if (user != null)
            {
                PotTrackedBy = user.UserId;
            }
            CoyId = accountingCompanyId;
            OrdOrderno = orderNumber;
            // Local server time, not UTC, is stored as the tracking time.
            PotTrackedOn = DateTime.Now;
            OrdId = orderId;
        }

		/// <summary>CTor, Initializes the custom properties</summary>
		static PurchOrderTrackingEntity()
		{
			// The static tables are filled once per type, before any instance exists, and are
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}
		#endregion


        /// <summary>
        /// Gets a list of object methods that perform validation against the current fields in the entity.
        /// The function inside the rule should return either a null for a passing rule or an error message if the rule
        /// fails. These rules are executed when ValidateThis is called.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PurchOrderTrackingEntity():base("PurchOrderTrackingEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PurchOrderTrackingEntity(IEntityFields2 fields):base("PurchOrderTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PurchOrderTrackingEntity</param>
		public PurchOrderTrackingEntity(IValidator validator):base("PurchOrderTrackingEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="potId">PK value for PurchOrderTracking which data should be fetched into this PurchOrderTracking object</param>
		public PurchOrderTrackingEntity(System.String potId):base("PurchOrderTrackingEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the entity starts empty with only PotId
			// filled; no data is fetched here.
			this.PotId = potId;
		}

		/// <summary> CTor</summary>
		/// <param name="potId">PK value for PurchOrderTracking which data should be fetched into this PurchOrderTracking object</param>
		/// <param name="validator">The custom validator object for this PurchOrderTrackingEntity</param>
		public PurchOrderTrackingEntity(System.String potId, IValidator validator):base("PurchOrderTrackingEntity")
		{
			InitClassEmpty(validator, null);
			this.PotId = potId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PurchOrderTrackingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers and the other constructors, so the rule
			// dictionary is created again here; without it ValidateThis would throw on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related order is not written by GetObjectData, so it is
			// not read back here either; both sides must test the same setting or the stream will
			// not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_purchorder = (PurchorderEntity)info.GetValue("_purchorder", typeof(PurchorderEntity));
				if(_purchorder!=null)
				{
					// The deserialized order is re-hooked so that saving it still notifies this
					// entity, as it would for an order set through the property.
					_purchorder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Runs only after _purchorder is restored, so the fixup sees the related entity
				// already in place.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This method will descerialize the related element if not already done so, set the FK fields to point to the new related entity, remove any prefetch path elements which aren't valid anymore with the new PK field value of this entity and will update the EntityState of this entity if needed.</summary>
		/// <remarks>Only useful for entities which are in a IEntityRelation with cyclic behavior.</remarks>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// CoyId and OrdOrderno together form the key to the related order, so changing either
			// one detaches the in-memory Purchorder, which would otherwise point at a different
			// order than the fields.
			switch((PurchOrderTrackingFieldIndex)fieldIndex)
			{
				case PurchOrderTrackingFieldIndex.CoyId:
					// The related order is signalled, but the FK fields are not reset, since they
					// now hold the value just assigned.
					DesetupSyncPurchorder(true, false);
					break;
				case PurchOrderTrackingFieldIndex.OrdOrderno:
					DesetupSyncPurchorder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Purchorder":
					this.Purchorder = (PurchorderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for a particular fieldname.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>relations for the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PurchOrderTrackingEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Purchorder":
					// Only the "Purchorder" name returns a relation; any other name gives an empty
					// collection, which PrefetchPathPurchorder would index out of range.
					toReturn.Add(Relations.PurchorderEntityUsingCoyIdOrdOrderno);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks whether the relation mapped by the property specified is a one way relation. When the name is null,
		/// checks whether this entity has any one way relation.</summary>
		/// <param name="propertyName">The property name to check for.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity defines no one-way relations itself, so the answer comes only
					// from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Purchorder":
					SetupSyncPurchorder(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">bool, true if a the manytoone collection(s) on the related entity(s) have to be signaled for the update</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Purchorder":
					// Here the FK fields are cleared as well, because the link is being removed
					// rather than replaced.
					DesetupSyncPurchorder(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List with all entities which depend on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Nothing depends on this entity, so the list is always empty.
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity depends on.</summary>
		/// <returns>List with all entities this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._purchorder!=null)
			{
				// The order must be saved before this entity, since its key feeds this entity's FK
				// fields.
				toReturn.Add(_purchorder);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Serializes the related entity, unless this entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related order, so a
				// deserialized copy comes back with Purchorder null and no AfterSave hook on it.
				info.AddValue("_purchorder", (!this.MarkedForDeletion ? _purchorder : null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCCoyIdOrdOrderno()
		{
			IPredicateExpression filter = new PredicateExpression();
			// CoyId plus OrdOrderno is a unique constraint, so this filter finds at most one
			// tracking row per company and order number.
			filter.Add(PurchOrderTrackingFields.CoyId == this.Fields.GetCurrentValue((int)PurchOrderTrackingFieldIndex.CoyId));
			filter.Add(PurchOrderTrackingFields.OrdOrderno == this.Fields.GetCurrentValue((int)PurchOrderTrackingFieldIndex.OrdOrderno));
			return filter;
		}
		
		/// <summary> Gets a list of all relations</summary>
		/// <returns>List of all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PurchOrderTrackingRelations().GetAllRelations();
		}

		/// <summary>Creates a new predicate bucket which filters on the related entity of type 'Purchorder'.</summary>
		/// <returns>Predicate bucket for fetching the related Purchorder entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPurchorder()
		{
			var bucket = new RelationPredicateBucket();
			// The filter is built from the current CoyId and OrdOrderno; with either one null the
			// comparison is against null and the bucket matches no order by value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PurchorderFields.OrdOrderNo, null, ComparisonOperator.Equal, this.OrdOrderno));
			return bucket;
		}
			
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entities of the type this factory is for.</summary>
		/// <returns>IEntityFactory2 instance ready to use for creating new entities.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PurchOrderTrackingEntityFactory));
		}

		/// <summary>Adds this entity's own member collections to the collectionsQueue. Only do this if this entity has
		/// any EntityCollection instances; otherwise, it doesn't have to override this method.</summary>
		/// <param name="collectionsQueue">Collections queue to add queue elements to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the element from the collections queue with the specified entityName. Only do this if this entity has
		/// any entity collections created in the constructor; otherwise, it doesn't have to override this method.</summary>
		/// <param name="collectionsQueue">Collections queue to get queue elements from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has subtypes which should also be populated when the collections
		/// in this entity are populated.</summary>
		/// <returns>true if subtypes should also be populated; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

        /// <summary>Creates the queue with the member entity collections of this entity.</summary>
		/// <param name="collectionsQueue">Collections queue to add queue elements to</param>
		/// <param name="requiredQueue">EntityCollection queue with entity collections that are supposed to be filled</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns a Dictionary with per relation name the related entity (1:1 or m:1) or the related entity collection (1:n).</summary>
		/// <returns>Dictionary with per relation name the related entity (1:1 or m:1) or the related entity collection (1:n).</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Purchorder", _purchorder);
			return toReturn;
		}
		
		/// <summary>Initializes all internal member variables.</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty table per mapped field; the names must match the field names exactly,
			// since lookups are by name.
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrdOrderno", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotTrackedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PotTrackedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _purchorder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPurchorder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_purchorder, new PropertyChangedEventHandler(OnPurchorderPropertyChanged), "Purchorder", RelationClasses.StaticPurchOrderTrackingRelations.PurchorderEntityUsingCoyIdOrdOrdernoStatic, true, signalRelatedEntity, "PurchOrderTracking", resetFKFields, new int[] { (int)PurchOrderTrackingFieldIndex.CoyId, (int)PurchOrderTrackingFieldIndex.OrdOrderno } );
			// The field is cleared after the base call, which still needs the old reference to
			// unhook its events.
			_purchorder = null;
		}
		

		/// <summary>setups the sync logic for member _purchorder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPurchorder(IEntityCore relatedEntity)
		{
			// Re-assigning the same order is a no-op, so event handlers are not attached twice.
			if(_purchorder!=relatedEntity)
			{		
				// The old order is detached first, with its FK fields reset, before the new one is
				// set up and its key copied over.
				DesetupSyncPurchorder(true, true);
				_purchorder = (PurchorderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_purchorder, new PropertyChangedEventHandler( OnPurchorderPropertyChanged ), "Purchorder", RelationClasses.StaticPurchOrderTrackingRelations.PurchorderEntityUsingCoyIdOrdOrdernoStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from Purchorder. By handling this event, this entity is updated
		/// when the related entity is updated by using an object reference, not by foreign key (so not by filter)</summary>
		/// <param name="sender">Sending object, is related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnPurchorderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PurchOrderTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is; only a null one makes the entity create
			// fresh fields.
			this.Fields = fields ?? CreateFields();
			// A null validator is allowed and leaves the entity with no custom validator.
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Relation code
		/// <summary>Returns the PurchOrderTrackingRelations object which contains the relations of this entity.</summary>
		public static RelationClasses.PurchOrderTrackingRelations Relations {get { return new RelationClasses.PurchOrderTrackingRelations(); }}
		
		#endregion

		#region Custom Properties
		/// <summary>Returns the custom properties hashtable for this type. This hashtable contains custom defined key-value pairs per entity type, and is thread safe.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		
		/// <summary>Creates an instance of PrefetchPathElement2 which represents the path from PurchOrderTrackingEntity to PurchorderEntity over the relation which represents the related entity PurchorderEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathPurchorder { get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory)))), (IEntityRelation)GetRelationsForField("Purchorder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchOrderTrackingEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);  } }
		#endregion

		#region Custom Fields Properties
		/// <summary>Returns the custom properties hashtable for this entity. This hashtable contains custom defined key-value pairs per entity type, and is thread safe.</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, string> CustomPropertiesOfType {get { return PurchOrderTrackingEntity.CustomProperties;}}

		/// <summary>Returns the custom properties hashtable per field for this type. This hashtable contains custom defined key-value pairs per field, and is thread safe.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Returns the custom properties hashtable per field for this entity. This hashtable contains custom defined key-value pairs per field, and is thread safe.</summary>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType {get { return PurchOrderTrackingEntity.FieldsCustomProperties;}}
		#endregion

		#region Fields Properties
		/// <summary>The CoyId property of the Entity PurchOrderTracking</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)PurchOrderTrackingFieldIndex.CoyId, true); }
			set	{ SetValue((int)PurchOrderTrackingFieldIndex.CoyId, value); }
		}

		/// <summary>The OrdId property of the Entity PurchOrderTracking</summary>
		public virtual System.String OrdId
		{
			get { return (System.String)GetValue((int)PurchOrderTrackingFieldIndex.OrdId, true); }
			set	{ SetValue((int)PurchOrderTrackingFieldIndex.OrdId, value); }
		}

		/// <summary>The OrdOrderno property of the Entity PurchOrderTracking</summary>
		public virtual System.String OrdOrderno
		{
			get { return (System.String)GetValue((int)PurchOrderTrackingFieldIndex.OrdOrderno, true); }
			set	{ SetValue((int)PurchOrderTrackingFieldIndex.OrdOrderno, value); }
		}

		/// <summary>The PotComment property of the Entity PurchOrderTracking</summary>
		public virtual System.String PotComment
		{
			get { return (System.String)GetValue((int)PurchOrderTrackingFieldIndex.PotComment, true); }
			set	{ SetValue((int)PurchOrderTrackingFieldIndex.PotComment, value); }
		}

		/// <summary>The PotId property of the Entity PurchOrderTracking</summary>
		public virtual System.String PotId
		{
			get { return (System.String)GetValue((int)PurchOrderTrackingFieldIndex.PotId, true); }
			set	{ SetValue((int)PurchOrderTrackingFieldIndex.PotId, value); }
		}

		/// <summary>The PotTrackedBy property of the Entity PurchOrderTracking</summary>
		public virtual System.String PotTrackedBy
		{
			get { return (System.String)GetValue((int)PurchOrderTrackingFieldIndex.PotTrackedBy, true); }
			set	{ SetValue((int)PurchOrderTrackingFieldIndex.PotTrackedBy, value); }
		}

		/// <summary>The PotTrackedOn property of the Entity PurchOrderTracking</summary>
		public virtual System.DateTime PotTrackedOn
		{
			get { return (System.DateTime)GetValue((int)PurchOrderTrackingFieldIndex.PotTrackedOn, true); }
			set	{ SetValue((int)PurchOrderTrackingFieldIndex.PotTrackedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PurchOrderTracking</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PurchOrderTrackingFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PurchOrderTrackingFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the related entity of type 'PurchorderEntity'.</summary>
		[Browsable(false)]
		public virtual PurchorderEntity Purchorder
		{
			get { return _purchorder; }
			set
			{
				// During deserialization the order is set up without the null and change checks,
				// since the stored state is being restored as it was.
				if(this.IsDeserializing)
				{
					SetupSyncPurchorder(value);
					CallSetRelatedEntityDuringDeserialization(value, "PurchOrderTracking");
				}
				else
				{
					if(value==null)
					{
						// A change notification is raised only when an order was actually
						// detached; setting null on an unlinked entity stays silent.
						bool raisePropertyChanged = (_purchorder!=null);
						DesetupSyncPurchorder(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Purchorder");
						}
					}
					else
					{
						if(_purchorder!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "PurchOrderTracking");
							SetupSyncPurchorder(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchOrderTrackingEntity; }
		}
		#endregion

		#region Validation and Auditing
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets / sets whether this entity passed its validation rules.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, not on every validation
				// run.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs the validation rules and sets the field errors of the rules which failed.</summary>
		/// <returns>true if the entity has no field errors; otherwise, false.</returns>
		public bool ValidateThis()
		{
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string ruleResult = rule.Value();
				// A rule passes by returning null or an empty string; any other text becomes the
				// error for the field named by the rule key.
				if(!string.IsNullOrEmpty(ruleResult))
				{
					// The third argument leaves other existing field errors in place rather than
					// clearing them.
					this.SetEntityFieldError(rule.Key, ruleResult, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is read from every field error on the entity, not just the ones set by this
			// loop, so an error set earlier through SetRelatedEntityFieldError also makes the
			// entity invalid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Sets the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			var contextUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped; Created fields only on a new entity, Updated
			// fields on every save.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field at its existing value rather than
						// clearing it.
						if(contextUser.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUser.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets / sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates the primary key of a new entity before it is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips only the audit stamping; validation and key
			// generation still run.
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Audit fields are set before validation, so rules see the final CreatedOn and
			// UpdatedOn values; a failed validation throws and stops the save with all field
			// errors joined one per line.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> fieldError in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(fieldError.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// A key is generated only for a new entity with exactly one string key field that is
			// still null and that the generator accepts; a caller that sets PotId first, or an
			// entity with a composite key, keeps its own value.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if(keyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = keyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the field specified and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Same effect as a failed rule in ValidateThis, but for errors found outside this
			// entity's own rules.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#region MemberNames
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Purchorder</summary>
			public static readonly string Purchorder = "Purchorder";
		}
		#endregion


		#region Included Code

		#endregion
	}
}
