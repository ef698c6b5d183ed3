///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ParticularClasscode'.<br/><br/></summary>
	[Serializable]
	public class ParticularClasscodeEntity : CommonEntityBase

	{
		private VesparticularEntity _vesparticular;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers




		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is used.</summary>
		static ParticularClasscodeEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static custom-property
			// tables are never null when they are read.
			SetupCustomPropertyHashtables();
		}
	

		/// <summary> CTor</summary>
		public ParticularClasscodeEntity() : base("ParticularClasscodeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ParticularClasscodeEntity(IEntityFields2 fields) : base("ParticularClasscodeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ParticularClasscodeEntity</param>
		public ParticularClasscodeEntity(IValidator validator) : base("ParticularClasscodeEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for ParticularClasscode which data should be fetched into this ParticularClasscode object</param>
		/// <param name="vesId">PK value for ParticularClasscode which data should be fetched into this ParticularClasscode object</param>
		public ParticularClasscodeEntity(System.String ptrId, System.String vesId) : base("ParticularClasscodeEntity")
		{
			InitClassEmpty(null, null);
			// Only the key values are set here. The constructor does not load the rest of the row.
			this.PtrId = ptrId;
			this.VesId = vesId;
		}

		/// <summary> CTor</summary>
		/// <param name="ptrId">PK value for ParticularClasscode which data should be fetched into this ParticularClasscode object</param>
		/// <param name="vesId">PK value for ParticularClasscode which data should be fetched into this ParticularClasscode object</param>
		/// <param name="validator">The custom validator object for this ParticularClasscodeEntity</param>
		public ParticularClasscodeEntity(System.String ptrId, System.String vesId, IValidator validator) : base("ParticularClasscodeEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is attached before the key values are assigned, so it is already in
			// place when they are set.
			this.PtrId = ptrId;
			this.VesId = vesId;
		}
		
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ParticularClasscodeEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// The rule dictionary is recreated here, so a deserialized instance starts with no
			// validation rules.
			this._validationRules = new Dictionary<string, Func<string>>();

			// Under Fast serialization optimization the related Vesparticular is not read back
			// here, so after deserialization the navigator stays null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(this._vesparticular!=null)
				{
					// Re-subscribes to the related entity's AfterSave, because event subscriptions
					// are not part of the serialized data.
					this._vesparticular.AfterSave += new EventHandler(OnEntityAfterSave);
				}

			
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. This function dispatches to the PerformDesyncSetupFKSetup for the specific FK setup.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ParticularClasscodeFieldIndex)fieldIndex)
			{
				case ParticularClasscodeFieldIndex.PtrId:
					// Changing PtrId breaks the link to the currently held Vesparticular. It
					// signals that entity but does not reset the FK fields, so the PtrId value
					// just assigned is kept.
					DesetupSyncVesparticular(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}

		}

		/// <summary>Gets the relations this entity has for a field with type 'entity' depending on the fieldName passed in</summary>
		/// <param name="fieldName">name of the field which has an entity type, for which the relations have to be returned. This
		/// should be an existing field (and thus, a valid field name)</param>
		/// <returns>Relations if field with entity type is existent, otherwise a runtime exception is thrown</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return ParticularClasscodeEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations this entity has for a field with type 'entity' depending on the fieldName passed in</summary>
		/// <param name="fieldName">name of the field which has an entity type, for which the relations have to be returned. This
		/// should be an existing field (and thus, a valid field name)</param>
		/// <returns>Relations if field with entity type is existent, otherwise a runtime exception is thrown</returns>
		/// <remarks>This function is static because we need it statically as well</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vesparticular":
					// Any field name other than Vesparticular yields an empty collection rather
					// than an error.
					toReturn.Add(ParticularClasscodeEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
			return toReturn;
		}

		
		/// <summary>Checks if a property has to be processed in the CheckOneWayRelations() method.</summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			
			switch(propertyName)
			{
				default: break;
			}
			
			// No property is handled as a one-way relation here, so the result comes from the base
			// class alone.
			return (numberOfRelations>0 || base.CheckOneWayRelations(propertyName));
		}



		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to </param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		
		/// <summary>Unsets the related entity property whichcorresponds with the fieldname.</summary>
		/// <param name="relatedEntity">The related entity to unset the property for</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Determines which entities (RelationType.N:1 or 1:1) are related with the current entity and fetches
		/// the entity data of those into the datastructure currently in use.</summary>
		/// <remarks>Should not be used in your own code, is for internal use only.</remarks>
		/// <returns>List of referenced entities</returns>
		/// <remarks>The difference between GetDependentRelatedEntities() and GetDependingRelatedEntities() is the following:
		/// in GetDependentRelatedEntities() the current entity objects holds the PK, so the enities referenced by this entity 
		/// are dependent upon this current object.
		/// In GetDependingRelatedEntities() the referenced entity holds the PK, so the entities referenced are depending upon
		/// this current object.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Determines which entities (RelationType.1:N or 1:1) are related with the current entity and fetches
		/// the entity data of those into the datastructure currently in use.</summary>
		/// <remarks>Should not be used in your own code, is for internal use only.</remarks>
		/// <returns>List of referenced entities</returns>
		/// <remarks>The difference between GetDependentRelatedEntities() and GetDependingRelatedEntities() is the following:
		/// in GetDependentRelatedEntities() the current entity objects holds the PK, so the enities referenced by this entity 
		/// are dependent upon this current object.
		/// In GetDependingRelatedEntities() the referenced entity holds the PK, so the entities referenced are depending upon
		/// this current object.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The related Vesparticular is returned as a dependent entity only when it is loaded
			// in memory.
			if(this._vesparticular!=null)
			{
				toReturn.Add(this._vesparticular);
			}
			return toReturn;
		}


		/// <summary> Determines which entities are related to the current entity by an m:n relation, whereby the current entity is the
		/// 'source' entity (so the current entity is related to 'target' entities via a m:n relation).</summary>
		/// <remarks>Should not be used in your own code, is for internal use only.</remarks>
		/// <returns>List of IEntityCollection objects which represent the sets with which the current entity has a m:n relation, so where the
		/// current entity is the source entity and the collection objects in the list are the target entities.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Performs the serialization of the internal data of this entity. It serializes all related entities currently in memory.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion is serialized without its Vesparticular, so the
				// deleted record does not carry the related graph across the wire.
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?this._vesparticular:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Constructs a filter predicate (filter to use in queries / filters) for the unique constraint on PtrId</summary>
		/// <returns>Predicate to filter on when fetching entities / elements using the unique constraint on PtrId</returns>
		public IPredicateExpression ConstructFilterForUCPtrId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Uses the current value of PtrId, so the filter reflects unsaved changes.
			filter.Add(ParticularClasscodeFields.PtrId == this.Fields.GetCurrentValue((int)ParticularClasscodeFieldIndex.PtrId));
			return(filter);
		}
				
		
		/// <summary> Returns all related entities of the current entity, across any relationship they are related to the entity by. Recursive sub-graphs are not processed.</summary>
		/// <returns>List of all related entities of the current entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new ParticularClasscodeRelations().GetAllRelations();
		}
		

		/// <summary>Gets the relationinfo for the related entity of type 'VesparticularEntity'</summary>
		/// <returns>Relation collection object containing all relationsinfo required to walk the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The related Vesparticular is matched on PtrId alone. VesId plays no part in the
			// join.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return toReturn;
		}


		/// <summary>Creates a new DAO instance so code which is in the base class can still use the proper DAO object.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ParticularClasscodeEntityFactory));
		}



		/// <summary>Adds the member collections to queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}


		/// <summary>Gets the member collections from queue specified. Used by DatabaseSpecific assembly only. Not for general purpose use.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets a value indicating whether this instance has member entity collections with populated data.</summary>
		/// <value>
		///   <c>true</c> if this instance has member entity collections with populated data; otherwise, <c>false</c>.
		/// </value>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}



		/// <summary>Creates member entity collections queue for this instance. Used by DatabaseSpecific assembly only. Not for general purpose use.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue (flags which queue item is required and which not)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>Returns a dictionary which contains the current entity's data, contained in the fields. Key is fieldname, value is value. Used by serialization. Virtual to support overriding.</summary>
		/// <returns>A dictionary with the current entity's data</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The Vesparticular entry is added even when it is null, so the key is always present.
			toReturn.Add("Vesparticular", _vesparticular);
			return toReturn;
		}

		/// <summary> Initialize the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty per-field dictionary, so a lookup by field name
			// finds an entry even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcClassName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcClassSerialNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrClassCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler from the current Vesparticular. When
			// resetFKFields is true it also resets PtrId, the only FK field for this relation.
			this.PerformDesetupSyncRelatedEntity(	_vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticParticularClasscodeRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "ParticularClasscode", resetFKFields, new int[] { (int)ParticularClasscodeFieldIndex.PtrId } );		
			// Cleared after the desync call, because that call still needs the old reference.
			_vesparticular = null;
		}
	
		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Assigning the same instance again returns early, so handlers are not removed and
			// re-added and the FK is not reset.
			if(_vesparticular==relatedEntity)
			{
				return;
			}
			// The old related entity is detached first, and PtrId is reset, so it no longer
			// receives sync events from this entity before the new one is attached.
			DesetupSyncVesparticular(true, true);
			_vesparticular = (VesparticularEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticParticularClasscodeRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in member _vesparticular</summary>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ParticularClasscodeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are. Only a null argument produces a fresh field
			// set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty


			// __LLBLGENPRO_USER_CODE_REGION_END	
			
			OnInitialized();

		}




		/// <summary>Gets the RelationCollection object with all available relationships for ParticularClasscodeEntity</summary>
		public static ParticularClasscodeRelations Relations
		{
			// A new relations object is built on every access, so callers share no state through
			// it.
			get	{ return new ParticularClasscodeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'VesparticularEntity'.</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get
			{
				// Indexing [0] relies on GetRelationsForField always adding one relation for
				// Vesparticular. The relation is many-to-one from this entity.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularClasscodeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>PropertyNames and CustomProperties are listed below ordered by PropertyName.<br/><br/>PropertyName / CustomProperty:<br/><br/></remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return ParticularClasscodeEntity.CustomProperties;}}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>PropertyNames and CustomProperties are listed below ordered by PropertyName.<br/><br/>PropertyName / CustomProperty:<br/><br/></remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ParticularClasscodeEntity.FieldsCustomProperties;}}
		
		/// <summary>The PpcClassName property of the Entity ParticularClasscode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PARTICULAR_CLASSCODE"."PPC_CLASS_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly</remarks>
		public virtual System.String PpcClassName
		{
			get { return (System.String)GetValue((int)ParticularClasscodeFieldIndex.PpcClassName, true); }
			set	{ SetValue((int)ParticularClasscodeFieldIndex.PpcClassName, value); }
		}

		/// <summary>The PpcClassSerialNumber property of the Entity ParticularClasscode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PARTICULAR_CLASSCODE"."PPC_CLASS_SERIAL_NUMBER".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly</remarks>
		public virtual System.String PpcClassSerialNumber
		{
			get { return (System.String)GetValue((int)ParticularClasscodeFieldIndex.PpcClassSerialNumber, true); }
			set	{ SetValue((int)ParticularClasscodeFieldIndex.PpcClassSerialNumber, value); }
		}

		/// <summary>The PpcUpdatedBy property of the Entity ParticularClasscode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PARTICULAR_CLASSCODE"."PPC_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly</remarks>
		public virtual System.String PpcUpdatedBy
		{
			get { return (System.String)GetValue((int)ParticularClasscodeFieldIndex.PpcUpdatedBy, true); }
			set	{ SetValue((int)ParticularClasscodeFieldIndex.PpcUpdatedBy, value); }
		}

		/// <summary>The PpcUpdatedOn property of the Entity ParticularClasscode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PARTICULAR_CLASSCODE"."PPC_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DATETIME, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly</remarks>
		public virtual System.DateTime PpcUpdatedOn
		{
			// A DATETIME column mapped to a non-nullable DateTime property.
			get { return (System.DateTime)GetValue((int)ParticularClasscodeFieldIndex.PpcUpdatedOn, true); }
			set	{ SetValue((int)ParticularClasscodeFieldIndex.PpcUpdatedOn, value); }
		}

		/// <summary>The PtrClassCode property of the Entity ParticularClasscode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PARTICULAR_CLASSCODE"."PTR_CLASS_CODE".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly</remarks>
		public virtual System.String PtrClassCode
		{
			get { return (System.String)GetValue((int)ParticularClasscodeFieldIndex.PtrClassCode, true); }
			set	{ SetValue((int)ParticularClasscodeFieldIndex.PtrClassCode, value); }
		}

		/// <summary>The PtrId property of the Entity ParticularClasscode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PARTICULAR_CLASSCODE"."PTR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is NOT nullable, Not readonly, ForeignKey</remarks>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)ParticularClasscodeFieldIndex.PtrId, true); }
			set	{ SetValue((int)ParticularClasscodeFieldIndex.PtrId, value); }
		}

		/// <summary>The Rowguid property of the Entity ParticularClasscode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PARTICULAR_CLASSCODE"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Is NOT nullable, Not readonly, ServerSideDefault</remarks>
		public virtual System.Guid Rowguid
		{
			// Marked in the mapping as having a server-side default.
			get { return (System.Guid)GetValue((int)ParticularClasscodeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)ParticularClasscodeFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity ParticularClasscode<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PARTICULAR_CLASSCODE"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVARCHAR, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Is NOT nullable, Not readonly, PrimaryKey (part 2)</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)ParticularClasscodeFieldIndex.VesId, true); }
			set	{ SetValue((int)ParticularClasscodeFieldIndex.VesId, value); }
		}




	
		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				// During deserialization the link is rebuilt without raising PropertyChanged or
				// running the normal null and equality checks.
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
					CallSetRelatedEntityDuringDeserialization(value, "ParticularClasscode");
				}
				else
				{
					if(value==null)
					{
						// Captured before the desync call, which sets _vesparticular to null.
						// PropertyChanged is raised only when a related entity was actually
						// removed.
						bool raisePropertyChanged = (_vesparticular!=null);
						DesetupSyncVesparticular(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Vesparticular");
						}
					}
					else
					{
						if(_vesparticular!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "ParticularClasscode");
							SetupSyncVesparticular(value);
						}
					}
				}
			}
		}
	

	
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}


		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularClasscodeEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}



		/// <summary> Called in the constructor of this entity, after all initialization has been done.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Included code

		#region ValidationChanged event
		public event EventHandler ValidationChanged;
		#endregion

		#region IsValidEntity
		bool _isValid;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged is raised only when the validity flag actually changes, not on
				// every validation pass.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		#endregion

		#region Validation

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates this instance.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns null or an empty string when it passes. Any other text is recorded
			// as the error for the field named by the rule's key.
			foreach (var validationRule in _validationRules)
			{
				string result = validationRule.Value();

				//if a result is returned, the result is invalid. Set error for this field.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// PropertyChanged is raised for the field so bound views pick up the new
					// error.
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity counts as valid only when no field errors are recorded, whether they came
			// from the rules above or from SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Audit Fields
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save, so a
			// registration must exist whenever an entity is saved with auditing on.
			var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Fields are matched by name suffix. For this entity only PpcUpdatedBy and
			// PpcUpdatedOn match, because no field name ends in CreatedBy or CreatedOn.
			foreach (string fieldName in Fields.GetFieldNames())
			{
				//Created by and Created on
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user id is null, the field keeps its previous value
						// instead of being cleared.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now stores local server time, not UTC.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				//Updated by and Updated on
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with the created fields, a null user id leaves the stored UpdatedBy
					// unchanged.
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
		/// Stays false unless a caller sets it, so auditing runs on every save by default.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the caller's own UpdatedBy and UpdatedOn values are
			// saved unchanged.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so the stamped values are in
			// place when the rules run. On failure the exception is thrown before any key is
			// generated, so an invalid new record leaves this method with its key unset.
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The message lists one line per field that has an error. If there are no field
				// errors the list is empty but the exception is still thrown.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errors, this);
			}

			if (IsNew)
			{
				// A key is generated only for a new record that has exactly one primary key field
				// of type string whose value is still null. A key set by the caller is never
				// overwritten.
				if (PrimaryKeyFields.Count == 1) //Make sure we have only one primary key, if not, exit out
				{
					if (PrimaryKeyFields[0].DataType == typeof(string)) //If the primary key is not string, we will exit out 
					{                                                      
						if (PrimaryKeyFields[0].CurrentValue == null) //If someone already set the primary key, we will not over write
						{         
							var primaryKeyGen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key is left null and the save
							// proceeds with it unset.
							if (primaryKeyGen.IsEvraToStandardIdentifier(this))
							{
								string newIdentifier = primaryKeyGen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newIdentifier;									
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Lets outside code record an error against a field. The error counts toward IsValidEntity
        /// on the next ValidateThis call.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion

		/// <summary>Contains the string names of the navigators so code doesn't have to rely on a string constant in user code</summary>
		public static class MemberNames
		{
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
		}
	}
}
