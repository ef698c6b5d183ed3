using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLFundRequestStatus'.<br/><br/></summary>
	[System.Serializable]
	public class PRLFundRequestStatusEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> _pRLPeriodTranAllotmentMappings;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PRLFundRequestStatusEntity()
		{
			// Runs once per type, before any instance exists, so every entity of this type shares
			// the same custom property dictionaries.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. Nothing in this file adds rules, so the dictionary stays empty unless
		/// other code fills it.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public PRLFundRequestStatusEntity():base("PRLFundRequestStatusEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLFundRequestStatusEntity(IEntityFields2 fields):base("PRLFundRequestStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLFundRequestStatusEntity</param>
		public PRLFundRequestStatusEntity(IValidator validator):base("PRLFundRequestStatusEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="frsId">PK value for PRLFundRequestStatus which data should be fetched into this PRLFundRequestStatus object</param>
		public PRLFundRequestStatusEntity(System.String frsId) : this(frsId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="frsId">PK value for PRLFundRequestStatus which data should be fetched into this PRLFundRequestStatus object</param>
		/// <param name="validator">The custom validator object for this PRLFundRequestStatusEntity</param>
		public PRLFundRequestStatusEntity(System.String frsId, IValidator validator):base("PRLFundRequestStatusEntity")
		{
			InitClassEmpty(validator, null);
			// This only assigns the key. Nothing is fetched here, and the entity stays new until
			// an adapter fills it.
			this.FrsId = frsId;
		}

		/// <summary> Private CTor, for (JSON) deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PRLFundRequestStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. Under Fast optimization the collection is not stored
			// in the serialization info at all, so it is not read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLPeriodTranAllotmentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>)info.GetValue("_pRLPeriodTranAllotmentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PRLPeriodTranAllotmentMappings":
					PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
	
		/// <summary>Returns the relations which are related with the passed in fieldName.</summary>
		/// <param name="fieldName">Name of the field in the entity object which field's relation(s) have to be returned</param>
		/// <returns>A RelationCollection with the relations which are related the passed in field</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "PRLPeriodTranAllotmentMappings":
					toReturn.Add(PRLFundRequestStatusEntity.Relations.PRLPeriodTranAllotmentMappingEntityUsingFrsId);
					break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary> Determines whether the relations in this entity class need to be walked to determine whether the fieldName parameter
		/// is influenced by a one way entity and if so it fixes it up.
		/// one way relationships - changes in referenced object condition this objects field which is part of the relation. By default
		/// the value changed event handler on the entity fields only walks the m:1 relationships for all fields, however not for 
		/// fields which are the target of a 1:1 relation.</summary>
		/// <remarks>Currently 1:1 relations are the only relations starring as two way, but in fact they are 1:1. this method checks
		/// if the propertyName is a fieldname of a field which figures as the target side of a 1:1 relation and if so it checks if the
		/// relation is influenced by 1 way relation changes.</remarks>
		/// <param name="propertyName">Name of the property which changed.</param>
		/// <returns>true if the fieldname passed in is the pk to a 1:1 relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No 1:1 relation targets a field of this entity, so the answer always comes from the
			// base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. Used by the fetch logic, therefore only for related properties which are 
		/// a collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PRLPeriodTranAllotmentMappings":
					PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Removes the sync logic for member of the relation with the role name as specified in the parameters. If this entity or relatedEntity 
		/// has to delete, the entities are deleted. If an exception is thrown, all actions are rolled back.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity property</param>
		/// <param name="signalRelatedEntityManyToOne">Indicates whether the call to this method is made to signal a M:1 relationship into the manytoone collection on the other end, or 
		/// a call is made to remove a set value in the otherside.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PRLPeriodTranAllotmentMappings":
					base.PerformRelatedEntityRemoval(PRLPeriodTranAllotmentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
	
		/// <summary>Gets a list of all entities referenced by this entity (depth=1) which have to be saved first, otherwise the pk of this entity is 
		/// not set yet. This method doesn't call save() on all referencing entities, this is the responsibility of the caller.</summary>
		/// <returns>List of referenced IEntity2 objects</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity (depth==1), which means they have to be saved after this entity is saved.
		/// This method doesn't save any entities, this is the responsibility of the caller.</summary>
		/// <returns>List of depending IEntity2 objects</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections stored as member variables in this Entity and in child Entities.</summary>
		/// <returns>List of referenced EntityCollections of child Entities or of this Entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(PRLPeriodTranAllotmentMappings);
			return toReturn;
		}
	
		/// <summary> Adds the attribute value of this entity into the passed in info object, for serialization.</summary>
		/// <remarks>Used by (JSON)-serialization.</remarks>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Context info</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is then null and is re-created
				// lazily on first access.
				info.AddValue("_pRLPeriodTranAllotmentMappings", ((_pRLPeriodTranAllotmentMappings!=null) && (_pRLPeriodTranAllotmentMappings.Count>0) && !this.MarkedForDeletion) ? _pRLPeriodTranAllotmentMappings : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets a list of all relations (as IEntityRelation implementations) for this entity type. May return null if there are no referenced entities.</summary>
		/// <returns>List of IEntityRelation instances.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLFundRequestStatusRelations().GetAllRelations();
		}
	
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPRLPeriodTranAllotmentMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches mappings on their FrsId against this entity's current FrsId. If called on a
			// new entity before its key is generated, it compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranAllotmentMappingFields.FrsId, null, ComparisonOperator.Equal, this.FrsId));
			return bucket;
		}
	
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLFundRequestStatusEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collectionqueue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of this Enqueue must match the Dequeue in
			// GetFromMemberEntityCollectionsQueue, after the base class entries, or collections
			// get assigned to the wrong members.
			collectionsQueue.Enqueue(_pRLPeriodTranAllotmentMappings);
		}
	
		/// <summary> Gets the member entity collections from the collectionsqueue passed in and sets them to the appropriate member variables.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pRLPeriodTranAllotmentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>)collectionsQueue.Dequeue();
		}
	
		/// <summary> Determines whether this entity has the member entity collections populated</summary>
		/// <returns>true if populated. Private.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_pRLPeriodTranAllotmentMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue is consumed in the same order that the base class and this class
			// enqueue. When the flag is false, a null placeholder keeps the queue positions
			// aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))) : null);
		}
	
		/// <summary> Gets related data which has to be serialized as well (used by (JSON)-serialization methods).</summary>
		/// <returns>Dictionary with related data which also has to be serialized/deserialized</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PRLPeriodTranAllotmentMappings", _pRLPeriodTranAllotmentMappings);
			return toReturn;
		}
	
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
				
			OnInitClassMembersComplete();
		}
	
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsSortOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsStatusBackgroundColor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsStatusDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsStatusForegroundColor", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsStatusShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrsUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLFundRequestStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passing fields adopts that object as is. Passing null builds a fresh, empty set of
			// fields for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			base.OnInitialized();
		}

		/// <summary>Returns the relations object for this entity type.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLFundRequestStatusRelations Relations
		{
			// A new relations object is built on every access; callers should not depend on
			// getting the same instance back.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PRLFundRequestStatusRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>CustomPropertiesOfTypeDescendant is static, not virtual, the CustomPropertiesOfType property is virtual and will return this hashtable.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodTranAllotmentMappingEntity' which has to be added to 
		/// the batch of queries to execute to prefetch an hierarchy of entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranAllotmentMappings
		{
			// Indexing [0] relies on GetRelationsForField always returning exactly one relation
			// for this name. If the name is renamed in only one of the two places, this access
			// throws.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))),  (IEntityRelation)GetRelationsForField("PRLPeriodTranAllotmentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLFundRequestStatusEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, 0, null, null, null, null, "PRLPeriodTranAllotmentMappings", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfTypeDescendant static property is new and hides the one in 
		/// parent classes. The CustomPropertiesOfType property is virtual and overiding 
		/// the implementation in parent classes.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLFundRequestStatusEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>The FieldsCustomPropertiesOfTypeDescendant static property is new and hides the one in 
		/// parent classes. The FieldsCustomPropertiesOfType property is virtual and overiding 
		/// the implementation in parent classes.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The FieldsCustomPropertiesOfTypeDescendant static property is new and hides the one in 
		/// parent classes. The FieldsCustomPropertiesOfType property is virtual and overiding 
		/// the implementation in parent classes.</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLFundRequestStatusEntity.FieldsCustomProperties;}
		}

		/// <summary> The FrsCancelled property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsCancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Boolean> FrsCancelled
		{
			// The false argument reads the value differently from the other properties, which pass
			// true. FrsCancelled is the only nullable column here, so null means the flag was
			// never set.
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLFundRequestStatusFieldIndex.FrsCancelled, false); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsCancelled, value); }
		}

		/// <summary> The FrsCreatedBy property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsCreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.String FrsCreatedBy
		{
			get { return (System.String)GetValue((int)PRLFundRequestStatusFieldIndex.FrsCreatedBy, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsCreatedBy, value); }
		}

		/// <summary> The FrsCreatedOn property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsCreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.DateTime FrsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLFundRequestStatusFieldIndex.FrsCreatedOn, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsCreatedOn, value); }
		}

		/// <summary> The FrsId property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsId"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true false<br/>
		/// </remarks>
		public virtual System.String FrsId
		{
			get { return (System.String)GetValue((int)PRLFundRequestStatusFieldIndex.FrsId, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsId, value); }
		}

		/// <summary> The FrsSortOrder property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsSortOrder"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.Int32 FrsSortOrder
		{
			get { return (System.Int32)GetValue((int)PRLFundRequestStatusFieldIndex.FrsSortOrder, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsSortOrder, value); }
		}

		/// <summary> The FrsStatusBackgroundColor property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsStatusBackgroundColor"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.String FrsStatusBackgroundColor
		{
			get { return (System.String)GetValue((int)PRLFundRequestStatusFieldIndex.FrsStatusBackgroundColor, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsStatusBackgroundColor, value); }
		}

		/// <summary> The FrsStatusDescription property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsStatusDescription"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.String FrsStatusDescription
		{
			get { return (System.String)GetValue((int)PRLFundRequestStatusFieldIndex.FrsStatusDescription, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsStatusDescription, value); }
		}

		/// <summary> The FrsStatusForegroundColor property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsStatusForegroundColor"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.String FrsStatusForegroundColor
		{
			get { return (System.String)GetValue((int)PRLFundRequestStatusFieldIndex.FrsStatusForegroundColor, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsStatusForegroundColor, value); }
		}

		/// <summary> The FrsStatusShortCode property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsStatusShortCode"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.String FrsStatusShortCode
		{
			// The column holds at most one character, so longer short codes fail at the database
			// rather than here.
			get { return (System.String)GetValue((int)PRLFundRequestStatusFieldIndex.FrsStatusShortCode, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsStatusShortCode, value); }
		}

		/// <summary> The FrsUpdatedBy property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsUpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.String FrsUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLFundRequestStatusFieldIndex.FrsUpdatedBy, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsUpdatedBy, value); }
		}

		/// <summary> The FrsUpdatedOn property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."FrsUpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.DateTime FrsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLFundRequestStatusFieldIndex.FrsUpdatedOn, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.FrsUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity PRLFundRequestStatus<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLFundRequestStatus"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLFundRequestStatusFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLFundRequestStatusFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the collection of corresponding entities of type 'PRLPeriodTranAllotmentMappingEntity'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PRLPeriodTranAllotmentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMappings
		{
			// The collection is created lazily on first read, so this getter never returns null.
			// HasPopulatedMemberEntityCollections checks the field directly, so it is not affected
			// by this.
			get { return GetOrCreateEntityCollection<PRLPeriodTranAllotmentMappingEntity, PRLPeriodTranAllotmentMappingEntityFactory>("PRLFundRequestStatu", true, false, ref _pRLPeriodTranAllotmentMappings); }
		}
	
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		
		/// <summary>Gets whether the entity is a subtype or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Returns the value object of the current enum value.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLFundRequestStatusEntity; } }

		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event to be subscribed by the validation manager</summary>
		public event EventHandler ValidationChanged;

		private bool _isValid;
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome do not notify subscribers again.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> Validates the PRLFundRequestStatus.
		/// If there are failures, they are then put into the DataErrorInfoErrorsPerField
		/// hashtable. This hashtable is then referenced by GetError() within the entity object
		/// (by the DataErrorInfo interface).</summary>
		public bool ValidateThis()
		{
			// Every rule runs, even after an earlier one fails, so all failing fields get their
			// errors in one pass. A rule returns null or empty to pass. Errors are only added
			// here, never cleared, so a field error set earlier stays until something else removes
			// it.
			foreach(var item in _validationRules)
			{
				var res = item.Value();
				if (!string.IsNullOrEmpty(res))
				{
					SetEntityFieldError(item.Key, res, false);
					OnPropertyChanged(item.Key);
				}
			}

			// The entity counts as valid only when no field error remains, including errors set
			// outside the rules, such as through SetRelatedEntityFieldError.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		
		/// <summary>
		/// Fills audit fields by name suffix, so it covers every field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn. Created fields are written only while the entity is
		/// new. Updated fields are written on every save, including the first, so a new record gets
		/// matching created and updated values. Times are local DateTime.Now, not UTC.
		/// </summary>
		private void SetAuditFields() 
		{
			// The service is resolved through the ServiceLocator on every save. An
			// IContextUserService must be registered, or this call fails before anything is
			// written.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var field in Fields.GetFieldNames()) 
			{
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy")) 
					{
						// When the current user has no UserId, the existing value is kept rather
						// than cleared. Because FrsCreatedBy and FrsUpdatedBy are non-nullable
						// columns, a new record saved without a user must already carry these
						// values.
						if (contextUserService.GetCurrentUser().UserId != null) 
						{
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if (field.EndsWith("CreatedOn")) 
					{
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy")) 
				{
					if (contextUserService.GetCurrentUser().UserId != null) 
					{
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn")) 
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// values are saved exactly as the caller left them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules can rely on the audit
			// values. Any failure throws ORMEntityValidationException and the save is aborted. The
			// message lists one line per field error held in DataErrorInfoErrorsPerField.
			if (!ValidateThis())
			{
				var strError = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						strError.Append(Environment.NewLine);
						strError.Append(item.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strError.ToString(), this);
			}
			
			//Code added to generate Primary key before save if the primary key doesn't have value
			if(this.IsNew)
			{
				// A new record whose single string key is still null gets a key from the
				// registered IPrimaryKeyGenerator, and only when that generator accepts the
				// entity. Composite keys, non-string keys and keys already set by the caller are
				// left untouched. This runs after validation, so validation rules see a null key
				// on new records.
				if (((IEntity2)this).PrimaryKeyFields.Count == 1) // Assuming - PK field is single and not composite, this will handle in all places
				{
					if (((IFieldInfo)((IEntity2)this).PrimaryKeyFields[0]).DataType == typeof(string))
					{
						if (((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							if (primaryKeyGenerator.IsEvraToStandardIdentifier((IEntity2)this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey((IEntity2)this);
								((IEntityFieldCore)((IEntity2)this).PrimaryKeyFields[0]).CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Lets code outside the entity attach an error to a field. The error then makes the next
		/// ValidateThis call, and therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		public static class MemberNames
		{
			///<summary>Member name PRLPeriodTranAllotmentMappings.</summary>
			public static readonly string PRLPeriodTranAllotmentMappings = "PRLPeriodTranAllotmentMappings";
		}
	}
}
