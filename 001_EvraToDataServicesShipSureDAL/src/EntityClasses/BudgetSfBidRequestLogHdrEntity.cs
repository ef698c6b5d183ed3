using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <remarks>
	/// Entity class which represents the entity 'BudgetSfBidRequestLogHdr'.<br/><br/>
	/// </remarks>
	[Serializable]
	public class BudgetSfBidRequestLogHdrEntity : CommonEntityBase
	{
		private EntityCollection<BudgetSfBidRequestLogDetEntity> _budgetSfBidRequestLogDets;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
			
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static BudgetSfBidRequestLogHdrEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static property
			// dictionaries are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetSfBidRequestLogHdrEntity():base("BudgetSfBidRequestLogHdrEntity")
		{
			// Starts as a new entity with default field values.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfBidRequestLogHdrEntity(IEntityFields2 fields):base("BudgetSfBidRequestLogHdrEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this BudgetSfBidRequestLogHdrEntity</param>
		public BudgetSfBidRequestLogHdrEntity(IValidator validator):base("BudgetSfBidRequestLogHdrEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="selId">PK value for BudgetSfBidRequestLogHdr which data should be fetched into this BudgetSfBidRequestLogHdr object</param>
		public BudgetSfBidRequestLogHdrEntity(System.String selId):base("BudgetSfBidRequestLogHdrEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value; nothing is read from the database here.
			this.SelId = selId;
		}

		/// <summary> CTor</summary>
		/// <param name="selId">PK value for BudgetSfBidRequestLogHdr which data should be fetched into this BudgetSfBidRequestLogHdr object</param>
		/// <param name="validator">The custom validator object for this BudgetSfBidRequestLogHdrEntity</param>
		public BudgetSfBidRequestLogHdrEntity(System.String selId, IValidator validator):base("BudgetSfBidRequestLogHdrEntity")
		{
			InitClassEmpty(validator, null);
			this.SelId = selId;
		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfBidRequestLogHdrEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// With Fast optimization the framework serializes related collections itself, so the
			// detail collection is read here only in the other modes. This must stay in step with
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_budgetSfBidRequestLogDets = (EntityCollection<BudgetSfBidRequestLogDetEntity>)info.GetValue("_budgetSfBidRequestLogDets", typeof(EntityCollection<BudgetSfBidRequestLogDetEntity>));

				// Fixup has to run after the detail collection is restored, so the restored
				// children are linked back to this header.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfBidRequestLogDets":
					// The cast throws InvalidCastException if an entity of the wrong type is
					// passed under this property name.
					this.BudgetSfBidRequestLogDets.Add((BudgetSfBidRequestLogDetEntity)entity);
					break;
				default:
					// Unknown property names are passed to the partial hook, so custom code can
					// handle extra navigators.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets relationinfo based on the name of a (Mem)berField</summary>
		/// <param name="fieldName">(Mem)berName of the field to get relation info for</param>
		/// <returns>IRelationCollection with relation info for this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets relationinfo based on the name of a (Mem)berField</summary>
		/// <param name="fieldName">(Mem)berName of the field to get relation info for</param>
		/// <returns>IRelationCollection with relation info for this field</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				// This is the only navigator name that has a relation. Any other name gives an
				// empty collection, not an error.
				case "BudgetSfBidRequestLogDets":
					toReturn.Add(BudgetSfBidRequestLogHdrEntity.Relations.BudgetSfBidRequestLogDetEntityUsingSelId);
					break;
			}
			return toReturn;
		}
		
		/// <summary>
		/// Checks if the relation mapping to the field name specified is a one way relation. If it returns true, the code generator
		/// has marked that relation to be a one way relation. 
		/// </summary>
		/// <param name="propertyName">Name of field mapped onto the relation to check</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations on this entity, so a null name just defers to the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the related entity maps to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfBidRequestLogDets":
					this.BudgetSfBidRequestLogDets.Add((BudgetSfBidRequestLogDetEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which the related entity maps to</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfBidRequestLogDets":
					base.PerformRelatedEntityRemoval(this.BudgetSfBidRequestLogDets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity using many-to-one or one-to-one relations. These are the entities this
		/// entity depends on. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The header depends on no parent entity, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referencing this entity using many-to-one or one-to-one relations. These are the entities directly depending on this
		/// entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Returned empty even though details reference this header. The detail rows are
			// reached through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a datastructure with all the entities which currently are related to this entity. Only one-way and two-way
		/// related entity objects are returned, which are currently set in memory, so are in related entity collections or as single
		/// entity. Not reachable entity objects through other entity objects are not returned.
		/// Included are entities related using m:n relations, so the returned structure can be very large.
		/// </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only this one detail collection is exposed to graph traversal, such as recursive
			// save and delete.
			toReturn.Add(this.BudgetSfBidRequestLogDets);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must match the one in the deserialization constructor, or the stored
			// value names will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty detail collection, or one on a header marked for deletion, is written
				// as null to keep the payload small. Deserialization then leaves the field null,
				// and the property getter creates the collection again.
				info.AddValue("_budgetSfBidRequestLogDets", ((_budgetSfBidRequestLogDets != null) && (_budgetSfBidRequestLogDets.Count > 0) && !this.MarkedForDeletion) ? _budgetSfBidRequestLogDets : null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetSfBidRequestLogHdrEntity entity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfBidRequestLogHdrRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'BudgetSfBidRequestLogDet' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfBidRequestLogDets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the detail rows on this header's SelId. If SelId is still null, as on a new
			// unsaved header, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfBidRequestLogDetFields.SelId, null, ComparisonOperator.Equal, this.SelId));
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfBidRequestLogHdrEntityFactory));
		}

        /// <summary>Gets the custom properties for this entity type, which can store any arbitrary value per name</summary>
        /// <returns>Dictionary with custom properties, names mapped onto values</returns>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        /// <summary>Gets the custom properties for the fields for this entity type, which can store any arbitrary value per name. All fields of the collection
        /// returned are mapped onto a Dictionary instance with custom properties for that field.</summary>
        /// <returns>Dictionary with per field a Dictionary with custom properties, field names mapped onto Dictionary instances with per field
        /// custom property name-value pairs.</returns>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get{ return FieldsCustomProperties;}
        }

		/// <summary>Adds the member entity collections with member entities of this entity to the collectionsQueue, so they will be fetched including their
		/// own member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueuing is a contract with GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. Adding another collection means updating all
			// three methods in the same order.
			collectionsQueue.Enqueue(this._budgetSfBidRequestLogDets);
		}
		
		/// <summary>Gets the member entity collections with member entities of this entity from the collectionsQueue, so they will be fetched including their
		/// own member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must dequeue in the same order AddToMemberEntityCollectionsQueue enqueued: the base
			// class first, then the detail collection.
			_budgetSfBidRequestLogDets = (EntityCollection<BudgetSfBidRequestLogDetEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if this entity has any populated member entity collections with member entities of this entity</summary>
		/// <returns>True if any of the member entity collections has any entities, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated here. Only a null
			// field counts as absent.
			toReturn |= (this._budgetSfBidRequestLogDets != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue for the member entity collections of this entity to the collectionsQueue, so they will be fetched including their
		/// own member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue of bits indicating whether a particular member entity collection has to be fetched or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from requiredQueue for the detail collection. A false flag
			// enqueues null, so that slot is kept but nothing is fetched.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BudgetSfBidRequestLogDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfBidRequestLogDetEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary of the related properties for the parameter propertyName. The name of property to collect in its related entity types structure,
		/// when the property propertyName on this entity is encountered. The structure is a name of the related property mapped onto the related entity type.Created dictionary
		/// for each level of the graph. The calling instance puts it in a dictionary keyed by level.</summary>
		/// /// <returns>A Dictionary instance mapping which relations to include on nested navigators (related entities) recursively.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetSfBidRequestLogDets", _budgetSfBidRequestLogDets);

			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty property dictionary. FieldsCustomProperties
			// therefore has a key for each field, and lookups by field name do not fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelImportDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelImportedData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelImportedRecordsCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelInsertedRecordsCount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelIsSuccess", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelServiceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SelUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this BudgetSfBidRequestLogHdrEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied, they are used as they are and no new field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			// Dependency injection runs after Fields and Validator are set, so injected members
			// can rely on both.
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets the relations collection with all the possible relations this entity can have. It can be used to get the PrefetchPathElement instances for
		/// the relations, when constructing a prefetch path.</summary>
		public static BudgetSfBidRequestLogHdrRelations Relations
		{
			// Returns a new relations object on each call. Cache it in hot loops instead of
			// reading this property repeatedly.
			get	{ return new BudgetSfBidRequestLogHdrRelations(); }
		}

		/// <summary>Returns the custom properties for this entity type, which can store any arbitrary value per name</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the prefetch path element of the 'BudgetSfBidRequestLogDets' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfBidRequestLogDets
		{
			// Builds a one-to-many prefetch path from header to details, using the single relation
			// GetRelationsForField returns for this name. Renaming the member string breaks the
			// [0] index lookup.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetSfBidRequestLogDetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfBidRequestLogDetEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfBidRequestLogDets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfBidRequestLogHdrEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfBidRequestLogDetEntity, 0, null, null, null, null, "BudgetSfBidRequestLogDets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns the custom properties for the fields of this entity type, which can store any arbitrary value per name. All fields of the collection
		/// returned are mapped onto a Dictionary instance with custom properties for that field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The Rowguid property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			// Rowguid is non-nullable in the table but is not generated by this class, so it has
			// to be set, or supplied by a database default, before insert.
			get { return (System.Guid)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.Rowguid, true); }
			set { SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.Rowguid, value);}
		}

		/// <summary>The SelCreatedBy property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_CreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.String SelCreatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelCreatedBy, true); }
			set { SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelCreatedBy, value);}
		}

		/// <summary>The SelCreatedOn property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_CreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> SelCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelCreatedOn, false); }
			set	{ SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelCreatedOn, value); }
		}

		/// <summary>The SelId property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_Id".<br/>
		/// Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 25.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// Property behavior characteristics (is nullable): false<br/>
		/// </remarks>
		public virtual System.String SelId
		{
			// SEL_Id is nchar(25), so the database pads shorter keys with trailing spaces.
			// Comparisons against values read back may need to trim.
			get { return (System.String)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelId, true); }
			set { SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelId, value);}
		}

		/// <summary>The SelImportDate property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_ImportDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> SelImportDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelImportDate, false); }
			set	{ SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelImportDate, value); }
		}

		/// <summary>The SelImportedData property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_ImportedData".<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.String SelImportedData
		{
			// ntext can hold very large content. Loading this field for many headers at once can
			// use a lot of memory.
			get { return (System.String)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelImportedData, true); }
			set { SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelImportedData, value);}
		}

		/// <summary>The SelImportedRecordsCount property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_ImportedRecordsCount".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.Nullable<System.Int32> SelImportedRecordsCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelImportedRecordsCount, false); }
			set	{ SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelImportedRecordsCount, value); }
		}

		/// <summary>The SelInsertedRecordsCount property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_InsertedRecordsCount".<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.Nullable<System.Int32> SelInsertedRecordsCount
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelInsertedRecordsCount, false); }
			set	{ SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelInsertedRecordsCount, value); }
		}

		/// <summary>The SelIsSuccess property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_IsSuccess".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.Nullable<System.Boolean> SelIsSuccess
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelIsSuccess, false); }
			set	{ SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelIsSuccess, value); }
		}

		/// <summary>The SelRemarks property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_Remarks".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.String SelRemarks
		{
			// Limited to 255 characters by the column. Longer text fails at save time, not when it
			// is assigned here.
			get { return (System.String)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelRemarks, true); }
			set { SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelRemarks, value);}
		}

		/// <summary>The SelServiceType property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_ServiceType".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.String SelServiceType
		{
			get { return (System.String)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelServiceType, true); }
			set { SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelServiceType, value);}
		}

		/// <summary>The SelUpdatedBy property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_UpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.String SelUpdatedBy
		{
			get { return (System.String)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelUpdatedBy, true); }
			set { SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelUpdatedBy, value);}
		}

		/// <summary>The SelUpdatedOn property of the Entity BudgetSfBidRequestLogHdr<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "BudgetSFBidRequestLogHdr"."SEL_UpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// Property behavior characteristics (is nullable): true<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> SelUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelUpdatedOn, false); }
			set	{ SetValue((int)BudgetSfBidRequestLogHdrFieldIndex.SelUpdatedOn, value); }
		}

		/// <summary>Gets (or creates if not yet available) the EntityCollection with entities of the type 'BudgetSfBidRequestLogDetEntity' which are related to this entity via a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(BudgetSfBidRequestLogDetEntity))]
		public virtual EntityCollection<BudgetSfBidRequestLogDetEntity> BudgetSfBidRequestLogDets
		{
			// Created lazily on first access. Children added through this collection get this
			// header set as their BudgetSfBidRequestLogHdr parent.
			get {return GetOrCreateEntityCollection<BudgetSfBidRequestLogDetEntity, BudgetSfBidRequestLogDetEntityFactory>("BudgetSfBidRequestLogHdr", true, false, ref _budgetSfBidRequestLogDets);}
		}

		/// <summary>Determines whether this entity is a subtype</summary>		
		[Browsable(false)]
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}
		/// <summary>The EntityType property of this entity. This enum is mainly for .NET 1.0/2.0, 3.0+ programmers should use the TypeOf construct to obtain the type of an entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfBidRequestLogHdrEntity; }
		}

		/// <summary> The OnInitialized override method. Is internally called when the Initialize() method of this object is called. Generated for future extending
		/// the generated code.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Raised from the IsValidEntity setter only when validity actually flips.
		/// </summary>
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			// The event is raised only when the validity flag actually changes, so repeated
			// validation with the same outcome does not notify subscribers again.
			set { 
				if (_isValid == value) return;	

                _isValid = value;

                if (ValidationChanged != null)
                {
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
		}

        /// <summary>
        /// Runs every registered rule. A rule reports a failure by returning a non-empty message,
        /// and a null or empty result counts as a pass.
        /// </summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();

                if (!string.IsNullOrEmpty(result))
                {
                    // The error is stored against the rule key, which should be a field name so
                    // bound UI can show it next to that field.
                    SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged for the field makes data-bound views read the new
                    // error information again.
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity counts as valid only when no field error is recorded at all. This
            // includes errors set earlier through SetRelatedEntityFieldError, not only errors from
            // these rules.
            IsValidEntity = (DataErrorInfoErrorsPerField == null
                            || DataErrorInfoErrorsPerField.Count == 0);

            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by matching name suffixes, not fixed field indexes. Any field ending
        /// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set, so SEL_CreatedBy and the others
        /// are matched.
        /// </summary>
        private void SetAuditFields()
        {
            var contextUserSvc = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (string prop in Fields.GetFieldNames())
            {
                // Creation stamps are written only for new entities, so an update never overwrites
                // who created the row or when.
                if (IsNew)
                {
                    if (prop.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the user field keeps its existing
                        // value instead of being set to null.
                        if (contextUserSvc.GetCurrentUser().UserId != null)
                        {
                            Fields[prop].CurrentValue = contextUserSvc.GetCurrentUser().UserId;
                        }
                    }

                    if (prop.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn on a
                        // new row get separate Now calls, so they can differ by a few ticks.
                        Fields[prop].CurrentValue = DateTime.Now;
                    }
                }
                
                // Update stamps are written on every save, including the first insert, so a new
                // row starts with its updated values equal to its created values.
                if (prop.EndsWith("UpdatedBy"))
                {
                    if (contextUserSvc.GetCurrentUser().UserId != null)
                    {
                        Fields[prop].CurrentValue = contextUserSvc.GetCurrentUser().UserId;
                    }
                }

                if (prop.EndsWith("UpdatedOn"))
                {
                    Fields[prop].CurrentValue = DateTime.Now;
                }
            }
        }

		/// <summary>
		/// Not serialized with the field data, so a copy made by deserialization starts with this
		/// set to false.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps the created and updated values the caller assigned,
            // for example when importing rows that already carry their own stamps.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit stamps are written, so any rule that checks the
            // audit fields sees the values that will actually be saved.
            if (!ValidateThis())
            {
                // Every per-field error message is joined onto its own line, so the exception text
                // lists all failing fields, not just the first.
                var errors = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(error.Value);
                    }
                }

                // Throwing here stops the save before any key is generated. The entity goes into
                // the exception so the caller can inspect its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                                + Environment.NewLine + errors.ToString(), this);
            }

            // Key generation runs only after auditing and validation have passed, so a rejected
            // save never uses up a generated key. It applies only to new entities whose single
            // primary key is a string still left null. A key the caller has already set is kept as
            // it is.
            if (this.IsNew == true)
            {
                // Entities with a composite key are skipped, because one generated value cannot
                // fill several key fields.
                if (this.PrimaryKeyFields.Count == 1) //// Generate Id only for single primary key not for composite primary key
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        //// Generate Id if current value is null for primary key with data type string
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved from the service locator on every save
                            // that reaches this point, so a locator with no registered
                            // IPrimaryKeyGenerator fails only here, not at construction.
                            var idGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            
                            // The generator decides whether this entity follows the standard key
                            // scheme. If it answers false, the key stays null and the save goes on
                            // with it.
                            if (idGenerator.IsEvraToStandardIdentifier(this) == true)
                            {
                                var newId = idGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets code outside this entity record an error against one of its fields. ValidateThis
        /// and OnBeforeEntitySave then treat that error like a rule failure.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

		/// <summary>Contains the names of related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BudgetSfBidRequestLogDets</summary>
			public static readonly string BudgetSfBidRequestLogDets = "BudgetSfBidRequestLogDets";
		}
	}
}
