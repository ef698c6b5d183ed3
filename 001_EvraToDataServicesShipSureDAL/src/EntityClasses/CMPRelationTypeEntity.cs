using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CMPRelationType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CMPRelationTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyRelationEntity> _companyRelations;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		
		#region Class Constructors
		/// <summary>
		/// Fills the shared custom-property tables once per type, before any instance can read
		/// them.
		/// </summary>
		static CMPRelationTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}

        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Creates a new CMPRelationTypeEntity instance.</summary>
		public CMPRelationTypeEntity()
			: base("CMPRelationTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Creates a new CMPRelationTypeEntity instance.</summary>
		/// <param name="fields">Fields object to use for this entity. Unless you want to reuse objects or create derived entities, don't use this constructor.</param>
		public CMPRelationTypeEntity(IEntityFields2 fields)
			: base("CMPRelationTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new CMPRelationTypeEntity instance.</summary>
		/// <param name="validator">The custom validator object for this CMPRelationTypeEntity</param>
		public CMPRelationTypeEntity(IValidator validator)
			: base("CMPRelationTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Creates a new CMPRelationTypeEntity instance.</summary>
		/// <param name="rtyId">PK value for CMPRelationType which data should be fetched into this CMPRelationType object</param>
		public CMPRelationTypeEntity(System.String rtyId)
			: base("CMPRelationTypeEntity")
		{
			InitClassEmpty(null, null);
			this.RtyId = rtyId;
		}

		/// <summary> Creates a new CMPRelationTypeEntity instance.</summary>
		/// <param name="rtyId">PK value for CMPRelationType which data should be fetched into this CMPRelationType object</param>
		/// <param name="validator">The custom validator object for this CMPRelationTypeEntity</param>
		public CMPRelationTypeEntity(System.String rtyId, IValidator validator)
			: base("CMPRelationTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.RtyId = rtyId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CMPRelationTypeEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Slow (non-Fast) serialization carries the related collection explicitly under
				// this key; GetObjectData must write it under the same name or the relations are
				// lost on the round trip.
				this._companyRelations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyRelationEntity>)info.GetValue("_companyRelations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyRelationEntity>));

				// Re-links the deserialized collection to this entity and restores field info,
				// since the graph is rebuilt without running the normal constructors.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		#endregion

		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CompanyRelations":
					// Prefetch results arrive one related entity at a time and are appended, so
					// repeated calls add more entries to the same collection.
					this.CompanyRelations.Add((CompanyRelationEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection associated with the field with the name specified</summary>
		/// <param name="fieldName">Name of the field of which the related entity(ies) are requested</param>
		/// <returns>Matching relations collection</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CompanyRelations":
					// The fetch bucket, the prefetch path and this lookup all use this one
					// relation on RtyId; the prefetch path reads index 0, so this case must add
					// exactly one relation.
					toReturn.Add(CMPRelationTypeEntity.Relations.CompanyRelationEntityUsingRtyId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Determines whether there are still other Entities referencing this Entity (e.g. OneToMany or OneToOne). This method returns false if the only other references are many-to-one / one-to-one relations.</summary>
		/// <param name="propertyName">The property to exclude from the relationchecking. This should contain the name of the property which is used for the related entities,
		///  this Entity has references to.</param>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					// This entity holds no one-way relations of its own, so the counter stays zero
					// and the answer comes only from the base check.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				}
			}
			return base.CheckOneWayRelations(propertyName);
		}

		
		/// <summary>Sets the Entity relation for the property name specified to the Entity specified. This method is only callable from within generated code and will set
		/// the related Entity locally. To set it from outside your code, use the property's set accessor.</summary>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CompanyRelations":
					this.CompanyRelations.Add((CompanyRelationEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the Entity relation for the property name specified to the Entity specified. This method is only callable from within generated code and will unset
		/// the related Entity locally. To unset it from outside your code, use the property's set accessor.</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CompanyRelations":
					base.PerformRelatedEntityRemoval(this.CompanyRelations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all Entities which depend on this Entity, that is Entities which have FK's to this Entity. (e.g. OneToMany and OneToOne).</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}


		/// <summary>Gets a list of all Entities which this Entity depends on, that is Entities which this entity has FK's to. (e.g. OneToOne and ManyToOne)</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		

		/// <summary>Gets a list of all EntityCollections with Entities of Type CompanyRelationEntity which have the current entity of type CMPRelationTypeEntity as a related entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CompanyRelations);
			return toReturn;
		}


		/// <summary> Adds the object to the DataMemberSerializationHelper so DataContract serialization works properly </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of an empty collection or the relations of an entity marked
				// for deletion, so such relations do not travel with the serialized graph.
				info.AddValue("_companyRelations", ((this._companyRelations!=null) && (this._companyRelations.Count>0) && !this.MarkedForDeletion)?this._companyRelations:null);
			}
			// Base data is written after the collection, matching the order the deserialization
			// constructor reads it in.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns a new IRelationCollection instance implementing Relations for this entity</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CMPRelationTypeRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'CompanyRelation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyRelations()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// Filters company relations on the current RtyId; if the id is still null the
			// predicate is built with a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyRelationFields.RtyId, null, ComparisonOperator.Equal, this.RtyId));
			
			return bucket;
		}

		
		
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CMPRelationTypeEntityFactory));
		}
		
		
		/// <summary>Adds the member collections of this entity to the collectionsQueue, supporting the predefined prefetch of specific related entities</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match the base class and
			// CreateMemberEntityCollectionsQueue, because the queue is positional: base first,
			// then this collection.
			collectionsQueue.Enqueue(this._companyRelations);
		}


		/// <summary>Gets the member collections of this entity from the queue, supporting the predefined prefetch of specific related entities</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Takes the slot this entity enqueued; the cast fails if the queue order differs from
			// AddToMemberEntityCollectionsQueue.
			this._companyRelations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyRelationEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool foundPopulatedCollection = false;
			// A collection counts as populated once it has been created, even if it holds no
			// entities.
			foundPopulatedCollection |= (this._companyRelations != null);
			return foundPopulatedCollection || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates new member collections tree based on the requiredness passed in.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag per collection from requiredQueue in the same order; a false flag
			// leaves a null slot so the positions of later collections still line up.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyRelationEntityFactory))) : null));
		}

		/// <summary> Returns all related entities of property CompanyRelations</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CompanyRelations", this._companyRelations);
			return toReturn;
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every field gets its own empty table, so a lookup by any of these five field names
			// finds an entry instead of failing on a missing key.
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RtyUpdatedOn", fieldHashtable);
		}
		#endregion
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; only when none are given is a fresh field set
			// created.
			this.Fields = fields ?? this.CreateFields();
			this.Validator = validator;

			// Runs after Fields and Validator are set, so injected members and the completion hook
			// can rely on them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static CMPRelationTypeRelations Relations
		{
			// Returns a new object on every access; callers should hold on to it instead of
			// expecting one shared instance.
			get	{ return new CMPRelationTypeRelations(); }
		}

		#region Custom Property Hashtable
		/// <summary>Returns a hashtable with custom properties. Properties are mainly used for mapping app. specific values onto field objects. </summary>
		public static new System.Collections.Generic.Dictionary<string, string> CustomProperties {get {return _customProperties;}}
		#endregion

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Rowguid property of the Entity CMPRelationType</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid and RtyId are read with the default-value flag on, so an unset field yields
			// the type's default instead of null.
			get { return (System.Guid)GetValue((int)CMPRelationTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CMPRelationTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> The RtyId property of the Entity CMPRelationType</summary>
		public virtual System.String RtyId
		{
			get { return (System.String)GetValue((int)CMPRelationTypeFieldIndex.RtyId, true); }
			set	{ SetValue((int)CMPRelationTypeFieldIndex.RtyId, value); }
		}

		/// <summary> The RtyName property of the Entity CMPRelationType</summary>
		public virtual System.String RtyName
		{
			get { return (System.String)GetValue((int)CMPRelationTypeFieldIndex.RtyName, true); }
			set	{ SetValue((int)CMPRelationTypeFieldIndex.RtyName, value); }
		}

		/// <summary> The RtyUpdatedBy property of the Entity CMPRelationType</summary>
		public virtual System.String RtyUpdatedBy
		{
			get { return (System.String)GetValue((int)CMPRelationTypeFieldIndex.RtyUpdatedBy, true); }
			set	{ SetValue((int)CMPRelationTypeFieldIndex.RtyUpdatedBy, value); }
		}

		/// <summary> The RtyUpdatedOn property of the Entity CMPRelationType</summary>
		public virtual Nullable<System.DateTime> RtyUpdatedOn
		{
			// Read without the default-value flag, so an unset timestamp stays null.
			get { return (Nullable<System.DateTime>)GetValue((int)CMPRelationTypeFieldIndex.RtyUpdatedOn, false); }
			set	{ SetValue((int)CMPRelationTypeFieldIndex.RtyUpdatedOn, value); }
		}
	
		#region Relations
			
		/// <summary>Retrieves all related entities of type 'CompanyRelationEntity' using relation 'FK_CMPRelation_CMPRelationType'</summary>
		[TypeContainedAttribute(typeof(CompanyRelationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyRelationEntity> CompanyRelations
		{
			// Created on first access, which is why HasPopulatedMemberEntityCollections treats a
			// non-null field as populated.
			get	{ return GetOrCreateEntityCollection<CompanyRelationEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyRelationEntityFactory>("CMPRelationType", true, false, ref _companyRelations); }
		}

		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CompanyRelation' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCompanyRelations { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyRelationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CompanyRelationEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyRelations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CMPRelationTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyRelationEntity, 0, null, null, null, null, "CompanyRelations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}}
		#endregion

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CMPRelationTypeEntity; }
		}
		#endregion

		#region Included code

		#endregion

		/// <summary>Holds the names of the members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CompanyRelations</summary>
			public static readonly string CompanyRelations = "CompanyRelations";
		}
	}
}
