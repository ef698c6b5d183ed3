using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrltravelPayCalculation'.<br/><br/></summary>
	[Serializable]
	public class PrltravelPayCalculationEntity : CommonEntityBase
	{
		private EntityCollection<CrewContractDetailEntity> _crewContractDetails;
		private EntityCollection<PRLClientEntity> _pRLClients;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;


		#region Static Constructor

		/// <summary>
		/// The custom property tables are static and filled once per type, before any instance is
		/// created.
		/// </summary>
		static PrltravelPayCalculationEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		public PrltravelPayCalculationEntity():base("PrltravelPayCalculationEntity")
		{
			InitClassEmpty(null, null);
		}

	
		public PrltravelPayCalculationEntity(IEntityFields2 fields):base("PrltravelPayCalculationEntity")
		{
			InitClassEmpty(null, fields);
		}
				

		public PrltravelPayCalculationEntity(IValidator validator):base("PrltravelPayCalculationEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		public PrltravelPayCalculationEntity(System.String tppId):base("PrltravelPayCalculationEntity")
		{
			// Fields must exist before the key can be set, so initialization runs first.
			InitClassEmpty(null, null);
			this.TppId = tppId;
		}
		
		public PrltravelPayCalculationEntity(System.String tppId, IValidator validator):base("PrltravelPayCalculationEntity")
		{
			InitClassEmpty(validator, null);
			this.TppId = tppId;
		}
		#region Custom Constructor

		/// <summary>
		/// Keyed by field name. Each function returns the error text for that field, or null or
		/// empty when the field is valid. ValidateThis runs them in dictionary order.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Protected constructor for deserialization.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		protected PrltravelPayCalculationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// These keys must match the ones GetObjectData writes. Under Fast optimization,
			// neither side touches the collections and the base class handles them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewContractDetails = (EntityCollection<CrewContractDetailEntity>)info.GetValue("_crewContractDetails", typeof(EntityCollection<CrewContractDetailEntity>));
				_pRLClients = (EntityCollection<PRLClientEntity>)info.GetValue("_pRLClients", typeof(EntityCollection<PRLClientEntity>));

				// Restores field information after the related collections are read, and only in
				// the non-fast path that read them.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}


			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names not handled here go to OnSetRelatedEntityProperty, so a new relation needs a
			// case in this switch as well as in SetRelatedEntity and UnsetRelatedEntity.
			switch(propertyName)
			{
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)entity);
					break;
				case "PRLClients":
					this.PRLClients.Add((PRLClientEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Returns an instance of a RelationCollection which contains the relations the current entity type has with other entities. If the
		/// current entity type is in an inheritance hierarchy, the relations collection of the root entity of that hierarchy is returned.</summary>
		/// <returns>RelationCollection instance with the relations the current entity has.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PrltravelPayCalculationEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Returns an instance of a RelationCollection which contains the relations the entity of the type passed in has with other entities. If specificEntityType
		/// defines an inheritance hierarchy, the relations collection returned contains the relations the root entity has with other entities.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection instance with the relations the specified entity has.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Unknown field names yield an empty collection, not an exception.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContractDetails":
					toReturn.Add(Relations.CrewContractDetailEntityUsingTppIdTravelPay);
					break;
				case "PRLClients":
					toReturn.Add(Relations.PRLClientEntityUsingTppIdTravelPay);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entire entity has any one-way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and every case
			// defers to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
				case null:
					return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null));
			}

			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the field with the name specified of the containing entity to contain a reference to the specified related entity.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation, pointing to the field in this entity to set the reference on.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown names are ignored silently, unlike SetRelatedEntityProperty, which forwards
			// them.
			switch(fieldName)
			{
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)relatedEntity);
					break;
				case "PRLClients":
					this.PRLClients.Add((PRLClientEntity)relatedEntity);
					break;
			}
		}
		
		/// <summary>Removes the reference of this entity to the passed in entity</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation, pointing to the field in this entity to unset the reference on.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag indicating whether this call should signal the other side to remove its related entities</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContractDetails":
					base.PerformRelatedEntityRemoval(this.CrewContractDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLClients":
					base.PerformRelatedEntityRemoval(this.PRLClients, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}
		

		/// <summary>Gets a list of all entities this instance references by a dependency relation (many-one). The entities returned are the entities which have to be saved before this entity</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No many-to-one relations exist, so nothing has to be saved before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this instance references by a dependent relation (one-many). The entities returned are the entities which have to be saved after this entity</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. The entities returned are the target of 1:1 or m:1 relations and the entities
		/// related to this entity.</summary>
		/// <returns>List with IEntityCollection2 objects which have to be processed after the save of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Both child collections are returned so a recursive save processes them after this
			// entity, whose TppId they reference.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewContractDetails);
			toReturn.Add(PRLClients);
			return toReturn;
		}

		/// <summary>Adds the non-empty related collections of this entity to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and any collection of an entity marked for deletion, are
				// written as null. After deserialization such a collection is null and is rebuilt
				// empty on first access.
				info.AddValue("_crewContractDetails", ((_crewContractDetails != null && _crewContractDetails.Count > 0 && !this.MarkedForDeletion)?_crewContractDetails:null));
				info.AddValue("_pRLClients", ((_pRLClients != null && _pRLClients.Count > 0 && !this.MarkedForDeletion)?_pRLClients:null));
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrltravelPayCalculationRelations().GetAllRelations();
		}



		/// <summary>Gets the relationinfo which represents the relation the field CrewContractDetails represents.</summary>
		/// <returns>Relation Bucket filtering on this entity's primary key</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters CrewContractDetail rows whose TppIdTravelPay equals this entity's TppId. A
			// null TppId gives a predicate matching no saved key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractDetailFields.TppIdTravelPay, null, ComparisonOperator.Equal, this.TppId));
			return bucket;
		}


		/// <summary>Gets the relationinfo which represents the relation the field PRLClients represents.</summary>
		/// <returns>Relation Bucket filtering on this entity's primary key</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPRLClients()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same filter for PRLClient rows, on their TppIdTravelPay column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLClientFields.TppIdTravelPay, null, ComparisonOperator.Equal, this.TppId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object of the type which is of this particular subtype.</summary>
		/// <returns>EntityFactory object to create entities of the particular subtype</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrltravelPayCalculationEntityFactory));
		}
		

		/// <summary>Adds the member entity collections to the collections queue: SavedEntitiesCollectionsQueue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or the
			// casts there get the wrong collection.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue((IEntityCollection2)_crewContractDetails);
			collectionsQueue.Enqueue((IEntityCollection2)_pRLClients);
		}

		/// <summary>Gets the member entity collections from the collections queue: SavedEntitiesCollectionsQueue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue order mirrors AddToMemberEntityCollectionsQueue: base entries first, then
			// CrewContractDetails, then PRLClients.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewContractDetails = (EntityCollection<CrewContractDetailEntity>)collectionsQueue.Dequeue();
			_pRLClients = (EntityCollection<PRLClientEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has collections containing only new entities. If so, the entity is seen as new. Subclasses can override this method to
		/// add dirty handling logic for the entity.</summary>
		/// <returns>true if the entity has populated collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it holds no
			// entities. Reading the CrewContractDetails or PRLClients property is enough to make
			// this true.
			toReturn |= (this._crewContractDetails != null);
			toReturn |= (this._pRLClients != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Takes one required flag per collection, in the same order as the other queue methods. A
		/// false flag enqueues null so the positions stay aligned.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))) : null);
		}
		

		/// <summary>Gets the related data of this entity. Used by prefetch logic.</summary>
		/// <returns>Dictionary with key->name of related property, value->related object</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContractDetails", _crewContractDetails);
			toReturn.Add("PRLClients", _pRLClients);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field table, so lookups by any field name succeed and
			// return no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PsnCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtaUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TppDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TppId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TppIsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TppIsDefault", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TppName", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersPreEventCodeEntry
			// __LLBLGENPRO_USER_CODE_REGION_END

			PerformDependencyInjection();

		


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembersPostEventCodeEntry
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrltravelPayCalculationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as given. Otherwise a fresh field set is created, so a new
			// entity starts with every field unset.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPreEventCodeEntry
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyPostEventCodeEntry
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		#region Class Property Declarations

		/// <summary>Represents the collection of all references to this object
		/// from within the EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrltravelPayCalculationRelations class</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrltravelPayCalculationRelations Relations
		{
			// A new relations object is built on every access, so callers should not depend on
			// instance identity.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.PrltravelPayCalculationRelations(); }
		}	









		/// <summary>CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}	


		/// <summary>Prefetch path element for fetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetails
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. A name it does not know returns an empty collection and this indexer would
				// throw.
				return new PrefetchPathElement2(new EntityCollection<CrewContractDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContractDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrltravelPayCalculationEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}


		/// <summary>Prefetch path element for fetching related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLClients
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))), (IEntityRelation)GetRelationsForField("PRLClients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrltravelPayCalculationEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}




		/// <summary>Custom properties collection for the given entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }


		/// <summary>Custom properties collection for the given entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>FieldsCustomProperties of this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		

		/// <summary>The PsnCode property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."PsnCode".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PsnCode
		{
			get { return (System.String)GetValue((int)PrltravelPayCalculationFieldIndex.PsnCode, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.PsnCode, value); }
		}

		/// <summary>The PtaCreatedBy property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."PtaCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PtaCreatedBy
		{
			get { return (System.String)GetValue((int)PrltravelPayCalculationFieldIndex.PtaCreatedBy, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.PtaCreatedBy, value); }
		}

		/// <summary>The PtaCreatedOn property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."PtaCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime PtaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrltravelPayCalculationFieldIndex.PtaCreatedOn, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.PtaCreatedOn, value); }
		}

		/// <summary>The PtaUpdatedBy property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."PtaUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String PtaUpdatedBy
		{
			get { return (System.String)GetValue((int)PrltravelPayCalculationFieldIndex.PtaUpdatedBy, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.PtaUpdatedBy, value); }
		}

		/// <summary>The PtaUpdatedOn property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."PtaUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime PtaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrltravelPayCalculationFieldIndex.PtaUpdatedOn, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.PtaUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrltravelPayCalculationFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.Rowguid, value); }
		}

		/// <summary>The TppDescription property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."TppDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String TppDescription
		{
			get { return (System.String)GetValue((int)PrltravelPayCalculationFieldIndex.TppDescription, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.TppDescription, value); }
		}

		/// <summary>The TppId property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."TppId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>Primary key field.</remarks>
		public virtual System.String TppId
		{
			get { return (System.String)GetValue((int)PrltravelPayCalculationFieldIndex.TppId, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.TppId, value); }
		}

		/// <summary>The TppIsCancelled property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."TppIsCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> TppIsCancelled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrltravelPayCalculationFieldIndex.TppIsCancelled, false); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.TppIsCancelled, value); }
		}

		/// <summary>The TppIsDefault property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."TppIsDefault".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Boolean> TppIsDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrltravelPayCalculationFieldIndex.TppIsDefault, false); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.TppIsDefault, value); }
		}

		/// <summary>The TppName property of the Entity PrltravelPayCalculation<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrltravelPayCalculation"."TppName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String TppName
		{
			get { return (System.String)GetValue((int)PrltravelPayCalculationFieldIndex.TppName, true); }
			set	{ SetValue((int)PrltravelPayCalculationFieldIndex.TppName, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type CrewContractDetailEntity which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new, empty instance is created. If not empty, all entities included are manageable by this
		/// entity, they're not removable.</summary>
		[TypeContainedAttribute(typeof(CrewContractDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractDetailEntity> CrewContractDetails
		{
			get
			{
				// Created on first access and kept, which also makes
				// HasPopulatedMemberEntityCollections report true from then on.
				return GetOrCreateEntityCollection<CrewContractDetailEntity, CrewContractDetailEntityFactory>("PrltravelPayCalculation", true, false, ref _crewContractDetails);
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type PRLClientEntity which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new, empty instance is created. If not empty, all entities included are manageable by this
		/// entity, they're not removable.</summary>
		[TypeContainedAttribute(typeof(PRLClientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity> PRLClients
		{
			get
			{
				return GetOrCreateEntityCollection<PRLClientEntity, PRLClientEntityFactory>("PrltravelPayCalculation", true, false, ref _pRLClients);
			}
		}



		/// <summary>Returns the hierarchy type of this entity, that is the <see cref="InheritanceHierarchyType"/> value for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this instance is a subType of another entity, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}


		/// <summary>This value represents the entity type (not subtype) of this entity object</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrltravelPayCalculationEntity; } }
		#endregion


		#region Included code

		#region DerivedEntity initialization
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Custom Entity-Wide Validation

		/// <summary>
		/// Stamps audit fields chosen by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is touched. Here that is the four Pta fields. A new
		/// entity gets both the created and the updated pair, and an existing one only the updated
		/// pair.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so an IContextUserService must
			// be registered before any entity of this type is saved.
			var userManager = (Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>());
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing value in place rather than writing
						// null into the non-nullable column.
						if (userManager.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userManager.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, so created and updated stamps follow
						// the clock and time zone of the machine doing the save.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userManager.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userManager.GetCurrentUser().UserId;
				}
				// For a new entity, CreatedOn and UpdatedOn are read from DateTime.Now separately
				// and can differ by a few ticks.
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// When true, OnBeforeEntitySave leaves every CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
		/// field exactly as the caller set it.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		public event EventHandler ValidationChanged;
        /// <summary>
        /// Raises ValidationChanged only when the value actually flips, so repeated validations
        /// with the same outcome stay silent.
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (this.ValidationChanged != null)
                    {
                        // someone is listening
                        this.ValidationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Runs every registered rule. A rule returns an error message, or null or empty for a
        /// pass. A failing rule records the error against the field named by its key and raises
        /// PropertyChanged so bound UI refreshes.
        /// </summary>
        public bool ValidateThis()
		{
			// With no rules registered, the loop does nothing and the result depends only on
			// errors already recorded on the entity.
			foreach (var rule in this._validationRules)
			{
				var condition = rule.Value.Invoke();
				if (!string.IsNullOrEmpty(condition))
				{
					this.SetEntityFieldError(rule.Key, condition, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on all recorded field errors, not only those from this pass. An
			// error set through SetRelatedEntityFieldError or an earlier call therefore also makes
			// the entity invalid.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Audit fields are stamped before validation so rules checking the non-nullable
			// PtaCreatedBy, PtaCreatedOn, PtaUpdatedBy and PtaUpdatedOn see the values about to be
			// written. When ByPassAutoAuditing is true, the caller must fill them.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// An invalid entity aborts the save with an exception, so nothing is written and key
			// generation below never runs.
			if (!ValidateThis())
			{
				// Each recorded field error goes on its own line after the fixed prefix. For two
				// bad fields, the message is the prefix, a newline, then the two messages each on
				// a new line.
				StringBuilder concatedMessages = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in this.DataErrorInfoErrorsPerField)
					{
						concatedMessages.Append(Environment.NewLine);
						concatedMessages.Append(kvp.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + concatedMessages.ToString(), this);
			}
			// Key generation runs after validation, so validation rules see a new entity whose key
			// may still be null. A rule that requires TppId would fail before a key could be
			// generated here.
			if (this.IsNew)
			{
				// Only a new entity with exactly one primary key field of type string, still null,
				// gets a generated key. Entities with composite or non-string keys, or a key the
				// caller already set, are saved as they are.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var PKGen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether the standard key scheme
							// applies. If it says no, the key stays null and reaches the database
							// that way.
							if (PKGen.IsEvraToStandardIdentifier(this))
							{
								var key = PKGen.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets related-entity logic attach an error to one of this entity's fields. The error
		/// counts toward the next ValidateThis result and so can block a save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#endregion

		/// <summary>Member name definitions for referring members in this class or instances of this class.</summary>
		public static class MemberNames
		{
			/// <summary>Navigator member name for referencing the CrewContractDetails collection.</summary>
			public static readonly string CrewContractDetails = "CrewContractDetails";
			/// <summary>Navigator member name for referencing the PRLClients collection.</summary>
			public static readonly string PRLClients = "PRLClients";
		}
	}
}
