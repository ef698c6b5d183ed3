using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselQueue'.<br /><br /></summary>
	[Serializable]
	public class VesselQueueEntity : CommonEntityBase
	{
		private VesselQueueTypeEntity _vesselQueueType;

		/// <summary>
		/// Created once by the static constructor and shared by all instances, so changes through
		/// CustomProperties or FieldsCustomProperties affect every VesselQueueEntity.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Starts false and changes only through ValidateThis or the IsValidEntity setter, so a new
		/// entity reports invalid until it has been validated.
		/// </summary>
		private bool _isValid;
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static VesselQueueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesselQueueEntity()
			: base("VesselQueueEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>The inheritance info providers of the generated fields object are the inheritance info providers of this entity.</remarks>
		public VesselQueueEntity(IEntityFields2 fields)
			: base("VesselQueueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselQueueEntity</param>
		public VesselQueueEntity(IValidator validator)
			: base("VesselQueueEntity")
		{
			InitClassEmpty(validator, null);

		}

		/// <summary> CTor</summary>
		/// <param name="queueId">PK value for VesselQueue which data should be fetched into this VesselQueue object</param>
		public VesselQueueEntity(System.Guid queueId)
			: base("VesselQueueEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; no data is fetched here, and the entity stays new until a fetch
			// fills it.
			this.QueueId = queueId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="queueId">PK value for VesselQueue which data should be fetched into this VesselQueue object</param>
		/// <param name="validator">The custom validator object for this VesselQueueEntity</param>
		public VesselQueueEntity(System.Guid queueId, IValidator validator)
			: base("VesselQueueEntity")
		{
			InitClassEmpty(validator, null);
			this.QueueId = queueId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselQueueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run for this constructor, so the rules dictionary is
			// created here to keep ValidateThis from hitting a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related type entity is not written by GetObjectData, so
			// it is read only for the same mode it was written in.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesselQueueType = (VesselQueueTypeEntity)info.GetValue("_vesselQueueType", typeof(VesselQueueTypeEntity));
				if(_vesselQueueType!=null)
				{
					// Re-attaches the after-save handler to the deserialized related entity, since
					// event subscriptions are not carried over.
					_vesselQueueType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs explicit desync of an FK field, to break an unwanted relation between an entity and another entity</summary>
		/// <param name="fieldIndex">Fieldindex of the field to sync</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((VesselQueueFieldIndex)fieldIndex)
			{
				case VesselQueueFieldIndex.QueueTypeId:
					// Changing QueueTypeId by hand detaches the loaded VesselQueueType and tells
					// it, but leaves the new FK value as it is.
					DesetupSyncVesselQueueType(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "VesselQueueType":
					this.VesselQueueType = (VesselQueueTypeEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets the relations collection for the fieldname specified, which is of the type EntityRelation</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with relations which were specified for the field in the ctor</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselQueueEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations=new RelationCollection();
			switch(fieldName)
			{
				case "VesselQueueType":
					relations.Add(VesselQueueEntity.Relations.VesselQueueTypeEntityUsingQueueTypeId);
					break;
			}

			return relations;
		}

		/// <summary> CheckOneWayRelations for non m:1 relations.</summary>
		/// <returns>true if any relations with RelationType.ONE_ONE or RelationType.MANY_ONE are available </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				case null:
				{
					break;
				}
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}

			// With a null name there are no one-way relations of its own, so the answer comes from
			// the base class alone.
			return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
		}

		/// <summary>Sets a related entity to this entity, called from the fieldname specified by the parameter fieldName.</summary>
		/// <param name="relatedEntity">The entity to set as a related entity.</param>
		/// <param name="fieldName">The fieldname in which context the entity has to be set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesselQueueType":
					SetupSyncVesselQueueType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets a related entity from this entity, called from the fieldname specified by the parameter fieldName and will reset / remove the FK field if supported by the database schema.</summary>
		/// <param name="relatedEntity">The entity to unset as a related entity.</param>
		/// <param name="fieldName">The fieldname in which context the entity has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">Boolean flag, if true it will call the related entity so that relations can be updated.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesselQueueType":
					// Unsetting from the related side resets QueueTypeId as well, but does not
					// signal back to the entity that started the unset.
					DesetupSyncVesselQueueType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent entity objects which depend on this entity, meaning this entity holds the PK which is used in the referenced entities.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent entity objects which this entity references, meaning those entities hold this entity's PK. </summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// The type entity holds the key this record refers to, so it is listed as one this
			// entity depends on.
			if(_vesselQueueType!=null) { toReturn.Add(_vesselQueueType); }
			return toReturn;
		}

		/// <summary>Gets all related data objects, related to this entity. If multiple entities are related to this object, all of them are included in the list. </summary>
		/// <returns>List with all related data objects related to this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Override which makes sure the related entities are cloned as well</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related type entity.
				info.AddValue("_vesselQueueType", (!this.MarkedForDeletion?_vesselQueueType:null));
			}

			base.GetObjectData(info, context);
		}




		/// <summary>Returns a collection with all relations of this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselQueueRelations().GetAllRelations();
		}
		
		
		/// <summary> Gets a relation infrastructure object which can be used when a predicate expression is passed to a fetch method which has to be filled with related data specificly from this relation. This method
		/// generates a new relation object.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselQueueType()
		{
			var relationPredicateBucket = new RelationPredicateBucket();
			// Filters on the current QueueTypeId value, so a change to that field after this call
			// does not update the bucket.
			relationPredicateBucket.PredicateExpression.Add(VesselQueueTypeFields.QueueTypeId == this.QueueTypeId);
			return relationPredicateBucket;
		}
		

		/// <summary>Creates the entity factory for this entity, responsive for creating new instances of this entity class.</summary>
		/// <remarks>Made public to make sure it can be used from the ORM code in addition to the factory classes.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselQueueEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collections queue. Used by the DataAccessAdapter to be able to refetch related entity collections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collections queue. Used by the DataAccessAdapter to be able to refetch related entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Check if any of the fields need a delayed load. If so, returns true, otherwise false.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue used for fetching related entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Extracts the related data objects of all related entities/entity collections and returns this in a dictionary.</summary>
		/// <returns></returns>
		/// <remarks>Used by the Getter methods of the Related data framework controller.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("VesselQueueType", _vesselQueueType);
			return toReturn;
		}

			
		/// <summary>
		/// Dependency injection runs before the members-complete hook, so the hook can use anything
		/// injected.
		/// </summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty dictionary; the names must match the field
			// names for lookups by field to succeed.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionedByService", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InsertDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Message", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QueueId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QueueTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Route", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesselQueueType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselQueueType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselQueueType, new PropertyChangedEventHandler( OnVesselQueueTypePropertyChanged ), "VesselQueueType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselQueueRelations.VesselQueueTypeEntityUsingQueueTypeIdStatic, true, signalRelatedEntity, "VesselQueues", resetFKFields, new int[] { (int)VesselQueueFieldIndex.QueueTypeId } );		
			_vesselQueueType = null;
		}
	
		/// <summary> setups the sync logic for member _vesselQueueType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselQueueType(IEntityCore relatedEntity)
		{
			// Setting the same instance again returns early so the handlers are not removed and
			// added twice.
			if(_vesselQueueType==relatedEntity)
			{
				return;
			}		
			// The old related entity is detached, with its FK reset, before the new one is
			// attached, so each instance is subscribed to at most one type entity.
			DesetupSyncVesselQueueType(true, true);

			_vesselQueueType = (VesselQueueTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselQueueType, new PropertyChangedEventHandler( OnVesselQueueTypePropertyChanged ), "VesselQueueType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselQueueRelations.VesselQueueTypeEntityUsingQueueTypeIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on referenced entities</summary>
		private void OnVesselQueueTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselQueueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only a null leads to a fresh field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesselQueueRelations Relations
		{
			// Each call returns a new relations object.
			get	{ return new VesselQueueRelations(); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesselQueueType', using the relations specified. </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselQueueType
		{
			// Relies on GetRelationsForField returning exactly one relation for "VesselQueueType";
			// any other name gives an empty collection and the index would fail.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselQueueTypeEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselQueueType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselQueueEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselQueueTypeEntity, 0, null, null, null, null, "VesselQueueType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Property for custom properties which contains all declared custom properties of the type of this instance. </summary>
		[Browsable(false)]
		[XmlIgnoreAttribute()]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselQueueEntity.CustomProperties; }
		}


		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Property for custom fields properties which contains all declared custom field properties of the type of this instance. </summary>
		[Browsable(false)]
		[XmlIgnoreAttribute()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return VesselQueueEntity.FieldsCustomProperties; }
		}

		/// <summary> The ActionedByService property of the Entity VesselQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselQueue"."ActionedByService".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ActionedByService
		{
			get { return (System.Boolean)GetValue((int)VesselQueueFieldIndex.ActionedByService, true); }
			set	{ SetValue((int)VesselQueueFieldIndex.ActionedByService, value); }
		}

		/// <summary> The InsertDate property of the Entity VesselQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselQueue"."InsertDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime InsertDate
		{
			get { return (System.DateTime)GetValue((int)VesselQueueFieldIndex.InsertDate, true); }
			set	{ SetValue((int)VesselQueueFieldIndex.InsertDate, value); }
		}

		/// <summary> The Message property of the Entity VesselQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselQueue"."Message".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Message
		{
			get { return (System.String)GetValue((int)VesselQueueFieldIndex.Message, true); }
			set	{ SetValue((int)VesselQueueFieldIndex.Message, value); }
		}

		/// <summary> The QueueId property of the Entity VesselQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselQueue"."QueueId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid QueueId
		{
			get { return (System.Guid)GetValue((int)VesselQueueFieldIndex.QueueId, true); }
			set	{ SetValue((int)VesselQueueFieldIndex.QueueId, value); }
		}

		/// <summary> The QueueTypeId property of the Entity VesselQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselQueue"."QueueTypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Referenced Entity: VesselQueueTypeEntity</remarks>
		public virtual System.Int32 QueueTypeId
		{
			get { return (System.Int32)GetValue((int)VesselQueueFieldIndex.QueueTypeId, true); }
			set	{ SetValue((int)VesselQueueFieldIndex.QueueTypeId, value); }
		}

		/// <summary> The Route property of the Entity VesselQueue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselQueue"."Route".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Route
		{
			get { return (System.String)GetValue((int)VesselQueueFieldIndex.Route, true); }
			set	{ SetValue((int)VesselQueueFieldIndex.Route, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesselQueueTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselQueueTypeEntity VesselQueueType
		{
			get	{ return _vesselQueueType; }
			set
			{
				// During deserialization the sync is wired directly; outside it, the navigator
				// helper also updates the VesselQueues collection on the type entity.
				if(IsDeserializing)
				{
					SetupSyncVesselQueueType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselQueues", "VesselQueueType", _vesselQueueType, true);
				}
			}
		}


				
		#region Custom entity code

		#endregion

		#region Included Code

		#endregion
	
		#region IsSubtype/SubtypeOf/IsInHierarchyOf Code

		/// <summary>Directly gets a value indicating whether instances of this type are part of a inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None; }
		}

		/// <summary>Directly gets a value indicating whether this instance is actually a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false; }
		}

		/// <summary>Directly gets the name of the actual type name of this element in the entity inheritance tree.</summary>
		[Browsable(false)]
		[XmlIgnoreAttribute()]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselQueueEntity; }
		}
		#endregion
		
		#region Persistence pipeline hooks
		
		/// <summary>Initial handler for the EntityInitialized event. As the framework will take care of the event registration using the OnInitialized of the framework It reflects if 
		/// the developer said no to that, if so, it will again do the registration.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		#endregion

		#region Entity Validation

		/// <summary>
		/// Occurs when [validation has changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets the is valid.
		/// </summary>
		/// <value>
		/// The is valid.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <remarks>
		/// A OnPropertyChanged would only fire if the value has changed.
		/// Calling the <see cref="SetEntityFieldError"/> method will always
		/// trigger the validation to re-run on the UI. it is thus essential
		/// that developers ensure that the method SetEntityError is called
		/// with care to prevent infite loops.
		/// </remarks>
		public bool ValidateThis()
		{
			// The rules dictionary starts empty in every constructor and nothing in this class
			// adds to it, so any rule must be registered on each instance, including one rebuilt
			// by deserialization.
			foreach (var errorCheck in _validationRules)
			{
				var result = errorCheck.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Each failing rule records its message under its key, which is expected to be
					// a field name; the property-changed event is raised afterwards so bound views
					// re-read the error.
					this.SetEntityFieldError(errorCheck.Key, result, false);
					OnPropertyChanged(errorCheck.Key);
				}
			}
			// Valid only when the base holds no per-field errors, so an error set elsewhere
			// through SetEntityFieldError, even if no rule here fails, still makes this false and
			// blocks the save.
			IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Audit columns are found by name suffix, so any field ending in CreatedBy, CreatedOn,
		/// UpdatedBy or UpdatedOn is stamped. None of the fields declared for this entity match, so
		/// this changes nothing unless such fields exist.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved from the service locator on every call, so a container with
			// IContextUserService registered must be set up before any save, even when no audit
			// field matches.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created values are written only for a new entity; Updated values are written on
				// every save, including the first.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy")){
						// A null user id leaves the existing value untouched instead of clearing
						// it.
						if (contextService.GetCurrentUser().UserId != null){
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn")){
						// DateTime.Now is local server time, not UTC, so stored values depend on
						// the server's time zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}    
				}
				if (fieldName.EndsWith("UpdatedBy")){
					if (contextService.GetCurrentUser().UserId != null){
						Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn")){
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [bypass auditing].
		/// </summary>
		/// <value>
		///   <c>true</c> if [bypass auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when [before entity save].
		/// </summary> 
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself; validation
			// and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so rules that look at audit
			// values see the values about to be saved.
			if (!ValidateThis())
			{
				var stringBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> kvp in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(Environment.NewLine);
						stringBuilder.Append(kvp.Value);
					}
				}
				// The exception message lists every recorded field error, one per line, after the
				// fixed prefix; when the error dictionary is null only the prefix remains.
				throw new ORMEntityValidationException(
					string.Concat("An attempt to save invalid data was identified. Please review the following errors - ",
								  Environment.NewLine,
								  stringBuilder.ToString()), this);
			}
			//Here we create a new Primary key only if the Identifier field is not populated and 
			//the Primary key is a  string.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard identifier
							// scheme applies; if it declines, the key stays null and the save goes
							// on with it.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								string newKey = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity field error.
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is recorded without validating again; raising the property change lets
			// bound views show it. Calling this from validation code can trigger validation again.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			/// <summary>
			/// Matches the property name and the string keys used in the relation switches; keep
			/// them in step if renamed.
			/// </summary>
			public static readonly string VesselQueueType = "VesselQueueType";
		}

		#endregion
	}
}
