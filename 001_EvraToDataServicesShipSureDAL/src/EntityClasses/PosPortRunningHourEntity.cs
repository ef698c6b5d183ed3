using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	[Serializable]
	public class PosPortRunningHourEntity : CommonEntityBase
	
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private PosporteventEntity _posportevent;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

	    /// <summary>
	    /// Assigns the five editable values in one call; the key, the port event link and the audit
	    /// fields are left as they are.
	    /// </summary>
	    public void UpdatePosPortRunningHourProperties(string partName, decimal? daily, decimal? total, DateTime recordDate, decimal? powerOutput)
	    {
	        PrhDaily = daily;
	        PrhPartName = partName;
	        PrhTotal = total;
	        PrhDate = recordDate;
	        PrhPowerOutput = powerOutput;
	    }

	    // __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PosPortRunningHourEntity()
		{
			// Runs once per type before any instance exists; every field has an empty dictionary,
			// so lookups by field name succeed without null checks.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PosPortRunningHourEntity():base("PosPortRunningHourEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PosPortRunningHourEntity(IEntityFields2 fields):base("PosPortRunningHourEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PosPortRunningHourEntity</param>
		public PosPortRunningHourEntity(IValidator validator):base("PosPortRunningHourEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		/// <summary> CTor</summary>
		/// <param name="prhId">PK value for PosPortRunningHour which data should be fetched into this PosPortRunningHour object</param>
		public PosPortRunningHourEntity(System.String prhId):base("PosPortRunningHourEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so the fields exist; this marks the key for a
			// later fetch but loads no data by itself.
			this.PrhId = prhId;
		}

		/// <summary> CTor</summary>
		/// <param name="prhId">PK value for PosPortRunningHour which data should be fetched into this PosPortRunningHour object</param>
		/// <param name="validator">The custom validator object for this PosPortRunningHourEntity</param>
		public PosPortRunningHourEntity(System.String prhId, IValidator validator):base("PosPortRunningHourEntity")
		{
			InitClassEmpty(validator, null);
			this.PrhId = prhId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PosPortRunningHourEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
		    _validationRules=new Dictionary<string, Func<string>>();

		    // __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related port event travels only with non-fast serialization; with fast
				// optimization the link is restored by the framework's own handling instead.
				this._posportevent = (PosporteventEntity)info.GetValue("_posportevent", typeof(PosporteventEntity));
				if(this._posportevent!=null)
				{
					// The save handler is reattached by hand because event subscriptions are not
					// serialized.
					this._posportevent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor_AdditionalCodeStep2

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity field referenced by fieldIndex is synced with the related entity's field it represents.</summary>
		/// <param name="fieldIndex">Index of the field which represent the related entity's key field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PosPortRunningHourFieldIndex)fieldIndex)
			{
				// The port event is linked by the three-part key PosId, PsfId and VesId; changing
				// any one part detaches the loaded port event, because it would no longer match.
				case PosPortRunningHourFieldIndex.PosId:
					// The port event is signalled so it drops this record from its collection, but
					// the other two key fields are kept rather than reset.
					DesetupSyncPosportevent(true, false);
					break;
				case PosPortRunningHourFieldIndex.PsfId:
					DesetupSyncPosportevent(true, false);
					break;
				case PosPortRunningHourFieldIndex.VesId:
					DesetupSyncPosportevent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Gets/sets related entity of type 'PosporteventEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..</summary>
		[Browsable(false)]
		public virtual PosporteventEntity Posportevent
		{
			get { return _posportevent; }
			// During deserialization the link is set up directly, avoiding the navigator logic
			// that would signal the port event while the graph is only partly rebuilt.
			set { if(this.IsDeserializing) { SetupSyncPosportevent(value);} else {	SetSingleRelatedEntityNavigator(value, "PosPortRunningHours", "Posportevent", _posportevent, true); }}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is not an existing property, the method will throw.</summary>
		/// <remarks>Used by code which sets prefetched objects into an object graph.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Posportevent":
					this.Posportevent = (PosporteventEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		

		
		/// <summary>Gets the relation objects which represent the relation the fieldName specified.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Posportevent":
					// Only "Posportevent" has a relation; any other name gets an empty collection,
					// and PrefetchPathPosportevent depends on index 0 being present.
					toReturn.Add(PosPortRunningHourEntity.Relations.PosporteventEntityUsingPosIdPsfIdVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Checks whether the Relations collection contains a relation of type 1:1 or m:1 which has this entity on the FK side. Is used for recursive delete. </summary>
		/// <param name="propertyName"> if not empty, it will skip the referenced entity with the property name specified. Use this to avoid going in cycles in recursion.</param>
		/// <returns>true if there are 1:1 or m:1 relations with this entity on the FK side, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the answer comes wholly
					// from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Determines whether the entity has the related entities and if so, sets those onto the relation objects so the entity can manage the relations persistence</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Posportevent":
					SetupSyncPosportevent(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether the entity has the passed related entity and if so, it unsets the relations </summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Posportevent":
					// The FK fields are reset here, unlike a key-field change, because the
					// relation itself is being removed.
					DesetupSyncPosportevent(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on, through referential constraints from within this entity. So this method returns entities referenced by the FK fields in this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities which depend on this entity, through referential constraints from outside this entity. So this method returns entities which hold FK fields pointing to this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			if(_posportevent!=null)
			{
				// The port event is reported as dependent so save ordering treats it as related
				// through this record's foreign key.
				toReturn.Add(_posportevent);
			}
	
			return toReturn;
		}

		/// <summary>Gets a list of the names of all members in this class that represent a collection of entities. These members are any IEntityCollection implementors and will not return nested collection navigators.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its port event, so the
				// deleted record does not carry the parent graph along.
				info.AddValue("_posportevent", (!this.MarkedForDeletion?_posportevent:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Creates a list containing all the navigator properties of this entity. For internal use. </summary>
		/// <returns>List containing all the IEntityRelation objects which represent the relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PosPortRunningHourRelations().GetAllRelations();
		}

		/// <summary>Returns the relationship for the navigator with the specified name.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPosportevent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// All three key parts must match, and each is compared to this record's current
			// values, so a null part gives a predicate matching null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PosId, null, ComparisonOperator.Equal, this.PosId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.PsfId, null, ComparisonOperator.Equal, this.PsfId));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosporteventFields.VesId, null, ComparisonOperator.Equal, this.VesId));
	
			return bucket;
		}

		/// <summary>Creates a new entity factory instance which is capable of creating a new instance of this entity. Factory classes are used to create entities in code in ActionQueries</summary>
		/// <returns>Ready to use IEntityFactory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PosPortRunningHourEntityFactory));
		}

		/// <summary> Adds the internal list of the member entity collections to the queue passed in for recursive save.</summary>
		/// <param name="collectionsQueue">queue to add the internal list of member entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets and creates the internal list of the collections from the queue passed in and processed the collections found</summary>
		/// <param name="collectionsQueue">queue to get the internal list of collections from and to process collections in.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if one or more member entity collections are populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates a list of all the internal lists of the member entity collections</summary>
		/// <param name="collectionsQueue">queue to add the internal lists of member collections to.</param>
		/// <param name="requiredQueue">queue to add the 'required' booleans to, used in the save process</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Isolated gather relation data action.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Posportevent", _posportevent);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}		
		
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhDaily", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhPartName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhPowerOutput", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhTotal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Desynchronizes the sync'ed related entity 'Posportevent' from this entity, using the referential constraint metadata so related entities can be made up to date again after a field they're mapped on is changed. When fields are getting out-of-sync because of property changes, a desync setup can be used to overcome this.</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields representing this relation in this entity (not the PK side of course)</param>
		private void DesetupSyncPosportevent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_posportevent, new PropertyChangedEventHandler(OnPosporteventPropertyChanged), "Posportevent", StaticPosPortRunningHourRelations.PosporteventEntityUsingPosIdPsfIdVesIdStatic, true, signalRelatedEntity, "PosPortRunningHours", resetFKFields, new int[] { (int)PosPortRunningHourFieldIndex.PosId, (int)PosPortRunningHourFieldIndex.PsfId, (int)PosPortRunningHourFieldIndex.VesId } );		
			_posportevent = null;
		}
		
		/// <summary> setups the sync logic for member _posportevent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPosportevent(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op, so listeners are not removed and added
			// again for nothing.
			if(_posportevent!=relatedEntity)
			{		
				// The old link is removed first, resetting its FK fields, before the new port
				// event syncs its key values into this record.
				DesetupSyncPosportevent(true, true);
				_posportevent = (PosporteventEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_posportevent, new PropertyChangedEventHandler(OnPosporteventPropertyChanged), "Posportevent", StaticPosPortRunningHourRelations.PosporteventEntityUsingPosIdPsfIdVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary> Event handler which is called when a property is changed on a related entity. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event args received</param>
		private void OnPosporteventPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes this entity, using the passed in validator and field collection. This method is automatically called from inside the constructor, if applicable. </summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Field collection object to use. If specified, the field collection object specified is especially usefull for dependency injection. If not specified, a new field collection object will be created per this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are, allowing field objects to be injected;
			// otherwise a fresh set is created for each entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Fields must exist before InitClassMembers runs, since dependency injection there may
			// touch the entity's fields.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

				
		/// <summary> Gets the relations this entity has </summary>
		public static PosPortRunningHourRelations Relations
		{
			// A new relations object is built on each access, so callers should not compare
			// instances.
			get	{ return new PosPortRunningHourRelations(); }
		}
		
		/// <summary> Gets the custom properties hashtable which is applicable for one of the instance of this class</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a prefetchpath element object which will prefetch the related entity object of type 'PosporteventEntity' </summary>
		/// <returns>IPrefetchPathElement2 instance which can be used for the fetch of the related entity of type 'Posportevent'. Due to the nature of this object, each call creates a new instance of it. </returns>
		public static IPrefetchPathElement2 PrefetchPathPosportevent { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosporteventEntityFactory))), (IEntityRelation)GetRelationsForField("Posportevent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortRunningHourEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosporteventEntity, 0, null, null, null, null, "Posportevent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties hashtable which belongs to this type which can be used in class fallback scenarios in a llblgen pro class framework.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PosPortRunningHourEntity.CustomProperties; } }

		/// <summary> Gets the custom properties hashtable containing the individual custom properties per field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable which belongs to this type which can be used in class fallback scenarios in a llblgen pro class framework.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PosPortRunningHourEntity.FieldsCustomProperties; } }
				
		/// <summary> The PosId property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)PosPortRunningHourFieldIndex.PosId, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PosId, value);}
		}

		/// <summary> The PrhCreatedBy property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.String PrhCreatedBy
		{
			get { return (System.String)GetValue((int)PosPortRunningHourFieldIndex.PrhCreatedBy, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhCreatedBy, value);}
		}

		/// <summary> The PrhCreatedOn property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.DateTime PrhCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PosPortRunningHourFieldIndex.PrhCreatedOn, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhCreatedOn, value);}
		}

		/// <summary> The PrhDaily property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PrhDaily
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosPortRunningHourFieldIndex.PrhDaily, false);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhDaily, value);}
		}

		/// <summary> The PrhDate property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.DateTime PrhDate
		{
			get { return (System.DateTime)GetValue((int)PosPortRunningHourFieldIndex.PrhDate, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhDate, value);}
		}

		/// <summary> The PrhDeleted property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PrhDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PosPortRunningHourFieldIndex.PrhDeleted, false);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhDeleted, value);}
		}

		/// <summary> The PrhId property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.String PrhId
		{
			get { return (System.String)GetValue((int)PosPortRunningHourFieldIndex.PrhId, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhId, value);}
		}

		/// <summary> The PrhPartName property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.String PrhPartName
		{
			get { return (System.String)GetValue((int)PosPortRunningHourFieldIndex.PrhPartName, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhPartName, value);}
		}

		/// <summary> The PrhPowerOutput property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PrhPowerOutput
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosPortRunningHourFieldIndex.PrhPowerOutput, false);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhPowerOutput, value);}
		}

		/// <summary> The PrhTotal property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PrhTotal
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PosPortRunningHourFieldIndex.PrhTotal, false);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhTotal, value);}
		}

		/// <summary> The PrhUpdatedBy property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.String PrhUpdatedBy
		{
			get { return (System.String)GetValue((int)PosPortRunningHourFieldIndex.PrhUpdatedBy, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhUpdatedBy, value);}
		}

		/// <summary> The PrhUpdatedOn property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.DateTime PrhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PosPortRunningHourFieldIndex.PrhUpdatedOn, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PrhUpdatedOn, value);}
		}

		/// <summary> The PsfId property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.String PsfId
		{
			get { return (System.String)GetValue((int)PosPortRunningHourFieldIndex.PsfId, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.PsfId, value);}
		}

		/// <summary> The Rowguid property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PosPortRunningHourFieldIndex.Rowguid, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.Rowguid, value);}
		}

		/// <summary> The VesId property of the Entity PosPortRunningHour<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PosPortRunningHourFieldIndex.VesId, true);}
			set	{ SetValue((int)PosPortRunningHourFieldIndex.VesId, value);}
		}





		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets whether this entity is a subtype </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Gets the type of the entity, as a typed value instead of a string value.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosPortRunningHourEntity;} }



		/// <summary>Executes after the object has been initialized.</summary>	
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        #region Validation

        public event EventHandler ValidationChanged;
        private bool _isValid;
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            // The event fires only when the validity flag actually flips, so repeated validations
            // with the same outcome stay silent.
            set { if (_isValid != value) { _isValid = value; if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty); } }
        }

        /// <summary>
        /// Checks the entirity against the dictionary
        /// </summary>
        public bool ValidateThis()
        {

            // Each rule returns an error message, or null/empty when the field is valid. Only
            // failures are recorded here; this loop never clears an earlier error when a rule now
            // passes.
            foreach (KeyValuePair<string, Func<string>> entry in _validationRules)
            {
                string result = entry.Value.Invoke();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(entry.Key, result, false);
                    // Raising the property change lets bound views pick up the new field error
                    // immediately.
                    this.OnPropertyChanged(entry.Key);
                }
            }

            // Validity is decided from all field errors currently recorded on the entity, not only
            // those set by this loop, so an error placed earlier through
            // SetRelatedEntityFieldError also makes the entity invalid.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        #endregion

	    /// <summary>
        /// Sets the audit fields during entity save for tables that inherits primaryuseraudit. This method would be called only from
        /// save methods. Always getting the username from the service
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save, so a
            // container must be configured before any entity is saved.
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            
            // Audit fields are found by name suffix rather than by fixed index, so any field
            // ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped, here the
            // Prh-prefixed audit columns.
            foreach (string fieldName in Fields.GetFieldNames())
            {

                // Created fields are written only for new records, so an update keeps the original
                // creator and creation time, while the updated fields are written on every save.
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the by-fields keep whatever value they
                        // already hold instead of being overwritten with null.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                                                 Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldName.EndsWith("CreatedOn"))
                    {
                                         // Local server time is used, not UTC, so stored
                                         // timestamps depend on the host's time zone.
                                         Fields[fieldName].CurrentValue = DateTime.Now;
                    }                       
                }


                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                                          Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }                                              
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                                     Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }

        }


        /// <summary>
        /// When set, the caller takes charge of the audit fields; validation and key generation
        /// still run.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        
        /// <summary>
        /// Called when [before entity save].
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            #region General (minimum) entity field check + PK guid setting
            // Audit fields are stamped before validation runs, so rules that inspect the created
            // or updated fields see the values about to be written rather than the ones loaded.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }


            // Validation runs on every save; any rule returning a non-empty message aborts the
            // save with an exception that lists every recorded field error, one per line.
            if (!ValidateThis())
            {
                StringBuilder sBuilder = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var dataError in DataErrorInfoErrorsPerField)
                    {
                        sBuilder.Append(Environment.NewLine);
                        sBuilder.Append(dataError.Value);     
                    }
                }
                
                
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sBuilder.ToString(), this);
            }

            // Key generation happens after validation, so a record that fails validation never
            // consumes a generated key.
            if (IsNew)
            {               
                        // Only a single string key that is still null gets a generated value;
                        // composite keys, non-string keys, or a key already assigned (for example
                        // by the PrhId constructor) are left untouched.
                        if (PrimaryKeyFields.Count == 1)
                        {
                            if (PrimaryKeyFields[0].DataType == typeof(System.String))
                            {
                                // there's just one pk field, with the datatype string. Check if its value is null, if so,
                                // set a generated key into it.
                                if (PrimaryKeyFields[0].CurrentValue == null)
                                {
                                    var primaryKeyGeneratorService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                                    // The generator is asked first whether this entity follows the
                                    // standard identifier scheme; if it does not, the key stays
                                    // null and the save proceeds with no key value set here.
                                    if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
                                    {
                                        // The "as string" cast yields null if the generator
                                        // returns a non-string, leaving the key null exactly as if
                                        // nothing had been generated.
                                        var generatedPkValue = primaryKeyGeneratorService.GeneratePrimaryKey(this) as string;
                                        PrimaryKeyFields[0].CurrentValue = generatedPkValue;
                                    }
                                }
                            }
                        }             
            }
            #endregion
        }
        /// <summary>
        /// Lets outside code attach an error to a field, for example a rule on the parent record.
        /// The error stays until cleared elsewhere and makes the next ValidateThis return false.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        public static class MemberNames
        {
            /// <summary>
            /// Holds the navigator name used in the string switches above, so callers can avoid
            /// repeating the literal.
            /// </summary>
            public static readonly string Posportevent = "Posportevent";
        }
    }
}
