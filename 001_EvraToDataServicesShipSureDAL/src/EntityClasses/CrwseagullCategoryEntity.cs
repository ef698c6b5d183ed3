using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrwseagullCategory'.<br />
	/// <br />
	/// </summary>
	[Serializable]
	public class CrwseagullCategoryEntity : CommonEntityBase
		
	{
		private EntityCollection<CrwseagullCmpTestEntity> _crwseagullCmpTests;
			
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Statics

		/// <summary>
		/// Custom property tables are static and built once per type, so all instances share them.
		/// A change made through CustomProperties affects every entity of this type.
		/// </summary>
		static CrwseagullCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		#region Constructors


		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrwseagullCategoryEntity():base("CrwseagullCategoryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrwseagullCategoryEntity(IEntityFields2 fields):base("CrwseagullCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrwseagullCategoryEntity</param>
		public CrwseagullCategoryEntity(IValidator validator):base("CrwseagullCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="sccId">PK value for CrwseagullCategory which data should be fetched into this CrwseagullCategory object</param>
		public CrwseagullCategoryEntity(System.String sccId):base("CrwseagullCategoryEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value; nothing is fetched until an adapter fetch is run with
			// this entity. The key is set after initialization so that InitClassEmpty does not
			// overwrite it with fresh fields.
			this.SccId = sccId;
		}

		/// <summary> CTor</summary>
		/// <param name="sccId">PK value for CrwseagullCategory which data should be fetched into this CrwseagullCategory object</param>
		/// <param name="validator">The custom validator object for this CrwseagullCategoryEntity</param>
		public CrwseagullCategoryEntity(System.String sccId, IValidator validator):base("CrwseagullCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.SccId = sccId;
		}

		/// <summary> CTor</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrwseagullCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related collection is not read here, so the base
			// serializer is relied on to restore it. The key "_crwseagullCmpTests" must match the
			// one written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crwseagullCmpTests = (EntityCollection<CrwseagullCmpTestEntity>)info.GetValue("_crwseagullCmpTests", typeof(EntityCollection<CrwseagullCmpTestEntity>));
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrwseagullCmpTests":
					this.CrwseagullCmpTests.Add((CrwseagullCmpTestEntity)entity);
					break;
				default:
					// Names other than "CrwseagullCmpTests" are handed to the partial hook
					// OnSetRelatedEntityProperty.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of type 'IRelation' for the field with the fieldIndex specified. Useful for relations which are mapped onto fields.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Relations for the field, or empty relations collection if no relations are present.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets all relations of this entity, with the target entity of the relation matching the type specified</summary>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrwseagullCmpTests":
					toReturn.Add(CrwseagullCategoryEntity.Relations.CrwseagullCmpTestEntityUsingSccId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the status of one-way relations of this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation property is unset, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var relationFilter = 0;
			switch(propertyName)
		 	{
		 		case null:
		 			return relationFilter > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data access logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwseagullCmpTests":
					this.CrwseagullCmpTests.Add((CrwseagullCmpTestEntity)relatedEntity);
					break;
				// Field names other than "CrwseagullCmpTests" are ignored and do not throw.
				default:
					break;

			}
		}

		/// <summary>Unsets the related entity property with the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by data access logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrwseagullCmpTests":
					// The base removal also takes care of the back-reference on the removed test
					// entity, depending on signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.CrwseagullCmpTests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;

			}
		}

		/// <summary>Gets a list of all the directly depending entities, which are entities related to this entity which will have FK fields pointing to it.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the directly depended entities, which are related entities to which this entity has FK fields pointing to.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all member-variable EntityCollections defined for this entity. Base collections for hierarchies should overwrite this method and return
		/// a list where their own member-variables as well as the member variables from the hierarchy they're in are returned. </summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)this.CrwseagullCmpTests);
			return toReturn;
		}
		
		#region Custom Serialization routines

		/// <summary> Will perform the custom serialization of objects which have to be optimally serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the property getter recreates it on
				// demand.
				info.AddValue("_crwseagullCmpTests", ((_crwseagullCmpTests!=null) && (_crwseagullCmpTests.Count>0) && !this.MarkedForDeletion)?_crwseagullCmpTests:null);
			}

			base.GetObjectData(info, context);
		}

		#endregion
		


		/// <summary>Gets all relations of this entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrwseagullCategoryRelations().GetAllRelations();
		}
	


		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the related field of the CrwseagullCmpTest entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrwseagullCmpTests()
		{
			var bucket = new RelationPredicateBucket();

			// Filters test results by this entity's current SccId. Call it after the key is set,
			// since a null SccId produces a null comparison.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwseagullCmpTestFields.SccId, null, ComparisonOperator.Equal, this.SccId));

			return bucket;
		}
		
		
		/// <summary>Creates a new IEntityFactory2 object for this type of entity.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrwseagullCategoryEntityFactory));
		}
		
		
		/// <summary>Fills the queue which holds all the member entity collections which have to be persisted to the persistent storage, when an operation is executed.
		/// The queue mustn't have a recursive function as ProcessQueue listens to this operatorie's affected entities. This will ensure that cascades are going to be
		/// processed correctly. If a derived class overwrites this method, it should first call the base implementation.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crwseagullCmpTests);
		}
		
		/// <summary>Gets the queue of non-empty entity collection from the given queue, by demolishing the given queue and pushing onto it the entity collection which were
		/// stored in the given queue. This method is called by ProcessQueue to obtain which collections have to be processed next.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the entry dequeued at this point is the one this class enqueued.
			// That holds only while enqueue and dequeue keep mirrored order.
			this._crwseagullCmpTests = (EntityCollection<CrwseagullCmpTestEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// A collection that exists counts as populated even when it holds no entities.
			toReturn = toReturn || (this._crwseagullCmpTests != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates entity collections required for paged collections</summary>
		/// <param name="collectionsQueue">Queue to fill with collections.</param>
		/// <param name="requiredQueue">Queue with required collections.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per member collection, after the base has taken its
			// flags. When the flag is false, a null entry is enqueued to keep the positions
			// aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwseagullCmpTestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwseagullCmpTestEntityFactory))) : null);
		}
		
		/// <summary>Gets the related data for the contained navigators.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrwseagullCmpTests", _crwseagullCmpTests);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			

			OnInitClassMembersComplete();
		}
		
				
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccCategory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccScoreFrom", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccScoreTo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SccUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrwseagullCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in they are used as given; otherwise a fresh, empty field set
			// is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();


		
			OnInitialized();
		}

		#region Class Property Declarations



		/// <summary>Gets a reference to the CrwseagullCategoryRelations relations object, to be used to traverse relations.</summary>
		public static CrwseagullCategoryRelations Relations
		{
			// Returns a new relations object on each access, so callers do not share relation
			// state.
			get	{ return new CrwseagullCategoryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in Self Service Mode</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path elements with a target of this entity type.</summary>
		/// <returns>Prefetch path elements with a target of this entity type.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrwseagullCmpTests { get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<CrwseagullCmpTestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwseagullCmpTestEntityFactory)))), (IEntityRelation)GetRelationsForField("CrwseagullCmpTests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwseagullCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwseagullCmpTestEntity, 0, null, null, null, null, "CrwseagullCmpTests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}}
			
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only available in Self Service Mode</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrwseagullCategoryEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in Self Service Mode</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		/// <remarks>Only available in Self Service Mode</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrwseagullCategoryEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the 'Rowguid' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."Rowguid".<br />
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)CrwseagullCategoryFieldIndex.Rowguid, false); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets the value of the 'SccActive' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccActive".<br />
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean SccActive
		{
			get { return (System.Boolean)GetValue((int)CrwseagullCategoryFieldIndex.SccActive, true); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccActive, value); }
		}

		/// <summary>Gets / sets the value of the 'SccCategory' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccCategory".<br />
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SccCategory
		{
			get { return (System.String)GetValue((int)CrwseagullCategoryFieldIndex.SccCategory, true); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccCategory, value); }
		}

		/// <summary>Gets / sets the value of the 'SccCreatedBy' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccCreatedBy".<br />
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SccCreatedBy
		{
			get { return (System.String)GetValue((int)CrwseagullCategoryFieldIndex.SccCreatedBy, true); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the 'SccCreatedOn' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccCreatedOn".<br />
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SccCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwseagullCategoryFieldIndex.SccCreatedOn, false); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the 'SccId' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccId".<br />
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String SccId
		{
			get { return (System.String)GetValue((int)CrwseagullCategoryFieldIndex.SccId, true); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccId, value); }
		}

		/// <summary>Gets / sets the value of the 'SccScoreFrom' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccScoreFrom".<br />
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SccScoreFrom
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CrwseagullCategoryFieldIndex.SccScoreFrom, false); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccScoreFrom, value); }
		}

		/// <summary>Gets / sets the value of the 'SccScoreTo' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccScoreTo".<br />
		/// Table field type characteristics (type, precision, scale, length): Decimal, 18, 0, 0.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Decimal> SccScoreTo
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)CrwseagullCategoryFieldIndex.SccScoreTo, false); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccScoreTo, value); }
		}

		/// <summary>Gets / sets the value of the 'SccUpdatedBy' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccUpdatedBy".<br />
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String SccUpdatedBy
		{
			get { return (System.String)GetValue((int)CrwseagullCategoryFieldIndex.SccUpdatedBy, true); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the 'SccUpdatedOn' field.</summary>
		/// <remarks>Mapped on  table field: "CrwseagullCategory"."SccUpdatedOn".<br />
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br />
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> SccUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrwseagullCategoryFieldIndex.SccUpdatedOn, false); }
			set	{ SetValue((int)CrwseagullCategoryFieldIndex.SccUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrwseagullCmpTestEntity' which are related to this entity via the relation 'CrwseagullCmpTest_.SccId - CrwseagullCategory.SccId (n:1)'</summary>
		/// <remarks>If the EntityCollection hasn't got its related entities loaded, calling this property will lazy load them.<br/><br/>This will trigger database connections</remarks>
		[TypeContainedAttribute(typeof(CrwseagullCmpTestEntity))]
		public virtual EntityCollection<CrwseagullCmpTestEntity> CrwseagullCmpTests { get { return GetOrCreateEntityCollection<CrwseagullCmpTestEntity, CrwseagullCmpTestEntityFactory>("CrwseagullCategory", true, false, ref _crwseagullCmpTests); } }
		
		
		/// <summary>Returns the InheritanceHierarchyType value which indicates what part of a hierarchy of entities this instance is.</summary>
		/// <returns>The requested value</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Returns true when entity is in any type of inheritance hierarchy</summary>
		/// <returns>The requested value</returns>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Returns the value of the discriminator for type this entity represents. In case IsSubType is false returns the same value of EntityType.</summary>
		/// <returns>The requested value</returns>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwseagullCategoryEntity); } } 

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		#region Code for validation support

		public event EventHandler ValidationChanged;

		// default IsValidEntity
		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged fires only when the flag actually flips. Setting the same value
			// twice raises no event.
			set
			{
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


		// Default ValidateThis
		public bool ValidateThis()
		{
			// Each rule maps a field name to a check that returns null or empty to mean the value
			// is valid. Any other text is stored as that field's error and raises property changed
			// so bound UI refreshes.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged on all recorded field errors, not only those found by this pass.
			// An error set earlier, for example through SetRelatedEntityFieldError, still makes
			// the entity invalid here.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>
		/// Fills audit fields by matching field-name suffixes, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field so its suffix changes
		/// silently stops it being stamped. On this entity the matches are SccCreatedBy,
		/// SccCreatedOn, SccUpdatedBy and SccUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global ServiceLocator. Saving therefore
			// needs the locator to be configured with an IContextUserService, or the resolve call
			// fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fld in this.Fields.GetFieldNames())
			{
				// The Created fields are written only on the first save of a new entity. Updated
				// fields are written on every save, including the first, so a new row ends up with
				// Created and Updated values taken moments apart.
				if (IsNew)
				{
					if (fld.EndsWith("CreatedBy"))
					{
						// A null current user id leaves the existing CreatedBy value untouched
						// rather than clearing it.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;

					}
					else if (fld.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local machine time, not UTC, so the stored times depend
						// on the server's time zone.
						this.Fields[fld].CurrentValue = DateTime.Now;
					}
				}

				if (fld.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null user id keeps whatever UpdatedBy value was already
					// there.
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fld].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				else if (fld.EndsWith("UpdatedOn"))
				{
					this.Fields[fld].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save, in a fixed order. The base hook runs first, then the audit
		/// stamping, then validation, then key generation. Audit stamping comes before validation
		/// so the stamped audit values are checked too. Key generation comes last, so an entity
		/// that fails validation throws without ever asking the generator for a key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// verify if audit info must be performed
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// When validation fails, every per-field error is joined onto its own line and the
			// save is aborted with ORMEntityValidationException. Nothing is written in that case.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// DataErrorInfoErrorsPerField can be null when no field error has ever been
				// recorded, so it is checked before the loop.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var entry in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(entry.Value);
					}

				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}

			// MUST AFTER BASE ON SAVE, AUDIT, AND VALIDATE
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on without a generated key.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var key = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}
		#endregion
		


		#region Methods

		/// <summary>Sets the error info for the field to the result specified and raises property changed event</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error for a field from outside this entity and notifies bindings. That
			// error also makes the next ValidateThis call report the entity as invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion
		
		#region Custom Entity code
	
		#endregion

		#region Included Member Names

		public static class MemberNames
		{
			public static readonly string CrwseagullCmpTests = @"CrwseagullCmpTests";
		}
		#endregion
	}
}
