using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END


	/// <summary>
	/// Entity class which represents the entity 'PpmRepairWorkOrderRequisition'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PpmRepairWorkOrderRequisitionEntity : EvraTo.DataServices.ShipSure.DAL.CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// This field is static, so any change to these dictionaries is seen by every instance of
		/// the type.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PpmRepairWorkOrderRequisitionEntity()
		{
			// The static dictionaries must exist before any instance reads CustomProperties or
			// FieldsCustomProperties, which is why they are built once here and shared by all
			// instances.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Impromptu list of validation rules</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		
		/// <summary> CTor</summary>
		public PpmRepairWorkOrderRequisitionEntity():base("PpmRepairWorkOrderRequisitionEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmRepairWorkOrderRequisitionEntity(IEntityFields2 fields):base("PpmRepairWorkOrderRequisitionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PpmRepairWorkOrderRequisitionEntity</param>
		public PpmRepairWorkOrderRequisitionEntity(IValidator validator):base("PpmRepairWorkOrderRequisitionEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="wrqId">PK value for PpmRepairWorkOrderRequisition which data should be fetched into this PpmRepairWorkOrderRequisition object</param>
		public PpmRepairWorkOrderRequisitionEntity(System.String wrqId):base("PpmRepairWorkOrderRequisitionEntity")
		{
			InitClassEmpty(null, null);
			// Assigning WrqId makes the key non-null, so OnBeforeEntitySave will not generate a
			// key for this instance.
			this.WrqId = wrqId;
		}

		/// <summary> CTor</summary>
		/// <param name="wrqId">PK value for PpmRepairWorkOrderRequisition which data should be fetched into this PpmRepairWorkOrderRequisition object</param>
		/// <param name="validator">The custom validator object for this PpmRepairWorkOrderRequisitionEntity</param>
		public PpmRepairWorkOrderRequisitionEntity(System.String wrqId, IValidator validator):base("PpmRepairWorkOrderRequisitionEntity")
		{
			InitClassEmpty(validator, null);
			this.WrqId = wrqId;
		}

		/// <summary>CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmRepairWorkOrderRequisitionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode field info is not fixed up here; in any other mode the
			// field definitions are reattached from the shared provider after the base restores
			// the data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is invalid, it will throw.</summary>
		/// <param name="propertyName">Name of the property which is the navigator to the entity specified</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{		
			switch(propertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
			OnSetRelatedEntityProperty(propertyName, entity);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a list of all RelationCollection objects which belong to this entity which represent the relations this entity has with other entities.
		/// The contents of the collection is static so it can be cached.</summary>
		/// <returns>The static collection of RelationCollection objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PpmRepairWorkOrderRequisitionEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets a list of all RelationCollection relations which belong to this entity which represent the relations this entity has with other entities with the name
		/// <i>fieldName</i>. If none is found, it returns an empty RelationCollection.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto the field of the fetch the entity was created with</param>
		/// <returns>The relations for the given field, with the entity it relates to as the opposite end.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;			
		}

		/// <summary>Returns true if the relation between this entity and the entity related to the property which name is specified in propertyName has to be checked on updates of
		/// this entity or deleted if the entity related to propertyName is updated or deleted.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the field of the fetch the entity was created with</param>
		/// <returns>True if on updates the relation has to be checked, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{			
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			if(toReturn!=0)
			{
				return true;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is invalid, it will throw. This method doesn't reset the fk fields, whereas the method
		/// UnsetRelatedEntity does.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the field of the fetch the entity was created with</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Unsets the internal member of this entity which represents the related entity. If the propertyname specified is invalid, it will throw.</summary>
		/// <param name="relatedEntity">Entity to use to unset the relation with</param>
		/// <param name="fieldName">Name of the field which is mapped onto the field of the fetch the entity was created with</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Collects all related entities which this entity contains and are expected to be deleted as well, when this entity is deleted. This entity is the parent
		/// in the relation(s) to these entities.</summary>
		/// <returns>A list with entities which this entity had a relation with and which are to be deleted as well, when this entity is deleted.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary> Collects all related entities which this entity contains and which have foreign key(s) pointing to this entity. This entity is the target
		/// in the relation(s) to these entities.</summary>
		/// <returns>All entities with have a foreign key field pointing to this entity.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Produces a list of all the member entity collections which are available in this instance.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets the object data for serialization. It will serialize this entity as it was originally loaded and serialize the related entities it references. The fields which are changed and
		/// saved are updated in the serialized version to reflect that they're fetched now, not before.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Both the Fast and non-Fast paths end in the base serializer. The branch exists only
			// to hold additional, mode-specific data.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			
			// Serialize the base class
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns an ORM entity relation object, which represents a relation between the entity of this class and an other entity. The other entity is identified by the passed
		/// entityName. Routine is used by prefetch paths.</summary>
		/// <param name="entityName">Name of the entity for which to get the relation info. For PpmRepairWorkOrderRequisitionEntity this can be an empty string.</param>
		/// <returns>IEntityRelation instance, or null if entityName was unknown.</returns>
		/// <remarks>Is equal to calling Reflector.IsEntityType() on every entity type supported in the model, it returns all known relations between PpmRepairWorkOrderRequisitionEntity
		/// and the entity type represented by entityName</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so the returned list is never shared
			// between callers.
			return new PpmRepairWorkOrderRequisitionRelations().GetAllRelations();
		}

		/// <summary>CreateEntityFactory factory method. Useful in Linq Support.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmRepairWorkOrderRequisitionEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collection queue (base and this class)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections from the collection queue (base and this class)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if this instance has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// This entity has no collections of its own, so the answer always comes from the base
			// class.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Called for internal use. Gets the related data of this entity for the fields matching the string in fieldNames.</summary>
		/// <param name="fieldNames">List of names of fields which values of fields they represent should be returned. A field
		/// can be represented more than once in this list if values are very specific (like when no values are set on FK and PK fields).</param>
		/// <returns>Dictionary with per field name the value of that field.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
	}		

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each mapped field gets its own empty dictionary, so a lookup by one of these field
			// names never fails for lack of a key.
			_fieldsCustomProperties.Add("OrdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwoId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrqId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrqUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WrqUpdatedOn", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmRepairWorkOrderRequisitionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Passing fields reuses them as they are. When null is passed, a fresh, empty field
			// set is created as for a new entity.
			Fields = fields ?? CreateFields();
			Validator = validator;
			// Fields and Validator must be set before InitClassMembers runs, because the
			// dependency injection and completion hooks may rely on them.
			InitClassMembers();
				

			OnInitialized();
		}
		

		/// <summary>Gets the relations object which represent all relations of this entity with other entities in LLBLGen Pro format.</summary>
		public static PpmRepairWorkOrderRequisitionRelations Relations
		{
			// A new instance is returned on each access rather than a cached one.
			get	{ return new PpmRepairWorkOrderRequisitionRelations(); }
		}
		
		/// <summary>Gets the custom properties hashtable of this instance. Accessable by the static property CustomProperties as well.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PpmRepairWorkOrderRequisitionEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable (per field) of this instance. Accessable by the static property FieldsCustomProperties as well.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable of this instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PpmRepairWorkOrderRequisitionEntity.FieldsCustomProperties;}
		}

		/// <summary>The OrdId property of the Entity PpmRepairWorkOrderRequisition<br/><br/></summary>
		public virtual System.String OrdId
		{
			// Values are read through the field index. The string getters can return null, while
			// the Guid and DateTime casts would throw if the field held null.
			get { return (System.String)GetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.OrdId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.OrdId, value); }
		}

		/// <summary>The PwoId property of the Entity PpmRepairWorkOrderRequisition<br/><br/></summary>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.PwoId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.PwoId, value); }
		}

		/// <summary>The Rowguid property of the Entity PpmRepairWorkOrderRequisition<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.Rowguid, value); }
		}

		/// <summary>The WrqId property of the Entity PpmRepairWorkOrderRequisition<br/><br/></summary>
		public virtual System.String WrqId
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.WrqId, true); }
			set	{ SetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.WrqId, value); }
		}

		/// <summary>The WrqUpdatedBy property of the Entity PpmRepairWorkOrderRequisition<br/><br/></summary>
		public virtual System.String WrqUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.WrqUpdatedBy, true); }
			set	{ SetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.WrqUpdatedBy, value); }
		}

		/// <summary>The WrqUpdatedOn property of the Entity PpmRepairWorkOrderRequisition<br/><br/></summary>
		public virtual System.DateTime WrqUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.WrqUpdatedOn, true); }
			set	{ SetValue((int)PpmRepairWorkOrderRequisitionFieldIndex.WrqUpdatedOn, value); }
		}

		/// <summary>
				///  Indicates wether the current entity is part of an inheritance hierarchy and what role it plays in that hierarchy.
		///  <remarks>
		///  Assumed is that a PpmRepairWorkOrderRequisitionEntity can be found in the hierarchy set.
		///  It is not possible to cast to its actual type 
		///  ( one of SuperTypes: ) or SubTypes:
		///  using this property as it only indicates the role in the hierarchy and the fact that a cast is possible
		///  to these types mentioned - not that the instance is of one of these types for certain.
		///  This property is only valid during the Fetch and is set deserialization and therefore spans all instances in a query
		///  </remarks>
		///  </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates if this entity is a subtype of another entity.</summary>
		/// <remarks>Only valid during deserialization of an ObjectGraph. During normal queries, this value is always false</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the type of the entity, expressed as an integer value. This is the same value as found in the field EntityType. This property is usable for situations
		/// when GetType() is ambigious, for example during GraphPersistenceHelper operations.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			// This number identifies the entity type for graph operations, and it must match the
			// value the framework holds for this entity.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderRequisitionEntity; }
		}

		/// <summary>Called at the end of the construction of this instance, after all CTors had been executed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Custom Entity code
		#region Validation

		/// <summary>
		/// This fires when validation state changes which is important for WPF / UI bound applications. If you want styling and visual changes 
		/// to execute based off a boolean value, this is where you'd add values to update bound properties.
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// This property is to check and is true if validate returns a valid state for the entity.
		/// </summary>
		public bool IsValidEntity
		{
			// This defaults to false until ValidateThis has run at least once, so a new entity
			// reads as invalid before its first check.
			get {                   return _isValid; }
			set
			{
				// The event fires only on a real change of state, so repeated validations with the
				// same outcome raise nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// If assoicated events exist to be fired, invoke the event.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}		/// <summary>
		/// Workhorse for seeing if the entity is valid, and if not...returns false to the calling method.
		/// Recommendation is to modify this per entity so you can run validation as needed based on field naming.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Note: The _validationRules dictionary associates a method reference to a key (property name)
			// wrapped in a Lambda expression which we associate when the handle is being instantiated.
			// This allows us to invoke it dynamically against an existing method.
			foreach (var validationEntry in _validationRules)
			{
                // A rule that returns no message reports no error, so move on to the next one.
		        var checkReturn = validationEntry.Value.Invoke();
			    // A rule that passes never clears an older error on its key. The loop only adds
			    // errors and never removes them.
			    if (string.IsNullOrEmpty(checkReturn))
			    {
                    continue;
			    }
                // The last argument, false, is passed to the base error setter as it stands on
                // each call.
                SetEntityFieldError(validationEntry.Key, checkReturn, false);
                // Now be sure to call "OnPropertyChanged" to ensure any UI-bound controls get updated for display.
                OnPropertyChanged(validationEntry.Key);

			}
			// Validity is judged from every field error present on the entity, not just the ones
			// the rules added in this pass. An error set earlier, for example through
			// SetRelatedEntityFieldError, will still block the save until it is cleared.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Fields that are common to all entities (CreatedBy, CreatedOn, UpdatedBy, UpdatedOn) can be automatically set when
		/// saving during the OnBeforeEntitySave routine. If you wish to disable this functionality so you can test for concurrency issues
		/// on your fields or disable this all-together, set bypass to true.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Sets an error message on the specified field and notifies bound controls of the change.
		/// </summary>
		// ReSharper disable once UnusedMember.Global
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			
			SetEntityFieldError(fieldname, result, false);
			// Now be sure to call "OnPropertyChanged" to ensure any UI-bound controls get updated for display.
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Data Audit Tasks
		/// <summary>
		/// Field names are matched by suffix, so WrqUpdatedBy and WrqUpdatedOn are stamped on both
		/// insert and update. This entity has no field ending in CreatedBy or CreatedOn, so the
		/// insert-only branch sets nothing here.
		/// </summary>
		private void SetAuditFields()
		{
		/* The intent of this internal property is to handle and manage all of the common basic audit and tracking fields that
		are common in EvraTo data structures. This includes:
			
			CreatedBy, CreatedOn (only on new instances of an entity)
			UpdatedBy, UpdatedOn,(on new and existing entity updates)
		
		In addition, this method allows you to prevent auto generation of audit information (to test concurrency in fields) should
		you need to prevent this from happening temporarily. Use CAUTION when doing this. Generally this is automation that
		reduces a programmer's workload and time. For more infomration on this, see AutoAuditing bypass tag..
		
		*/
			// Set initial values.
			var contextService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			// Loop through the fields to add in this common information, but based upon whether or not it is a new
			// or existing record. 
			foreach (string fieldName in this.Fields.GetFieldNames())
			{	
				// If this is a new record, set up new record audit fields.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// The user ID is only written when it is not null. A missing user leaves
						// the previous value in place rather than writing null.
						if (contextService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC, so records saved from
						// machines in different time zones are not directly comparable.
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				// If this is an update/modify operation, ensure these values are updated where applicable.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					// This runs on every save that is not bypassed, so WrqUpdatedOn always changes
					// even when no other field has changed.
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
			
		}
		#endregion
		
		#region Validation Logic
		/// <summary>
		/// Order matters here. Audit fields are stamped first, then rules run, then the key is
		/// generated. A rule that checks UpdatedBy or UpdatedOn sees the stamped values, but a rule
		/// that checks the primary key on a new record still sees it as null.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Unless auto auditing is bypassed, set the automated fields.
			if (!ByPassAutoAuditing)
			{
				// Setting ByPassAutoAuditing skips every stamp, so values set by the caller on any
				// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn field are saved as they are.
				SetAuditFields();
			}

			// Validate this field's values first before performing any additional database-specific processing.
			if (!ValidateThis())
			{
				var validationFailureMessage = new System.Text.StringBuilder();
				// The errors dictionary can be null even when validation failed, and in that case
				// the message is only the heading.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						// This will insert a carriage when needed prior to the element value being added.
						validationFailureMessage.Append(System.Environment.NewLine);
						// Append item value
						validationFailureMessage.Append(item.Value);
					}
				// Throwing here aborts the save with the full list of field errors. One error
				// message is placed on each line after the fixed heading, so two bad fields give
				// three lines in all.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + validationFailureMessage,
					this);
			}

			// If the table has a single identity, and is of type string (given EvraTo standards),
			// auto populate it if we have not executed a LocalFetch pull operation and provided a value.
			if (IsNew)
			{
				// Key generation applies only to a single-column key; composite keys are never
				// touched here, even when one of their parts is a null string.
				if (PrimaryKeyFields.Count == 1)
				{
					// The key must be typed as string; a GUID or integer key is left as it is even
					// when new.
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						// We do not have a value since a DE or BAL code layer does not provide it.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// We are using EvraTo standards for primary key generation. Execute it in that manner.
							// ReSharper disable once AssignNullToNotNullAttribute
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// A key the caller already supplied is kept, because this branch runs
							// only when the current value is null. Setting WrqId through a
							// constructor therefore suppresses generation.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// This value was not sent OVER in the payload, so we're setting it here on new records.
								string returnValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = returnValue;
							}
						}
					}
				}
			}
		}
		#endregion
		#endregion
	}
}
