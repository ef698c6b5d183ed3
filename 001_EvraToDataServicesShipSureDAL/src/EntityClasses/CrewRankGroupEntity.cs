namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Business object for the CrewRankGroup entity.</summary>
	[global::System.Serializable]
	public class CrewRankGroupEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity> _crewRankGroupRanks;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#endregion
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is referenced.</summary>
		static CrewRankGroupEntity()
		{
			SetupCustomPropertyHashtables();	
		}

		/// <summary>
		/// Keyed by field name. Each Func returns an error message, or null/empty when the rule
		/// passes. The dictionary starts empty and nothing in this class adds to it.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary> CTor, default</summary>
		public CrewRankGroupEntity() : base("CrewRankGroupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The referenced fields object will be stored in the entity, and not copied.</param>
		public CrewRankGroupEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("CrewRankGroupEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this CrewRankGroupEntity</param>
		public CrewRankGroupEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewRankGroupEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="rgsId">PK value for CrewRankGroup which data should be fetched into this CrewRankGroup object</param>
		public CrewRankGroupEntity(System.String rgsId) : base("CrewRankGroupEntity")
		{
			InitClassEmpty(null, null);
			// Sets only the key value in memory; this constructor does not fetch the row.
			this.RgsId = rgsId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="rgsId">PK value for CrewRankGroup which data should be fetched into this CrewRankGroup object</param>
		/// <param name="validator">The custom validator object for this CrewRankGroupEntity</param>
		public CrewRankGroupEntity(System.String rgsId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("CrewRankGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.RgsId = rgsId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#pragma warning disable 628
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected CrewRankGroupEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
			#pragma warning restore 628
		{
			// In Fast serialization mode the base class serializes the related collection itself,
			// so reading it here would look for a key that was never written. Only the non-fast
			// path reads "_crewRankGroupRanks" and fixes up field info.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewRankGroupRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity>)info.GetValue("_crewRankGroupRanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity>));
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
				
		/// <summary>Performs the addition of a related entity into our related entities collection.</summary>
		/// <param name="propertyName">Name of the navigator.</param>
		/// <param name="entity">Entity which has to be added.</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRankGroupRanks":
					this.CrewRankGroupRanks.Add((CrewRankGroupRankEntity)entity);
					break;
				default:
					// Names other than "CrewRankGroupRanks" go to the OnSetRelatedEntityProperty
					// hook, whereas SetRelatedEntity silently ignores unknown names.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the predefined relations for the specified fieldname,</summary>
		/// <param name="fieldName">Name of the field to retrieve the relations for</param>
		/// <returns>RelationCollection which represent the relations this field has with other entities.</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection relations = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();

			switch(fieldName)
			{
				case "CrewRankGroupRanks":
					relations.Add(CrewRankGroupEntity.Relations.CrewRankGroupRankEntityUsingRgsId);
					break;
				default:
					break;
			}

			return relations;
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all which
		/// are single sided / one way</param>
		/// <returns>true if the relation is single sided / one way (and so, the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here, so a null name defers entirely to
					// the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the propertyname is null, it will iterate through all the relationships to see which ones are releated to the type of the entity specified</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be used.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRankGroupRanks":
					this.CrewRankGroupRanks.Add((CrewRankGroupRankEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets the related entity property to the entity specified. If the propertyname is null, it will iterate through all the relationships to see which ones are releated to the type of the entity specified</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which should be used.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRankGroupRanks":
					base.PerformRelatedEntityRemoval(this.CrewRankGroupRanks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references that point to 'this' (depending entities) and are currently available in memory. </summary>
		/// <returns>List with references to depending entities, or empty list if no depending entities are in memory.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a list of all entity references which 'this' entity points to (depending on) and which are currently loaded in memory.</summary>
		/// <returns>List with references to entities depending on, or empty list if no dependent entities are in memory.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with references to member entity collections.</returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CrewRankGroupRanks);
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
	
		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		#pragma warning disable 628
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			#pragma warning restore 628
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The collection is written as null when it is empty, absent, or the entity is
				// marked for deletion. A deserialized copy then has a null collection until
				// CrewRankGroupRanks is next read and recreates it.
				info.AddValue("_crewRankGroupRanks", ((_crewRankGroupRanks!=null) && (_crewRankGroupRanks.Count>0) && !this.MarkedForDeletion)?_crewRankGroupRanks:null);
			}
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Returns all the relations the entity has with other entities.</summary>
		/// <returns>An <see cref="global::System.Collections.Generic.List{T}">List</see> with <see cref="global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation">IEntityRelation</see> objects which represent all the 
		/// relations the current entity has with other entities. These are relations in which the entity is either the referencing entity (it has a referenced entity on which
		/// it takes a dependency) or the referenced entity (another entity has a dependency on this entity). 
		/// </returns>
		protected override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRankGroupRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewRankGroupRank' to this entity.</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankGroupRanks()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Builds a filter matching CrewRankGroupRank rows whose RgsId equals this entity's
			// RgsId. On a new entity with no key yet, the value compared is whatever RgsId
			// currently holds.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankGroupRankFields.RgsId, (global::SD.LLBLGen.Pro.ORMSupportClasses.IFieldPersistenceInfo)null, global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RgsId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankGroupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must mirror each other, with the base first and then this
			// collection, or the collections would be assigned to the wrong members.
			collectionsQueue.Enqueue(this._crewRankGroupRanks);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._crewRankGroupRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts the collection as populated as soon as the field has been created, even when
			// it holds no entities.
			toReturn |=(this._crewRankGroupRanks != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue, in the same base-first order. A false
			// flag leaves a null slot so the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankGroupRankEntityFactory))) : null);
		}
	

		/// <summary>Gets all related data objects, stored in member variables of this entity. The name of the member variable and the object are couple as a key-value pair in the returned dictionary.</summary>
		/// <returns>A Dictionary with string, object couples, to perform lookups in without using reflection.</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewRankGroupRanks", _crewRankGroupRanks);
			return toReturn;
		}
		
		/// <summary>Infrastructure method, used in LLBLGen Pro, and is visible to allow shared editing.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			PerformDependencyInjection();
	

			OnInitClassMembersComplete();		
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgsActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgsName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgsSystemGroup", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgsUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgsUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RgsUsrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this CrewRankGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();

			// A passed-in fields object is stored directly, not copied, so the caller and this
			// entity share it.
			this.Fields = fields ?? this.CreateFields();
			Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Relations factory for the entity. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRankGroupRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewRankGroupRelations(); }
		}

		/// <summary>Returns the custom properties as set in the LLBLGen Pro designer.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Provides access to the full path to retrieve related entities of type 'CrewRankGroupRankEntity' </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRankGroupRanks
		{
			// Uses the first relation registered for "CrewRankGroupRanks". GetRelationsForField
			// must keep returning that relation, or indexing [0] throws.
			get	{ return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankGroupRankEntityFactory))), (global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRankGroupRanks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankGroupRankEntity, 0, null, null, null, null, "CrewRankGroupRanks", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		
		/// <summary>Custom properties for this type. Overrides base field definitions.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewRankGroupEntity.CustomProperties;}
		}
		
		/// <summary>Returns all the field custom properties as set in the LLBLGen Pro designer.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns all the field custom properties as set in the LLBLGen Pro designer.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewRankGroupEntity.FieldsCustomProperties;}
		}
		
		#endregion

		
		/// <summary> Gets / sets the value of the field RgsActive<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRankGroup"."RgsActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, null, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.Nullable<System.Boolean> RgsActive
		{
			get { return (global::System.Nullable<System.Boolean>)GetValue((int)CrewRankGroupFieldIndex.RgsActive, false); }
			set	{ SetValue((int)CrewRankGroupFieldIndex.RgsActive, value);}
		}

		/// <summary> Gets / sets the value of the field RgsId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRankGroup"."RgsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, null, null, 510.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RgsId
		{
			get { return (System.String)GetValue((int)CrewRankGroupFieldIndex.RgsId, true); }
			set	{ SetValue((int)CrewRankGroupFieldIndex.RgsId, value);}
		}

		/// <summary> Gets / sets the value of the field RgsName<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRankGroup"."RgsName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, null, null, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RgsName
		{
			get { return (System.String)GetValue((int)CrewRankGroupFieldIndex.RgsName, true); }
			set	{ SetValue((int)CrewRankGroupFieldIndex.RgsName, value);}
		}

		/// <summary> Gets / sets the value of the field RgsSystemGroup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRankGroup"."RgsSystemGroup".<br/>Table field type characteristics (type, precision, scale, length): Bit, null, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.Nullable<System.Boolean> RgsSystemGroup
		{
			get { return (global::System.Nullable<System.Boolean>)GetValue((int)CrewRankGroupFieldIndex.RgsSystemGroup, false); }
			set	{ SetValue((int)CrewRankGroupFieldIndex.RgsSystemGroup, value);}
		}

		/// <summary> Gets / sets the value of the field RgsUpdatedBy<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRankGroup"."RgsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, null, null, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RgsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewRankGroupFieldIndex.RgsUpdatedBy, true); }
			set	{ SetValue((int)CrewRankGroupFieldIndex.RgsUpdatedBy, value);}
		}

		/// <summary> Gets / sets the value of the field RgsUpdatedOn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRankGroup"."RgsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, null, null, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.Nullable<System.DateTime> RgsUpdatedOn
		{
			get { return (global::System.Nullable<System.DateTime>)GetValue((int)CrewRankGroupFieldIndex.RgsUpdatedOn, false); }
			set	{ SetValue((int)CrewRankGroupFieldIndex.RgsUpdatedOn, value);}
		}

		/// <summary> Gets / sets the value of the field RgsUsrId<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRankGroup"."RgsUsrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, null, null, 510.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RgsUsrId
		{
			get { return (System.String)GetValue((int)CrewRankGroupFieldIndex.RgsUsrId, true); }
			set	{ SetValue((int)CrewRankGroupFieldIndex.RgsUsrId, value);}
		}

		/// <summary> Gets / sets the value of the field Rowguid<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewRankGroup"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, null, null, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewRankGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewRankGroupFieldIndex.Rowguid, value);}
		}

		/// <summary>Retrieves the related entities of type 'CrewRankGroupRankEntity' using a relation of type '1:n'</summary>
		/// <returns>A collection of related entities</returns>
		[global::SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankGroupRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRankGroupRankEntity> CrewRankGroupRanks
		{
			// The collection is created lazily on first read, so reading this property makes
			// HasPopulatedMemberEntityCollections return true afterwards.
			get	{ return GetOrCreateEntityCollection<CrewRankGroupRankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankGroupRankEntityFactory>("CrewRankGroup", true, false, ref _crewRankGroupRanks); }
		}

		/// <summary>Represents the hierarchy this current type is in. If the type this entity is representing is the root type of a type hierarchy (It has subtypes), it indicates
		/// that this entity is of a subtype of the current type (it is e.g. a subtype in the current or in another hierarchy). If the hierarchy type indicates type hierarchy type this entity
		/// is representing, this entity is of the same type as the type this entity is representing (it is e.g. of the same type as the current type).  In other words, if 
		/// this enum doesn't indicate an is a (kind of) hierarchy, the parent type returning the entities of type in a hierarchy will not return entities of this type.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the integer value of the entity type enum value representing this entity type</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankGroupEntity; }
		}

		#region Included code
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		#region Entity Validation

		/// <summary>
		/// Stamps audit fields by matching field-name suffixes, so any field whose name ends in
		/// "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is written. On this entity only
		/// RgsUpdatedBy and RgsUpdatedOn match; nothing here ends in "Created...". Times come from
		/// the local clock (DateTime.Now), not UTC.
		/// </summary>
		private void SetAuditFields()
		{
			// The service is resolved through the global ServiceLocator on every save, so a
			// locator must be configured before any save, or this call throws.
			var currentUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// We will only set the 'CreatedBy' and 'CreatedOn' fields if we are adding a new entity.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps its previous value
						// rather than being cleared. The user is fetched twice, once for the check
						// and once for the assignment.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = System.DateTime.Now;
					}
				}
				// Always set the UpdatedBy and UpdatedOn fields.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}
		}


		// When set, the audit fields are not filled in automatically before saving.
		public bool ByPassAutoAuditing { get; set; }


		// Additional events
		public event System.EventHandler ValidationChanged;

		// Aggregate Property 
		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged fires only when the value actually flips, so repeated validations
			// with the same outcome raise no event.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
					{
						ValidationChanged(this, System.EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Rules only add errors. An empty or null rule result does not clear an error set earlier,
		/// so an error stays until something else removes it. With no rules registered, validity
		/// depends only on the errors already recorded.
		/// </summary>
		public bool ValidateThis()
		{
			//Loops through all the rules defined
			//If there are errors, it assigns the errors to the UI error collection
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// After validation, we want to know if this entity object has any errors.  If it does, its invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// Return the aggregate Property
			return IsValidEntity;
		}

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's own audit values are kept as they are.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that check RgsUpdatedBy
			// or RgsUpdatedOn see the values about to be saved. A failure aborts the save by
			// throwing, and the message lists every per-field error, each on its own line.
			if (!ValidateThis())
			{
				var stringBuilder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						stringBuilder.Append(System.Environment.NewLine);
						stringBuilder.Append(keyValuePair.Value);
					}
				}

				throw new global::SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + System.Environment.NewLine + stringBuilder, this);
			}

			// A key is generated only for a new entity with exactly one string primary-key field
			// that is still null, and only when the generator accepts this entity as a standard
			// identifier. Composite keys, non-string keys and any preset value (even an empty
			// string) are left untouched. This runs after validation, so rules in _validationRules
			// see the key as null on a new record.
			if (IsNew)
			{
				// If there is only one primary key
				if (PrimaryKeyFields.Count == 1)
				{
					// If its a string we'll want to use the IPrimaryKeyGenerator
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						var currentValue = PrimaryKeyFields[0].CurrentValue;
						if (currentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatePrimaryKey = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatePrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Records an error against a field for a related entity and raises PropertyChanged so
		/// bound UIs refresh. It does not update IsValidEntity until ValidateThis runs again.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>Enum definition of the field names for the CrewRankGroupEntity. Useful when directly using fields, for example when using the field collection classes</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRankGroupRanks</summary>
			public static readonly string CrewRankGroupRanks = "CrewRankGroupRanks";
		}
		
	}
}
