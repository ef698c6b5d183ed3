using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FixedAssetDetail'.<br/><br/></summary>
	[Serializable]
	public class FixedAssetDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FixedAssetCreditNoteMappingEntity> _fixedAssetCreditNoteMappings;


		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FixedAssetDetailEntity()
		{
			// Every field must have an entry here, even an empty one, because custom property
			// lookups are keyed by field name.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field passes; the map is per instance and nothing shown here adds to it, so with no
		/// rules ValidateThis passes unless errors were set directly.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private bool _isValid;

		/// <summary> CTor</summary>
		public FixedAssetDetailEntity()
			: base("FixedAssetDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FixedAssetDetailEntity(IEntityFields2 fields)
			: base("FixedAssetDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FixedAssetDetailEntity</param>
		public FixedAssetDetailEntity(IValidator validator)
			: base("FixedAssetDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fadId">PK value for FixedAssetDetail which data should be fetched into this FixedAssetDetail object</param>
		public FixedAssetDetailEntity(System.String fadId):base("FixedAssetDetailEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key here only fills the field; the entity is not fetched until an
			// adapter loads it.
			this.FadId = fadId;
		}

		/// <summary> CTor</summary>
		/// <param name="fadId">PK value for FixedAssetDetail which data should be fetched into this FixedAssetDetail object</param>
		/// <param name="validator">The custom validator object for this FixedAssetDetailEntity</param>
		public FixedAssetDetailEntity(System.String fadId, IValidator validator):base("FixedAssetDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.FadId = fadId;
		}

		/// <summary> Protected CTor, for (de)serialization initialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FixedAssetDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the framework writes related collections itself, so the
			// mapping collection is read here only in the other modes; GetObjectData must use the
			// same condition or the stream will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fixedAssetCreditNoteMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FixedAssetCreditNoteMappingEntity>)info.GetValue("_fixedAssetCreditNoteMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FixedAssetCreditNoteMappingEntity>));
				
				// Restores the field metadata links that binary serialization does not carry,
				// using the shared field info provider.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FixedAssetCreditNoteMappings":
					this.FixedAssetCreditNoteMappings.Add((FixedAssetCreditNoteMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for the fieldName specified, by calling the method which retrieves it. Used by field behavior subsystem.</summary>
		/// <returns>RelationCollection instance if fieldName is a fieldname for a foreign key field and that collection is exposed by this entity, otherwise null</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field specified. Static, so can be called without an instantiated entity object.</summary>
		/// <returns>RelationCollection instance if fieldName is a fieldname for a foreign key field and that collection is exposed by this entity, otherwise null</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names give an empty collection rather than null, despite what the
			// summary says.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "FixedAssetCreditNoteMappings":
					toReturn.Add(Relations.FixedAssetCreditNoteMappingEntityUsingFadId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>check two way relations that don't have inverses, because of possible circular reference issues</summary>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var count = 0;

			switch (propertyName)
			{
				case null:
					// count is never incremented, so a null property name always defers to the
					// base check.
					return count > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field according to which the relation mapping is set up</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FixedAssetCreditNoteMappings":
					this.FixedAssetCreditNoteMappings.Add((FixedAssetCreditNoteMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field according to which the relation mapping is set up</param>
		/// <param name="signalRelatedEntityManyToOne">Delete unrelated entity if it's many-to-one referenced</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FixedAssetCreditNoteMappings":
					base.PerformRelatedEntityRemoval((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollectionCore)this.FixedAssetCreditNoteMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities on which this entity is depending on (so entities which should be persisted before this entity). Only m:1 related entities are returned.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no many-to-one relations, so nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are depending on this entity (so entities which should be persisted after this entity). Only 1:m related entities are returned.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Returns an empty list, so the mapping collection is not treated here as something to
			// persist after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections (so 1:n and m:n related entities, the entity sets and related entity sets (queues)) in this entity.</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FixedAssetCreditNoteMappings);
			return toReturn;
		}
		
		/// <param name="info">The serialization info object to add the data to.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null so deleted entities do not carry their child mappings across
				// serialization.
				info.AddValue("_fixedAssetCreditNoteMappings", ((_fixedAssetCreditNoteMappings!=null) && (_fixedAssetCreditNoteMappings.Count>0) && !this.MarkedForDeletion)?_fixedAssetCreditNoteMappings:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns an implementation of the RelationFactory interface, to produce relations from this entity type to other ones</summary>
		/// <returns>relation factory</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DAL.RelationClasses.FixedAssetDetailRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FixedAssetCreditNoteMapping' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFixedAssetCreditNoteMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches mappings by this entity's current FadId; on a new entity whose key has not
			// been generated yet the value is null and the comparison finds no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FixedAssetCreditNoteMappingFields.FadId, null, ComparisonOperator.Equal, this.FadId));
			return bucket;
		}


		/// <summary>Creates a new instance of the EntityFactory for the entity type this instance is based on, enabling to create new entity instances using the factory instance directly. </summary>
		/// <returns>new EntityFactory object capable of creating entity objects of the entity type this instance is based on.</returns>
		/// <remarks>Only in specific (therefor rare) situations it is useful to use the factory for entity instance construction. Preferred is the usage of the custom
		/// entity instance constructors.</remarks>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetDetailEntityFactory));
		}

		/// <summary>Adds the member collections (1:n and m:n collections, and the entity's own entity collection) to the collectionsQueue paramtere</summary>
		/// <param name="collectionsQueue">Queue which has to be filled with the member collections</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; the base
			// collections always come first, then the mapping collection.
			collectionsQueue.Enqueue(this._fixedAssetCreditNoteMappings);
		}
		
		/// <summary>Gets the member collections (1:n and m:n collections, and the entity's own entity collection) from the collectionQueue parameter and assigns them to the local member
		/// variables which represent these sets/collections</summary>
		/// <param name="collectionsQueue">Queue with the collections to de-queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fixedAssetCreditNoteMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FixedAssetCreditNoteMappingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has a populated member collection identified by the parameter. Used by prefetch path logic</summary>
		/// <returns>true if any member collection is set (even if it's empty), false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated, so prefetch logic
			// treats it as already loaded.
			toReturn |= (this._fixedAssetCreditNoteMappings != null);

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates queue objects for the member collections and puts them onto the queue specified.</summary>
		/// <param name="collectionsQueue">Queue to push the collections onto</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A null is enqueued when the prefetch does not need this collection, keeping queue
			// positions aligned for the dequeue that follows.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FixedAssetCreditNoteMappingEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetCreditNoteMappingEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<String, Object> GetRelatedData()
		{
			Dictionary<String, Object> toReturn = new Dictionary<String, Object>();
			toReturn.Add("FixedAssetCreditNoteMappings", _fixedAssetCreditNoteMappings);
			return toReturn;
		}

	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AssetLineItemId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadAmountDepr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadAmountPurch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadAssetNum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadAssetTag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadCreditAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadDateStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadDepreciationStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadDisposalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadImpairmentDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadImpairmentValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadIsImpairment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadLocn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadResidualValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadSalesProceedAmount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadSerialNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadTransferredCoy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FadUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FahId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PurchasingReceivedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FixedAssetDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only when none are passed is a fresh field set
			// created, which makes the entity look new.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>Gets an instance of the RelationFactory which is generating the relations the CodeAlias parameter refers to</summary>
		public static RelationClasses.FixedAssetDetailRelations Relations
		{
			get	{ return new RelationClasses.FixedAssetDetailRelations(); }
		}



		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}


		/// <summary> Creates a new instance of the PrefetchPathElement object. It will contain all the information prefetch path logic needs from related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathFixedAssetCreditNoteMappings
		{
			get
			{
				// Index 0 is valid because GetRelationsForField always returns exactly one
				// relation for this field name.
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FixedAssetCreditNoteMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FixedAssetCreditNoteMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FixedAssetCreditNoteMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetCreditNoteMappingEntity, 0, null, null, null, null, "FixedAssetCreditNoteMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Contains custom properties for this entity type, stored in a hashtable</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FixedAssetDetailEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties for the passed in fieldname of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Contains custom properties of the fields of this entity. </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FixedAssetDetailEntity.FieldsCustomProperties; }
		}
		#endregion

		/// <summary> The AssetLineItemId property of the Entity FixedAssetDetail</summary>
		public virtual System.String AssetLineItemId
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.AssetLineItemId, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.AssetLineItemId, value); }
		}
		/// <summary> The CoyId property of the Entity FixedAssetDetail</summary>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.CoyId, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.CoyId, value); }
		}
		/// <summary> The FadAmountDepr property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Decimal> FadAmountDepr
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FixedAssetDetailFieldIndex.FadAmountDepr, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadAmountDepr, value); }
		}
		/// <summary> The FadAmountPurch property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Decimal> FadAmountPurch
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FixedAssetDetailFieldIndex.FadAmountPurch, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadAmountPurch, value); }
		}
		/// <summary> The FadAssetNum property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Int32> FadAssetNum
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)FixedAssetDetailFieldIndex.FadAssetNum, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadAssetNum, value); }
		}
		/// <summary> The FadAssetTag property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadAssetTag
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadAssetTag, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadAssetTag, value); }
		}
		/// <summary> The FadCreditAmount property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Decimal> FadCreditAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FixedAssetDetailFieldIndex.FadCreditAmount, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadCreditAmount, value); }
		}
		/// <summary> The FadDateStatus property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.DateTime> FadDateStatus
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetDetailFieldIndex.FadDateStatus, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadDateStatus, value); }
		}
		/// <summary> The FadDepreciationStartDate property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.DateTime> FadDepreciationStartDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetDetailFieldIndex.FadDepreciationStartDate, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadDepreciationStartDate, value); }
		}
		/// <summary> The FadDesc property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadDesc
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadDesc, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadDesc, value); }
		}
		/// <summary> The FadDisposalDate property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.DateTime> FadDisposalDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetDetailFieldIndex.FadDisposalDate, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadDisposalDate, value); }
		}
		/// <summary> The FadId property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadId
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadId, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadId, value); }
		}
		/// <summary> The FadImpairmentDate property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.DateTime> FadImpairmentDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetDetailFieldIndex.FadImpairmentDate, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadImpairmentDate, value); }
		}
		/// <summary> The FadImpairmentValue property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Decimal> FadImpairmentValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FixedAssetDetailFieldIndex.FadImpairmentValue, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadImpairmentValue, value); }
		}
		/// <summary> The FadIsDeleted property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Boolean> FadIsDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FixedAssetDetailFieldIndex.FadIsDeleted, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadIsDeleted, value); }
		}
		/// <summary> The FadIsImpairment property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Boolean> FadIsImpairment
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)FixedAssetDetailFieldIndex.FadIsImpairment, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadIsImpairment, value); }
		}
		/// <summary> The FadLocn property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadLocn
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadLocn, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadLocn, value); }
		}
		/// <summary> The FadResidualValue property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Decimal> FadResidualValue
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FixedAssetDetailFieldIndex.FadResidualValue, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadResidualValue, value); }
		}
		/// <summary> The FadSalesProceedAmount property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Decimal> FadSalesProceedAmount
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)FixedAssetDetailFieldIndex.FadSalesProceedAmount, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadSalesProceedAmount, value); }
		}
		/// <summary> The FadSerialNo property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadSerialNo
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadSerialNo, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadSerialNo, value); }
		}
		/// <summary> The FadStatus property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadStatus
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadStatus, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadStatus, value); }
		}
		/// <summary> The FadText property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadText
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadText, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadText, value); }
		}
		/// <summary> The FadTransferredCoy property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadTransferredCoy
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadTransferredCoy, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadTransferredCoy, value); }
		}
		/// <summary> The FadUpdatedBy property of the Entity FixedAssetDetail</summary>
		public virtual System.String FadUpdatedBy
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FadUpdatedBy, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadUpdatedBy, value); }
		}
		/// <summary> The FadUpdatedOn property of the Entity FixedAssetDetail</summary>
		public virtual System.DateTime FadUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FixedAssetDetailFieldIndex.FadUpdatedOn, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FadUpdatedOn, value); }
		}
		/// <summary> The FahId property of the Entity FixedAssetDetail</summary>
		public virtual System.String FahId
		{
			get { return (System.String)GetValue((int)FixedAssetDetailFieldIndex.FahId, true); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.FahId, value); }
		}
		/// <summary> The PurchasingReceivedDate property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.DateTime> PurchasingReceivedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FixedAssetDetailFieldIndex.PurchasingReceivedDate, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.PurchasingReceivedDate, value); }
		}
		/// <summary> The Rowguid property of the Entity FixedAssetDetail</summary>
		public virtual System.Nullable<System.Guid> Rowguid
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)FixedAssetDetailFieldIndex.Rowguid, false); }
			set	{ SetValue((int)FixedAssetDetailFieldIndex.Rowguid, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'FixedAssetCreditNoteMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FixedAssetCreditNoteMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FixedAssetCreditNoteMappingEntity> FixedAssetCreditNoteMappings
		{
			// The collection is created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections true from then on.
			get	{ return GetOrCreateEntityCollection<FixedAssetCreditNoteMappingEntity, FixedAssetCreditNoteMappingEntityFactory>("FixedAssetDetail", true, false, ref _fixedAssetCreditNoteMappings); }
		}
		/// <summary> Returns true if the entity is a subtype, false if it is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> Gets the type of the hierarchy this entity is in. If this entity doesn't represent a hierarchy, it will return InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Returns the EntityType enum value of the type of the instantiated object, or, for hierarchies, of the type it represents. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FixedAssetDetailEntity; }
		}
		
		/// <summary> Method which is called after initialization of an existing object. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		#region Members for DataErrorInfo support (UI validation)

		/// <summary>
		/// Triggered when a property in the entity provides a new error message or has it's error message resolved
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Indicates whether any errors were detected by the Validation rules for the current entity
		/// </summary>
		public bool IsValidEntity
		{
			// IsValidEntity holds the outcome of the last ValidateThis call, not a live check, and
			// starts out false until validation has run once.
			get { return _isValid; }
			set
			{
				// The event fires only when validity actually changes, so repeated failing
				// validations raise ValidationChanged once, not on every call.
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

		/// <summary>
		/// Executes all validation rules and returns boolean indicating whether the entity is valid based on criteria tested for the current entity.
		/// Additionally we trigger the ValidationChanged event if the validity of this entity has changed.
		/// </summary>
		/// <returns>
		///   <c>true</c> if [is valid entity]; otherwise, <c>false</c>.
		/// </returns>
		public bool ValidateThis()
		{
			// Validate each of the rules that each entity property has to ensure it still passes validation
			foreach (var item in _validationRules)
			{
				// Get the validation rule that is registered to the entity property field
				var result = item.Value();

				// Check whether the property has failed validation - if validation has failed, error is populated, if not it is null or an empty string
				if (!string.IsNullOrEmpty(result))
				{
					// Set the result of the validation rule execution for the specific field name of the entity
					this.SetEntityFieldError(item.Key, result, false);

					// If validation has failed notify the UI so it can indicate the error
					this.OnPropertyChanged(item.Key);
				}
			}

			// Pull the error messages which the validation rules populate into a new variable we can use
			var validationErrors = this.DataErrorInfoErrorsPerField;

			// If there are no errors, the entity is valid
			IsValidEntity = (validationErrors == null || validationErrors.Count == 0);

			// Return result
			return IsValidEntity;
		}
		/// <summary>
		/// Sets the created and updated audit fields of the entity
		/// </summary>
		private void SetAuditFields()
		{
			// Set audit fields
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Audit fields are found by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is set; for this entity only FadUpdatedBy and FadUpdatedOn
			// match.
			foreach (var name in this.Fields.GetFieldNames())
			{
				// Created fields are written only for new records, while updated fields are
				// written on every save, including the first insert.
				if (IsNew && name.EndsWith("CreatedBy"))
				{
					// A null user id leaves the existing value in place rather than clearing it,
					// so an earlier FadUpdatedBy survives a save made without a current user.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (IsNew && name.EndsWith("CreatedOn"))
				{
					// DateTime.Now is local server time, so stored timestamps depend on the time
					// zone of the machine that performs the save.
					this.Fields[name].CurrentValue = DateTime.Now;
				}

				if (name.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[name].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (name.EndsWith("UpdatedOn"))
				{
					this.Fields[name].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Indicates if this class should skip setting the audit fields (created/updated by and on) before saving.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// OnBefore event for all Save operations on the entity. Used to hook into the pattern when entities are being persisted into system in common base layer.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true the caller owns FadUpdatedBy and FadUpdatedOn;
			// validation and key generation still run either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Always run validation rules and stop save if there are validation errors
			// NB this must succeed; Otherwise invalid data may be saved to the database! 
			if (!ValidateThis())
			{
				var errors = new StringBuilder();

				// The dictionary can be null even when validation failed, in which case the
				// exception carries only the fixed message with no field errors after it.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(item.Value);
					}
				}

				// Throwing here aborts the save; the message lists one error per field, each on
				// its own line, taken from the field error dictionary.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}	

			//Used to automatically generate primary key on standard EvraTo tables
			if (this.IsNew)
			{
				// A generated key is only assigned when the entity has exactly one primary key
				// field and it is a string; composite or non-string keys are left for the caller
				// or the database to fill.
				if (this.PrimaryKeyFields.Count == 1 &&
					this.PrimaryKeyFields[0].DataType == typeof (string))
				{
					// An existing key value is never overwritten, so a caller that sets FadId
					// before saving keeps that value and no generator is resolved.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = ServiceLocator.Current
							.GetInstance<IPrimaryKeyGenerator>();

						// The generator decides per entity whether the standard text key applies;
						// when it returns false the key stays null and the save goes ahead with
						// whatever the database does with a null key.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var key = primaryKeyGenerator.GeneratePrimaryKey(this);

							this.PrimaryKeyFields[0].CurrentValue = key;
						}
					}
				}
			}
		}

        #endregion

        #region Set EntityFieldError: In DataErrorInfo Errors and Warnings Corresponding Field Error Dictionary, set the error as SetRelatedEntityFieldError

        /// <summary>
        /// Lets code outside the entity record an error against a field and notify bound views the
        /// same way a failing rule does; the error then blocks the next save like any rule error.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }

        #endregion // Set EntityFieldError: In DataErrorInfo Errors and Warnings Corresponding Field Error Dictionary, set the error as SetRelatedEntityFieldError

        #region Class Property Declarations

        /// <summary>
        /// Names of the member collections of this entity
        /// </summary>
        public static class MemberNames
		{
			public static readonly string FixedAssetCreditNoteMappings = "FixedAssetCreditNoteMappings";
		}

		#endregion
	}
}
