using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FnaccBankGroup'.<br/><br/></summary>
	[Serializable]
	public class FnaccBankGroupEntity : CommonEntityBase
	{
		private EntityCollection<BankPaymentSerialNumberEntity> _bankPaymentSerialNumbers;
		private EntityCollection<FinalizationImportTagEntity> _finalizationImportTags;
		private EntityCollection<FnbankPaymentTypeEntity> _fnbankPaymentTypes;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#region Class Constructors

		/// <summary>
		/// The static tables must exist before any instance reads CustomProperties or
		/// FieldsCustomProperties; every field gets an entry, empty unless filled later.
		/// </summary>
		static FnaccBankGroupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FnaccBankGroupEntity():base("FnaccBankGroupEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		public FnaccBankGroupEntity(IEntityFields2 fields):base("FnaccBankGroupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FnaccBankGroupEntity</param>
		public FnaccBankGroupEntity(IValidator validator):base("FnaccBankGroupEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		public FnaccBankGroupEntity(System.String abgId):base("FnaccBankGroupEntity")
		{
			InitClassEmpty(null, null);
			this.AbgId = abgId;
		}

		/// <summary> CTor</summary>
		public FnaccBankGroupEntity(System.String abgId, IValidator validator):base("FnaccBankGroupEntity")
		{
			InitClassEmpty(validator, null);
			this.AbgId = abgId;
		}

		/// <summary> Private Constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FnaccBankGroupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization optimization the collections are carried by the framework's
			// own format, so they are read here only for the standard path. The names read must
			// match those written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_bankPaymentSerialNumbers = (EntityCollection<BankPaymentSerialNumberEntity>)info.GetValue("_bankPaymentSerialNumbers", typeof(EntityCollection<BankPaymentSerialNumberEntity>));
				_finalizationImportTags = (EntityCollection<FinalizationImportTagEntity>)info.GetValue("_finalizationImportTags", typeof(EntityCollection<FinalizationImportTagEntity>));
				_fnbankPaymentTypes = (EntityCollection<FnbankPaymentTypeEntity>)info.GetValue("_fnbankPaymentTypes", typeof(EntityCollection<FnbankPaymentTypeEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <exception cref="T:System.Exception">Thrown when no property is found for propertyName, or the property is of a type which isn't supported.</exception>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BankPaymentSerialNumbers":
					this.BankPaymentSerialNumbers.Add((BankPaymentSerialNumberEntity)entity);
					break;
				case "FinalizationImportTags":
					this.FinalizationImportTags.Add((FinalizationImportTagEntity)entity);
					break;
				case "FnbankPaymentTypes":
					this.FnbankPaymentTypes.Add((FnbankPaymentTypeEntity)entity);
					break;
				// Names not handled here go to OnSetRelatedEntityProperty, whereas
				// SetRelatedEntity below ignores unknown names silently.
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for this entity which are of type 1:1 / m:1 and which point to (related) entities which have field values this entity needs to persist. </summary>
		/// <returns>RelationCollection with all the relations, concerning this entity, of a type which is suitable to exchange values between the related entity and this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return FnaccBankGroupEntity.GetRelationsForField(fieldName);
		}

		/// <summary>private, only used internally to obtain the relations</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns an empty collection for any name other than the three 1:n collections;
			// callers must not assume one element.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "BankPaymentSerialNumbers":
					toReturn.Add(FnaccBankGroupEntity.Relations.BankPaymentSerialNumberEntityUsingAbgId);
					break;
				case "FinalizationImportTags":
					toReturn.Add(FnaccBankGroupEntity.Relations.FinalizationImportTagEntityUsingAbgId);
					break;
				case "FnbankPaymentTypes":
					toReturn.Add(FnaccBankGroupEntity.Relations.FnbankPaymentTypeEntityUsingAbgId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Determines whether the specified propertyname is a property which is represented as a field in an related entity instance, thus a 1:1 related entity property</summary>
		/// <param name="propertyName">Name of property to test</param>
		/// <returns>True if the property represents a 1:1 related entity as a field, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the answer always comes from the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property</param>
		/// <remarks>Used by Dependency injection.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BankPaymentSerialNumbers":
					this.BankPaymentSerialNumbers.Add((BankPaymentSerialNumberEntity)relatedEntity);
					break;
				case "FinalizationImportTags":
					this.FinalizationImportTags.Add((FinalizationImportTagEntity)relatedEntity);
					break;
				case "FnbankPaymentTypes":
					this.FnbankPaymentTypes.Add((FnbankPaymentTypeEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BankPaymentSerialNumbers":
					base.PerformRelatedEntityRemoval(this.BankPaymentSerialNumbers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FinalizationImportTags":
					base.PerformRelatedEntityRemoval(this.FinalizationImportTags, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FnbankPaymentTypes":
					base.PerformRelatedEntityRemoval(this.FnbankPaymentTypes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity references, which aren't already fetched.</summary>
		/// <returns>List of IEntity2 instances which are referenced by this entity</returns>
		/// <remarks>Used by relation guessing algorithm</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which reference this entity and which aren't already fetched </summary>
		/// <returns>List of IEntity2 instances which are referencing this entity</returns>
		/// <remarks>Used by relation guessing algorithm</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2 > toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all directly related entity collections (1:n, m:1) which aren't already fetched, so all of its type are in memory</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		/// <remarks>used by relation guessing algorithm</remarks>
		protected override List<IEntityCollection2 > GetMemberEntityCollections()
		{
			List<IEntityCollection2 > toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BankPaymentSerialNumbers);
			toReturn.Add(this.FinalizationImportTags);
			toReturn.Add(this.FnbankPaymentTypes);
			return toReturn;
		}

		/// <summary>Serializes the non-empty related collections of this entity, unless it is marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, so after deserialization the field is null and is created
				// lazily on first access.
				info.AddValue("_bankPaymentSerialNumbers", ((_bankPaymentSerialNumbers!=null) && (_bankPaymentSerialNumbers.Count>0) && !this.MarkedForDeletion)?_bankPaymentSerialNumbers:null);
				info.AddValue("_finalizationImportTags", ((_finalizationImportTags!=null) && (_finalizationImportTags.Count>0) && !this.MarkedForDeletion)?_finalizationImportTags:null);
				info.AddValue("_fnbankPaymentTypes", ((_fnbankPaymentTypes!=null) && (_fnbankPaymentTypes.Count>0) && !this.MarkedForDeletion)?_fnbankPaymentTypes:null);
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FnaccBankGroupEntity.</summary>
		/// <returns>A list of all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new FnaccBankGroupRelations().GetAllRelations();
		}

		#region Custom Entity code

		/// <summary>Gets the relation information which is specific for the related entities of this entity. Used by ManyToMany adding.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoBankPaymentSerialNumbers()
		{
			// Filters the related rows by this entity's AbgId. When AbgId is still null, as on a
			// new unsaved entity, the predicate compares against null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Always add join on AbgId -> AbgId 
			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(BankPaymentSerialNumberFields.AbgId, null, ComparisonOperator.Equal, AbgId));
			return bucket;
		}


		#endregion

		#region Custom Entity code

		/// <summary>Gets the relation information which is specific for the related entities of this entity. Used by ManyToMany adding.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoFinalizationImportTags()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Always add join on AbgId -> AbgId 
			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(FinalizationImportTagFields.AbgId, null, ComparisonOperator.Equal, AbgId));
			return bucket;
		}


		#endregion

		#region Custom Entity code

		/// <summary>Gets the relation information which is specific for the related entities of this entity. Used by ManyToMany adding.</summary>		
		public virtual IRelationPredicateBucket GetRelationInfoFnbankPaymentTypes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Always add join on AbgId -> AbgId 
			bucket.PredicateExpression.Add(
				new FieldCompareValuePredicate(FnbankPaymentTypeFields.AbgId, null, ComparisonOperator.Equal, AbgId));
			return bucket;
		}


		#endregion

		/// <summary> Creates a new IEntityFactory2 instance which is capable of producing instances of EntityBase subclasses.</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FnaccBankGroupEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the queue passed</summary>
		/// <remarks>
		/// (To refactor) Method which is called from CommitEntityDataGraphToPersistentStore, to add the member collections to the queue with save actions.
		/// </remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_bankPaymentSerialNumbers);
			collectionsQueue.Enqueue(_finalizationImportTags);
			collectionsQueue.Enqueue(_fnbankPaymentTypes);
		}

		/// <summary>Gets the member entity collections queues from the queue passed</summary>
		/// <remarks>
		/// (To refactor) Method which is called from GetDataGraphFromPersistentStore, to get the member collections from the queue
		/// </remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_bankPaymentSerialNumbers = (EntityCollection<BankPaymentSerialNumberEntity>)collectionsQueue.Dequeue();
			_finalizationImportTags = (EntityCollection<FinalizationImportTagEntity>)collectionsQueue.Dequeue();
			_fnbankPaymentTypes = (EntityCollection<FnbankPaymentTypeEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Gets a value indicating whether this entity has one or more member entity collections which have populated themselves with related entities</summary>
		/// <returns>true if there is at least one property backing member collection which has possibly populated itself with related entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it has been created, even if it is
			// empty, because the getters create it on first access.
			bool toReturn = false;
			toReturn |= (_bankPaymentSerialNumbers != null);
			toReturn |= (_finalizationImportTags != null);
			toReturn |= (_fnbankPaymentTypes != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queues and adds them to the queue passed</summary>
		/// <remarks>
		/// (To refactor) Method which is called from GetDependentEntityDataGraphHierarchyRequirements, to add the member collections to the queue
		/// </remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection, in the fixed order above; a false flag puts
			// null in that slot so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BankPaymentSerialNumberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BankPaymentSerialNumberEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FinalizationImportTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FinalizationImportTagEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FnbankPaymentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnbankPaymentTypeEntityFactory))) : null);
		}
		
		/// <summary> Gets the data in the relations the entity has, as a dictionary</summary>
		/// <returns>A dictionary with key the relation description and as value the related collection</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BankPaymentSerialNumbers", _bankPaymentSerialNumbers);
			toReturn.Add("FinalizationImportTags", _finalizationImportTags);
			toReturn.Add("FnbankPaymentTypes", _fnbankPaymentTypes);
			return toReturn;
		}
		#region Class Property Declarations
		/// <summary> The relations object holds all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnaccBankGroupRelations Relations
		{
			// A new relations object is built on every access rather than cached.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FnaccBankGroupRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The prefetch path to prefetch the related entities of type 'BankPaymentSerialNumber' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathBankPaymentSerialNumbers
		{
			// Index 0 is taken because GetRelationsForField adds exactly one relation for this
			// name; a name it does not recognise would yield an empty collection and fail here.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<BankPaymentSerialNumberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BankPaymentSerialNumberEntityFactory)))),	(IEntityRelation)GetRelationsForField("BankPaymentSerialNumbers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnaccBankGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BankPaymentSerialNumberEntity, 0, null, null, null, null, "BankPaymentSerialNumbers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The prefetch path to prefetch the related entities of type 'FinalizationImportTag' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathFinalizationImportTags
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<FinalizationImportTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FinalizationImportTagEntityFactory)))),	(IEntityRelation)GetRelationsForField("FinalizationImportTags")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnaccBankGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FinalizationImportTagEntity, 0, null, null, null, null, "FinalizationImportTags", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The prefetch path to prefetch the related entities of type 'FnbankPaymentType' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathFnbankPaymentTypes
		{
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<FnbankPaymentTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FnbankPaymentTypeEntityFactory)))),	(IEntityRelation)GetRelationsForField("FnbankPaymentTypes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnaccBankGroupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnbankPaymentTypeEntity, 0, null, null, null, null, "FnbankPaymentTypes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }


		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]		
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FnaccBankGroupEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FnaccBankGroupEntity.FieldsCustomProperties;}
		}

		/// <summary> The AbgActive property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.Boolean AbgActive
		{
			get { return (System.Boolean)GetValue((int)FnaccBankGroupFieldIndex.AbgActive, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgActive, value); }
		}

		/// <summary> The AbgApplicableFor property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgApplicableFor
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgApplicableFor, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgApplicableFor, value); }
		}

		/// <summary> The AbgBankName property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgBankName
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgBankName, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgBankName, value); }
		}

		/// <summary> The AbgBankSwiftCode property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgBankSwiftCode
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgBankSwiftCode, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgBankSwiftCode, value); }
		}

		/// <summary> The AbgBankWebSite property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgBankWebSite
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgBankWebSite, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgBankWebSite, value); }
		}

		/// <summary> The AbgCreatedBy property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgCreatedBy
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgCreatedBy, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgCreatedBy, value); }
		}

		/// <summary> The AbgCreatedOn property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> AbgCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnaccBankGroupFieldIndex.AbgCreatedOn, false); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgCreatedOn, value); }
		}

		/// <summary> The AbgId property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgId
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgId, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgId, value); }
		}

		/// <summary> The AbgIsStatementUpload property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> AbgIsStatementUpload
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FnaccBankGroupFieldIndex.AbgIsStatementUpload, false); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgIsStatementUpload, value); }
		}

		/// <summary> The AbgPaymentDirectory property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgPaymentDirectory
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgPaymentDirectory, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgPaymentDirectory, value); }
		}

		/// <summary> The AbgPaymentDirectoryEntity property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgPaymentDirectoryEntity
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgPaymentDirectoryEntity, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgPaymentDirectoryEntity, value); }
		}

		/// <summary> The AbgPaymentMethod property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgPaymentMethod
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgPaymentMethod, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgPaymentMethod, value); }
		}

		/// <summary> The AbgReceiptDirectory property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgReceiptDirectory
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgReceiptDirectory, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgReceiptDirectory, value); }
		}

		/// <summary> The AbgReceiptDirectoryEntity property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgReceiptDirectoryEntity
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgReceiptDirectoryEntity, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgReceiptDirectoryEntity, value); }
		}

		/// <summary> The AbgSwiftIdentifier5And6Char property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgSwiftIdentifier5And6Char
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgSwiftIdentifier5And6Char, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgSwiftIdentifier5And6Char, value); }
		}

		/// <summary> The AbgSwiftIdentifierFirst4Char property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgSwiftIdentifierFirst4Char
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgSwiftIdentifierFirst4Char, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgSwiftIdentifierFirst4Char, value); }
		}

		/// <summary> The AbgUpdatedBy property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.String AbgUpdatedBy
		{
			get { return (System.String)GetValue((int)FnaccBankGroupFieldIndex.AbgUpdatedBy, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgUpdatedBy, value); }
		}

		/// <summary> The AbgUpdatedOn property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> AbgUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FnaccBankGroupFieldIndex.AbgUpdatedOn, false); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.AbgUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity FnaccBankGroup<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FnaccBankGroupFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FnaccBankGroupFieldIndex.Rowguid, value); }
		}

		/// <summary> Retrieves the related entities of type 'BankPaymentSerialNumberEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(BankPaymentSerialNumberEntity))]
		public virtual EntityCollection<BankPaymentSerialNumberEntity> BankPaymentSerialNumbers
		{
			// The collection is created on first read, so reading the property is enough to make
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<BankPaymentSerialNumberEntity, BankPaymentSerialNumberEntityFactory>("FnaccBankGroup", true, false, ref _bankPaymentSerialNumbers);	}
		}
		/// <summary> Retrieves the related entities of type 'FinalizationImportTagEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(FinalizationImportTagEntity))]
		public virtual EntityCollection<FinalizationImportTagEntity> FinalizationImportTags
		{
			get { return GetOrCreateEntityCollection<FinalizationImportTagEntity, FinalizationImportTagEntityFactory>("FnaccBankGroup", true, false, ref _finalizationImportTags);	}
		}
		/// <summary> Retrieves the related entities of type 'FnbankPaymentTypeEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(FnbankPaymentTypeEntity))]
		public virtual EntityCollection<FnbankPaymentTypeEntity> FnbankPaymentTypes
		{
			get { return GetOrCreateEntityCollection<FnbankPaymentTypeEntity, FnbankPaymentTypeEntityFactory>("FnaccBankGroup", true, false, ref _fnbankPaymentTypes);	}
		}

		/// <summary> Gets an InheritanceHierarchyType value which indicates which entity in an inheritance hierarchy this instance is. This property is only usable for inheritance hierarchies. 
		/// If a different value than None is returned, this instance is of type InheritedPersonEntity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Determines whether this entity is a subtype, that is, has an super-type/parent type. This is true when IsInHierarchyOfType does not return InheritanceHierarchyType.None </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return LLBLGenProIsInHierarchyOfType != InheritanceHierarchyType.None; }
		}
		/// <summary> Gets the type of the hierarchy this entity is in. It will return the actual entity type value, not the value of the related inheritance column (if present).</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FnaccBankGroupEntity; }
		}

		#endregion

		#region Custom Entity CODE

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region IDisposable Implementation		
		#endregion

		/// <summary>
		/// Rules map a field name to a check that returns an error message, or null/empty when the
		/// field is fine. Nothing in this class adds to it, so the set is empty unless it is filled
		/// elsewhere.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 
		public event EventHandler ValidationChanged;

		private bool _isValid;
		/// <summary>
		/// Raises ValidationChanged only when the value actually flips, so listeners are not
		/// notified on every repeated validation with the same outcome.
		/// </summary>
		public bool IsValidEntity { 
			get
			{
				return _isValid;
			} 
			set
			{
				if(_isValid != value)
				{
					_isValid = value;
					
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		
		/// <summary>
		/// Runs every registered rule and records a field error for each one that returns a
		/// non-empty message. Rules that pass do not clear an error recorded earlier, so validity
		/// here reflects every error currently held by the entity, not just this run. With no rules
		/// registered the result depends only on errors already present.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				string result = rule.Value();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// Valid means no field errors at all, whether they came from these rules, from
			// SetRelatedEntityFieldError, or from elsewhere on the entity.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Stamps audit columns by name suffix, not by fixed field: any field ending in
		/// "CreatedBy"/"CreatedOn" is set only while the entity is new, and any ending in
		/// "UpdatedBy"/"UpdatedOn" on every save. So on insert both pairs get the same user and,
		/// give or take the loop, the same time. Renaming a column so it no longer ends with one of
		/// these suffixes silently takes it out of auditing.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var field in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if(field.EndsWith("CreatedBy"))
					{
						// The user id is only written when the context user has one, so a save
						// with no resolved user leaves the existing CreatedBy/UpdatedBy value as
						// it was rather than clearing it. The time fields have no such guard and
						// are always overwritten.
						if(contextUserService.GetCurrentUser().UserId != null)					
							Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (field.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC; comparing these stamps with
						// values written elsewhere must allow for that.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if(field.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)					
						Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}

		}

		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// Order matters here: audit fields are stamped before validation, so a rule that checks
		/// CreatedBy or UpdatedOn sees the stamped values, and the key is generated only after
		/// validation passes, so an invalid entity never consumes a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing lets a caller keep audit values it set itself, for
			// example when copying rows; validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields(); 
			}

			// A failed validation aborts the save by throwing, which stops the persistence of this
			// entity; the message lists every field error, one per line.
			if (!ValidateThis())
			{
				var errorBuilder = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error has ever been recorded, so
				// it is checked before being enumerated.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(keyValuePair.Value);
					}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine  + errorBuilder.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null and that the generator recognises as using the standard identifier. A
			// composite key, a non-string key, or a key the caller already set is left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pk = primaryKeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside this entity, such as checks that involve related records, attach an
		/// error to a field. The error then counts against ValidateThis and blocks the next save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}


		#region Custom Entity code


        /// <summary>Class which is used to obtain textual, therefore more readable, member names.</summary>
        /// <remarks>Only useable for direct members (fields and navigators) and not for members of navigates.</remarks>
        public static class MemberNames
		{
		    /// <summary>Member name BankPaymentSerialNumbers</summary>
		    public static readonly string BankPaymentSerialNumbers = "BankPaymentSerialNumbers";
		    /// <summary>Member name FinalizationImportTags</summary>
		    public static readonly string FinalizationImportTags = "FinalizationImportTags";
		    /// <summary>Member name FnbankPaymentTypes</summary>
		    public static readonly string FnbankPaymentTypes = "FnbankPaymentTypes";
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;


			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgApplicableFor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgBankName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgBankSwiftCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgBankWebSite", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgIsStatementUpload", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgPaymentDirectory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgPaymentDirectoryEntity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgPaymentMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgReceiptDirectory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgReceiptDirectoryEntity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgSwiftIdentifier5And6Char", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgSwiftIdentifierFirst4Char", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AbgUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FnaccBankGroupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		#endregion
	}
}
