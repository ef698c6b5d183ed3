using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ParticularSpecific'.<br/><br/></summary>
	[System.Serializable]
	public class ParticularSpecificEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		/// <summary>
		/// Null until first accessed or restored, and several methods treat null as not populated.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity> _pMSLibraryComponentParameters;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Keyed by field name, with one table per field.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ParticularSpecificEntity()
		{
			// Runs once per type, before any instance exists, so the static property tables are
			// ready for every constructor.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ParticularSpecificEntity()
			: base("ParticularSpecificEntity")
		{
			// All constructors go through InitClassEmpty, so the initialization hooks and
			// dependency injection run the same way for each.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ParticularSpecificEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("ParticularSpecificEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ParticularSpecificEntity</param>
		public ParticularSpecificEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("ParticularSpecificEntity")
		{
			InitClassEmpty(validator, null);
		}
		
				/// <summary> CTor</summary>
		/// <param name="ppsId">PK value for ParticularSpecific to set in this entity.</param>
		public ParticularSpecificEntity(string ppsId)
			: base("ParticularSpecificEntity")
		{
            InitClassEmpty(null, null);
            // The key is assigned after initialization, because InitClassEmpty replaces Fields and
            // would discard an earlier value.
            PpsId = ppsId;
		}


			/// <summary> CTor</summary>
		/// <param name="ppsId">PK value for ParticularSpecific to set in this entity.</param>
		/// <param name="validator">The custom validator object for this ParticularSpecificEntity</param>
		public ParticularSpecificEntity(string ppsId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("ParticularSpecificEntity")
		{
            InitClassEmpty(validator, null);
            // Same ordering as the single-key constructor: initialize first, then set the key.
            PpsId = ppsId;
		}

	/// <summary> Protected CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ParticularSpecificEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// With Fast optimization the member collection is not read here, which matches
			// GetObjectData writing it only in the non-Fast case. The key name must match the one
			// used there.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._pMSLibraryComponentParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>)info.GetValue("_pMSLibraryComponentParameters", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>));

				
				// Fix-up runs only after the member collection has been restored, so it sees the
				// complete graph.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is an empty string, all related entities will be removed.</summary>
		/// <param name="propertyName">Name of the property according to which the entity should be set as a related entity</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
				switch(propertyName)
				{
					// Any other property name is passed to OnSetRelatedEntityProperty instead of
					// being ignored.
					case "PMSLibraryComponentParameters":
					{
						// The cast throws if an entity of another type is passed under this
						// property name.
						this.PMSLibraryComponentParameters.Add((PMSLibraryComponentParameterEntity)entity);
						break;
					}
					default:
					{	
						// Unhandled names are delegated to the hook rather than dropped.
						this.OnSetRelatedEntityProperty(propertyName, entity);
						break;
					}
				}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets the relations collection associated with the field with the name specified</summary>
		/// <param name="fieldName">Name of the field which should be used to retrieve relations for</param>
		/// <returns>Relation collection with all the relations which apply for the field specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static lookup.
			return ParticularSpecificEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection associated with the field with the name specified</summary>
		/// <param name="fieldName">Name of the field which should be used to retrieve relations for</param>
		/// <returns>Relation collection with all the relations which apply for the field specified</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built per call.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
					// An unknown field name returns an empty collection rather than throwing. The
					// prefetch path that indexes element zero relies on this name matching.
					case "PMSLibraryComponentParameters":
					toReturn.Add(Relations.PMSLibraryComponentParameterEntityUsingPpsId);
					break;
				default:
					// Falls through to return the empty collection.
					break;
			}
			// May be empty.
			return toReturn;
		}

		/// <summary> Checks if for the propertyname specified there were OneWay relations defined. If so it will set the OneWay relations.</summary>
		/// <param name="propertyName">Name of the property according to which the entity should be set as a related entity</param>
		/// <returns>true if it succeeded, false otherwise. False is a 'technical' false, like when a property isn't specified. Not succeeding doesn't mean the entity isn't assigned.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name asks about all relations. This entity defines none of its
				// own, so the answer comes from the base.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property according to which the entity should be set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PMSLibraryComponentParameters":
					// Used by prefetch logic. Unknown field names are ignored silently.
					this.PMSLibraryComponentParameters.Add((PMSLibraryComponentParameterEntity)relatedEntity);
					break;
				default:
					// Other names are ignored.
					break;
			}
		}


		/// <summary> Unsets the related entity property to the entity specified. If the propertyname specified is an empty string, all related entities will be removed</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the property according to which the entity should be unset as a related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
			switch(fieldName)
			{
				case "PMSLibraryComponentParameters":
					// The signal flag controls whether the removed child is notified on its
					// many-to-one side.
					base.PerformRelatedEntityRemoval(this.PMSLibraryComponentParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					// Other names are ignored.
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets a list of all entities this entity targets to via a dependent relation, which have to be deleted, because this entity is being deleted</summary>
		/// <remarks>This method can be used for recursive deletion.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is added here, so no depending entities are returned for recursive deletion.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity targets via a dependent relation, specifically the entities which will be depending on this entity</summary>
		/// <remarks>This method can be used for recursive deletion.</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Also empty, so recursive deletion does not cascade from this entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;

		}

		/// <summary>Gets a list of all entity collections which are members of this entity.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// A new list is built per call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The getter is used, so calling this creates the collection if it does not yet exist.
			toReturn.Add(PMSLibraryComponentParameters);
			return toReturn;
		}

		/// <summary>Stores the member entity collections of this entity in the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Writes null instead of the collection when it was never created, is empty, or
				// the entity is marked for deletion. Empty or deleted-side children therefore do
				// not travel with the serialized entity.
				info.AddValue("_pMSLibraryComponentParameters", ((_pMSLibraryComponentParameters != null) && (_pMSLibraryComponentParameters.Count > 0) && !this.MarkedForDeletion) ? _pMSLibraryComponentParameters : null);
			}
			// The base data is written in both modes. Only the member collection depends on the
			// optimization setting.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of the ParticularSpecific entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on each call.
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ParticularSpecificRelations().GetAllRelations();
		}

		/// <summary>Creates a RelationPredicateBucket object which contains a predicateexpressions which should be used to filter for related entities of this entity.</summary>
		/// <returns>Ready to use RelationPredicateBucket</returns>
		/// <remarks>Be aware that this method does assume that this entity object is the one indicated by the PkValue property, for the relation the role has to be set on, so this entity object has to be the entity on the opposite side of the role to be able to create a working filter.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPMSLibraryComponentParameters()
		{
			// A new bucket is built per call.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter compares the child PpsId with this entity's PpsId, so it is only
			// meaningful once this entity's PpsId is set.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryComponentParameterFields.PpsId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PpsId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this type.</summary>
		/// <returns>Ready to use entityfactory</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being created per call.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ParticularSpecificEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base members are queued first, and GetFromMemberEntityCollectionsQueue dequeues
			// in the same order. Adding a collection means changing both methods in step.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueues the raw field, which may be null.
			collectionsQueue.Enqueue(this._pMSLibraryComponentParameters);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base dequeues its collections first, mirroring the enqueue order above.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast must match the type that was enqueued.
			this._pMSLibraryComponentParameters = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An instantiated collection counts as populated even if it holds no items.
			toReturn |= (this._pMSLibraryComponentParameters != null);
			// True if this entity's collection or any base collection exists.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The base consumes its required flags first.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection. Null is enqueued when the collection
			// is not needed, which keeps the queue aligned for later members.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentParameterEntityFactory))) : null);
		}

		/// <summary>Creates a list of all directly related entities, which is the entities this entity references to without using a relation.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// A new dictionary is built per call.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The raw field is used here, so an unaccessed collection appears as null.
			toReturn.Add("PMSLibraryComponentParameters", _pMSLibraryComponentParameters);
			return toReturn;
		}

		/// <summary>
		/// Called only from InitClassEmpty, during construction.
		/// </summary>
		private void InitClassMembers()
		{
				// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
				PerformDependencyInjection();

				// The completion hook runs after dependency injection.
				OnInitClassMembersComplete();
				// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Generated from framework element: Setup custom properties for hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name gets its own empty table. Add throws on a duplicate name, so each
			// name may appear only once.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsCompulsory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsDataType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsParam1", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsShowOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpsUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ParticularSpecificEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The initializing hook runs before Fields exists.
			OnInitializing();
			// A supplied fields object is used as is, and fresh fields are created only when none
			// is given.
			this.Fields = fields ?? CreateFields();
			// May be null when no validator is supplied.
			Validator = validator;

			// Members are initialized after Fields and Validator are set, so the injection and
			// completion hooks see a usable entity.
			this.InitClassMembers();

			// The final hook runs after members are set up.
			OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Class Property Declarations
		/// <summary>Returns the relations object with all the relations to this entity</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.ParticularSpecificRelations Relations
		{
			// A new relations object is built on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.ParticularSpecificRelations();}
		}
		
		/// <summary>CustomProperties of this entity</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// Shared by all instances, so a change here affects every entity of this type.
			get { return _customProperties;}
		}
	
		/// <summary>Returns an IPrefetchPathElement2 object which will result in loading this entity's depending entities in a fetch action which this object is part of.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPMSLibraryComponentParameters
		{
			get
			{
				// The relation is taken as the first entry of GetRelationsForField. That works
				// only while the field name used here matches the case in that switch. This
				// prefetch loads the one-to-many children.
				SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 prefetchPathElement = new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentParameterEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PMSLibraryComponentParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularSpecificEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryComponentParameterEntity, 0, null, null, null, null, "PMSLibraryComponentParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				// A new element is built per access.
				return prefetchPathElement;
			}
		}
		/// <summary>Returns the custom properties hashtable which applies to this type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the shared static table, not a per-instance copy.
			get { return ParticularSpecificEntity.CustomProperties;}
		}

		/// <summary>Gets the fields custom properties hashtable which applies to this type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			// Shared across all instances.
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the fields custom properties hashtable which applies to this type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Also returns the shared static table.
			get { return ParticularSpecificEntity.FieldsCustomProperties;}
		}
	

		/// <summary>The PgrId property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PGR_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.String PgrId
		{
			// Read with the default flag set to true.
			get	{ return (System.String)GetValue((int)ParticularSpecificFieldIndex.PgrId, true); }
			// Setting this value goes through the field machinery, so change tracking applies.
			set	{ SetValue((int)ParticularSpecificFieldIndex.PgrId, value); }
		}
		/// <summary>The PpsCompulsory property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_COMPULSORY".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PpsCompulsory
		{
			// Value-type fields are read with the default flag set to true.
			get	{ return (System.Boolean)GetValue((int)ParticularSpecificFieldIndex.PpsCompulsory, true); }
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsCompulsory, value); }
		}
		/// <summary>The PpsDataType property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_DATA_TYPE".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Byte> PpsDataType
		{
			// Nullable fields are read with the default flag set to false, so a missing value
			// stays null instead of taking a type default.
			get	{ return (Nullable<System.Byte>)GetValue((int)ParticularSpecificFieldIndex.PpsDataType, false); }
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsDataType, value); }
		}
		/// <summary>The PpsDeleted property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_DELETED".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PpsDeleted
		{
			get	{ return (System.Boolean)GetValue((int)ParticularSpecificFieldIndex.PpsDeleted, true); }
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsDeleted, value); }
		}
		/// <summary>The PpsId property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_ID".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PpsId
		{
			get	{ return (System.String)GetValue((int)ParticularSpecificFieldIndex.PpsId, true); }
			// Also used as the filter value for related component parameters.
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsId, value); }
		}
		/// <summary>The PpsName property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_NAME".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PpsName
		{
			get	{ return (System.String)GetValue((int)ParticularSpecificFieldIndex.PpsName, true); }
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsName, value); }
		}
		/// <summary>The PpsParam1 property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_PARAM1".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PpsParam1
		{
			get	{ return (System.String)GetValue((int)ParticularSpecificFieldIndex.PpsParam1, true); }
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsParam1, value); }
		}
		/// <summary>The PpsShowOrder property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_SHOW_ORDER".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> PpsShowOrder
		{
			get	{ return (Nullable<System.Int32>)GetValue((int)ParticularSpecificFieldIndex.PpsShowOrder, false); }
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsShowOrder, value); }
		}
		/// <summary>The PpsUpdatedBy property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PpsUpdatedBy
		{
			get	{ return (System.String)GetValue((int)ParticularSpecificFieldIndex.PpsUpdatedBy, true); }
			// The audit stamp overwrites this when a current UserId exists.
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsUpdatedBy, value); }
		}
		/// <summary>The PpsUpdatedOn property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."PPS_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PpsUpdatedOn
		{
			get	{ return (System.DateTime)GetValue((int)ParticularSpecificFieldIndex.PpsUpdatedOn, true); }
			// The audit stamp overwrites this on each save unless auditing is bypassed.
			set	{ SetValue((int)ParticularSpecificFieldIndex.PpsUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity ParticularSpecific<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ParticularSpecific"."ROWGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, true</remarks>
		public virtual System.Guid Rowguid
		{
			get	{ return (System.Guid)GetValue((int)ParticularSpecificFieldIndex.Rowguid, true); }
			// Setting this is tracked like any other field.
			set	{ SetValue((int)ParticularSpecificFieldIndex.Rowguid, value); }
		}

		/// <summary>Retrieves the related entity of type 'PMSLibraryComponentParameterEntity', using a relation of type '1:n'</summary>
		/// <returns>A collection of related entities of type 'PMSLibraryComponentParameterEntity'</returns>
		/// <remarks>See also Relations class and property PMSLibraryComponentParameters</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PMSLibraryComponentParameterEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryComponentParameterEntity> PMSLibraryComponentParameters
		{
			// The collection is created on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get	{ return GetOrCreateEntityCollection<PMSLibraryComponentParameterEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryComponentParameterEntityFactory>("ParticularSpecific", true, false, ref _pMSLibraryComponentParameters); }
		}

		/// <summary>Gets a value which indicates if this entity has a valid inheritance hierarchy and can be saved/deleted. If not, a situation has occured in which this
		/// entity should be deleted, but the user code kept it alive (by keeping it referenced for example) so a next save/refetch will result in another delete action.
		/// For example: Addresses are living in the MyCompany and MyProject databases. A Person has references to various Addresses in both these databases (Home and Work).
		/// A person is deleted in MyProject. All Home and Work references pointing to this person are deleted as well. However, references in MyCompany are not removed as well.
		/// The user code kept these objects alive in memory. Later, the user sets a value in an Address object in MyCompany causing a situation where SaveDirty() is called on the 
		/// address object. This would result in proper save behavior, including re-persistance of the person object which it no longer in the database, causing FK errors. To prevent this 
		/// from happening, the Person object has the m_hasInheritanceRelationshipsWithPersistedEntities member set to false when MyProject.Persons.0 was deleted. If SaveDirty is called later on this
		/// object, no save action will be taken and a ORMEntityInheritanceViolationException exception is thrown. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Not a subtype.
			get { return false; }
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected  override int LLBLGenProEntityTypeValue
		{
			// Must match the EntityType value used in the prefetch element.
			get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularSpecificEntity; }
		}
	
		#endregion
		#region Custom Methods
		/// <summary> Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			// Only the base hook runs. Add custom initialization here after the base call.
			base.OnInitialized();
		}

		#region Validation

		/// <summary> Event raised after the entity is successfully validated (ValidateThis).</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Is the entity valid</summary>
		private bool _isValid;
		public bool IsValidEntity
		{
			// Reflects the last validation or explicit set.
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually changes, so repeated validation
				// with the same outcome raises nothing.
				if (_isValid == value) return;
				_isValid = value;
				// Raise the event if necessary
				if (ValidationChanged == null) return;
				// Raised after the validity flag has been updated, so handlers read the new value.
				ValidationChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Holds rules per field name. With no rules registered, ValidateThis reports valid as long
		/// as no field errors were recorded elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Validates the entity against its validation rules.
		/// This code does not validate the business rules.
		/// </summary>
		/// <returns>
		/// True if no field errors remain
		/// </returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is valid. Only
			// failing rules record an error and raise a property change for their field.
			foreach (var pair in _validationRules)
			{
				// A rule that throws aborts validation, and with it the save.
				string result = pair.Value();
				// Skips passing rules.
				if (string.IsNullOrEmpty(result)) continue;

				// The rule key is used as the field name for the recorded error, so keys must
				// match entity field names.
				SetEntityFieldError(pair.Key, result, false);
				// Notifies bindings for the failing field.
				OnPropertyChanged(pair.Key);
			}

			// Validity is judged from all recorded field errors, not only the ones added in this
			// pass. Errors set earlier, for example through SetRelatedEntityFieldError, also make
			// the entity invalid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			// Returns the flag just set, so callers and handlers agree on the result.
			return IsValidEntity;
		}

		#endregion

		#region Auditing

		/// <summary>
		/// Stamps audit fields by suffix match on field names, not by fixed names. Any field ending
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled, so new audit columns are
		/// picked up without changing this method.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved through the service locator at save time. A
			// container without an IContextUserService registration makes this call fail before
			// any field is written.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.
				GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldName in ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)Fields).GetFieldNames())
			{
				// Created fields are set only while the entity is new, so later saves keep the
				// original creator and creation time.
				if (IsNew)
				{
					// Only on new entities.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already holds rather than being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					// Created-on is set independently of the user, even when no UserId is
					// available.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated fields are stamped on every save, new or existing, unless auditing is
				// bypassed.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// Skips when the current user has no id.
					if (contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				// DateTime.Now is local server time, and each field matched in this loop reads the
				// clock on its own.
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;

			}
		}

		/// <summary>
		/// It indicates that audit fields should not be set.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; } 
		#endregion
		#endregion

		
			/// <summary> Called when [before entity save]. </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handler runs first, so anything it sets is in place before auditing,
			// validation and key generation.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing skips only the audit stamp. Validation and key generation
			// below still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit stamp, so any rule that checks the audit fields sees
			// the values that will be written. If validation fails, the save stops here and no
			// primary key is generated.
			if (!ValidateThis())
			{
				// Every recorded field error is joined, each on its own line, into the exception
				// message, so the caller sees all failures at once.
				var sb = new System.Text.StringBuilder();
				// Guarded because the errors dictionary may be null.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						// Each error starts on a new line.
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
                // Throwing here aborts the save and carries this entity in the exception.
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
                    "An attempt to save invalid data was identified. Please review the following errors - "
                    + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity. Four conditions must all hold: there is
			// exactly one primary key field, it holds string data, it is still null, and the
			// generator accepts the entity as a standard identifier. If any one fails, the key is
			// left as it is.
			if (IsNew)
			{
				// Entities with a multi-field key never get a generated key from here.
				if (this.PrimaryKeyFields.Count == 1)
				{
					//only generate a primary key for the single primary key fields containing string data
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						// A caller-supplied key, such as one from the PpsId constructors, is never
						// overwritten. Only a null key is filled.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
                            // The key generator is also resolved from the service locator, and
                            // only when a key is actually needed.
                            var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            // If the generator rejects the entity, the key stays null and the save
                            // goes ahead without a generated key.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                // The generated key is written straight into the key field before
                                // the insert.
                                var nKey = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = nKey;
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
			// Records an error raised by a related entity against a field of this one. The
			// property change lets bound views show it, and the next ValidateThis will count it.
			SetEntityFieldError(fieldname, result, false);

			// The property change is raised so bound views refresh the error state.
			OnPropertyChanged(fieldname);
		}

		/// <summary>The names of the member properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PMSLibraryComponentParameters</summary>
			public static readonly string PMSLibraryComponentParameters = "PMSLibraryComponentParameters";
		}
	}
	
}
