using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewCentralisedRequestRequirement'.<br/><br/></summary>
	[Serializable]
	public class CrewCentralisedRequestRequirementEntity : CommonEntityBase
	{
		private EntityCollection<CrewCentralisedRequestEntity>	_crewCentralisedRequests;
		private CrewDocumentTypeEntity _crewDocumentType;
		/// <summary>
		/// These are shared by all instances and filled once by the static constructor. Every
		/// field's table starts empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Static Constructor

		static CrewCentralisedRequestRequirementEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestRequirementEntity"/> class.</summary>
		public CrewCentralisedRequestRequirementEntity() : base("CrewCentralisedRequestRequirementEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestRequirementEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios.</remarks>
		public CrewCentralisedRequestRequirementEntity(IEntityFields2 fields) : base("CrewCentralisedRequestRequirementEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestRequirementEntity"/> using the passed in validator.</summary>
		/// <param name="validator">Validator to use for this entity.</param>
		public CrewCentralisedRequestRequirementEntity(IValidator validator) : base("CrewCentralisedRequestRequirementEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestRequirementEntity"/> class.</summary>
		/// <param name="rqrId">PK value for CrewCentralisedRequestRequirement which data should be fetched into this CrewCentralisedRequestRequirement.</param>
		public CrewCentralisedRequestRequirementEntity(string rqrId) : base("CrewCentralisedRequestRequirementEntity")
		{
			InitClassEmpty(null, null);
			RqrId = rqrId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCentralisedRequestRequirementEntity"/> class using a validator.</summary>
		/// <param name="rqrId">PK value for CrewCentralisedRequestRequirement which data should be fetched into this CrewCentralisedRequestRequirement.</param>
		/// <param name="validator">Validator to use for this entity.</param>
		public CrewCentralisedRequestRequirementEntity(string rqrId, IValidator validator) : base("CrewCentralisedRequestRequirementEntity")
		{
			InitClassEmpty(validator, null);
			RqrId = rqrId;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewCentralisedRequestRequirementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related entity and the collection are not in the stream,
			// so they stay null and are not fixed up here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewCentralisedRequests = (EntityCollection<CrewCentralisedRequestEntity>)info.GetValue("_crewCentralisedRequests", typeof(EntityCollection<CrewCentralisedRequestEntity>));
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					// The AfterSave handler is re-attached because event subscriptions are not
					// restored by deserialization.
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewCentralisedRequestRequirementFieldIndex)fieldIndex)
			{
				case CrewCentralisedRequestRequirementFieldIndex.DocId:
					// A changed DocId detaches the loaded document type without resetting DocId
					// itself, so the new value survives.
					DesetupSyncCrewDocumentType(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity which are of the type 'many to one'. This set contains all relations of fields which represent a field of this entity</summary>
		/// <returns>a collection of relations which are many-to-one relations of this entity</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations of this entity based on the fieldname specified which are of the type 'many to one'. This set contains all relations of fields which represent a field of this entity</summary>
		/// <returns>a collection of relations which are many-to-one relations of this entity</returns>
		internal new static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewDocumentType":
					toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewCentralisedRequests":
					toReturn.Add(Relations.CrewCentralisedRequestEntityUsingRqrId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// 			 checks if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations at all which are single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the null case depends only on the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <remarks>Used by prefetch path logic</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation.</param>
		/// <remarks>Should not be used for media related data</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which has the name specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <remarks>Used by prefetch path logic</remarks>
		/// <param name="relatedEntity">Entity which should be removed as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity</param>
		/// <remarks>Should not be used for media related data</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewCentralisedRequests":
					base.PerformRelatedEntityRemoval(this.CrewCentralisedRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities this one depends on (so in a delete, these have to be deleted after this entity)</summary>
		/// <returns>IList with entities this one depends on</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity (so in a delete, this entity has to be deleted before those entities)</summary>
		/// <returns>IList with entities that depend on this one</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The document type is reported as dependent, so in a delete this requirement is
			// removed before it.
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collections (1:n) related to this entity</summary>
		/// <returns>IList of all member entity collections on this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewCentralisedRequests);
			return toReturn;
		}

		/// <summary>Populates the object with data for serialization purposes.</summary>
		/// <param name="info">Serialization info object to add data to.</param>
		/// <param name="context">Serialization context to use.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null.
				// After a round trip the related data reads back as absent rather than as an empty
				// collection.
				info.AddValue("_crewCentralisedRequests", ((_crewCentralisedRequests!=null) && (_crewCentralisedRequests.Count>0) && !this.MarkedForDeletion)?_crewCentralisedRequests:null);
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity, for which this entity is the source of the relation (so the opposite field is the lead)</summary>
		/// <returns>Array of EntityRelation objects.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewCentralisedRequestRequirementRelations().GetAllRelations();
		}


		/// <summary> Gets the relation information specified by the memberName value as if it was a collection field. The relationinfo is bi-directional.</summary>
		/// <remarks>When a name which isn't a collection is passed in, it still returns the relationinfo as if the mentioned property is a collection property.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequests() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches requests whose RqrId equals this key. When the key is null, the
			// predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCentralisedRequestFields.RqrId, null, ComparisonOperator.Equal, this.RqrId));
			return bucket;
		}

		/// <summary> Gets the relation information specified by the memberName value as if it was a single-value field. The relationinfo is bi-directional.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The factory to create entities of the type of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestRequirementEntityFactory));
		}
		/// <summary>Adds the member entity collections queue with all (1:n) related entity collections, so they can be saved.</summary>
		/// <param name="collectionsQueue">Queue to add the queues to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewCentralisedRequests);
		}
		/// <summary>Gets from the member entity collections queue the (1:n) queues which were passed there from subtypes (if any) for further processing.</summary>
		/// <param name="collectionsQueue">The queues collection with all (1:n) related entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Collections are dequeued in the same order AddToMemberEntityCollectionsQueue
			// enqueued them. Adding a collection means changing both methods in step.
			_crewCentralisedRequests = (EntityCollection<CrewCentralisedRequestEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Checks if any of the fields of this entity are holding new or modified data.</summary>
		/// <returns>true if the fields hold new/modified data, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it is empty.
			toReturn |= (_crewCentralisedRequests != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue for use when saving this entity.</summary>
		/// <param name="collectionsQueue">The queues collections queue.</param>
		/// <param name="requiredQueue">Bitfield on which each of the member entity collections is checked if it's required (bit on==required).</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// First, call base implementation.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per member collection, in declaration order.
			// When the flag is false, null is queued so that positions still line up.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<CrewCentralisedRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestEntityFactory))) : null));
		}

		/// <summary>Gets a list of name-value pairs of the related entities and entity collections of this entity, used when the object graph is serialized.</summary>
		/// <returns>List of name-value pairs which represent the related data of this entity</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewCentralisedRequests", _crewCentralisedRequests);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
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
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DueDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RqrUpdatedOn", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled after unhooking, so a later setup never unhooks the same
			// instance twice.
			this.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewCentralisedRequestRequirementRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewCentralisedRequestRequirements", resetFKFields, new int[] { (int)CrewCentralisedRequestRequirementFieldIndex.DocId } );
			_crewDocumentType = null;
		}

		/// <summary> setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Otherwise the old entity is unhooked and
			// its DocId reset before the new one is hooked up.
			if(_crewDocumentType!=relatedEntity)
			{
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewCentralisedRequestRequirementRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCrewDocumentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCentralisedRequestRequirementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Gets the instance of the Relations class which returns the relations this entity has with other entities.</summary>
		public static CrewCentralisedRequestRequirementRelations Relations {	get { return new CrewCentralisedRequestRequirementRelations();} }

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the navigator specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequests { get { return new PrefetchPathElement2(new EntityCollection<CrewCentralisedRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, 0, null, null, null, null, "CrewCentralisedRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the navigator specified.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestRequirementEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The CustomProperties of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The FieldsCustomProperties of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldsCustomProperties; }
		}

		/// <summary>The DocId property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."DocId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.DocId, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.DocId, value); }
		}

		/// <summary>The DueDays property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."DueDays".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> DueDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.DueDays, false); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.DueDays, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.Rowguid, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.Rowguid, value); }
		}

		/// <summary>The RqrActive property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."RqrActive".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean RqrActive
		{
			get { return (System.Boolean)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrActive, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrActive, value); }
		}

		/// <summary>The RqrCreatedBy property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."RqrCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RqrCreatedBy
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrCreatedBy, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrCreatedBy, value); }
		}

		/// <summary>The RqrCreatedOn property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."RqrCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RqrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrCreatedOn, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrCreatedOn, value); }
		}

		/// <summary>The RqrDesc property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."RqrDesc".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RqrDesc
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrDesc, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrDesc, value); }
		}

		/// <summary>The RqrId property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."RqrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String RqrId
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrId, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrId, value); }
		}

		/// <summary>The RqrType property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."RqrType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RqrType
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrType, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrType, value); }
		}

		/// <summary>The RqrUpdatedBy property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."RqrUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RqrUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrUpdatedBy, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrUpdatedBy, value); }
		}

		/// <summary>The RqrUpdatedOn property of the Entity CrewCentralisedRequestRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewCentralisedRequestRequirement"."RqrUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): Date, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime RqrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrUpdatedOn, true); }
			set { SetValue((int)CrewCentralisedRequestRequirementFieldIndex.RqrUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'CrewCentralisedRequestEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewCentralisedRequestEntity))]
		public virtual EntityCollection<CrewCentralisedRequestEntity> CrewCentralisedRequests
		{
			get { return GetOrCreateEntityCollection<CrewCentralisedRequestEntity, CrewCentralisedRequestEntityFactory>("CrewCentralisedRequestRequirement", true, false, ref _crewCentralisedRequests); }
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set
			{
				// While deserializing, the link is wired directly instead of through the
				// navigator, which would otherwise notify the other side and touch foreign key
				// fields mid-load.
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewCentralisedRequestRequirements", "CrewDocumentType", _crewDocumentType, true); 
				}
			}
		}


		/// <summary> The InheritanceHierarchyType value which indicates what kind of inheritance this entity uses</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary> CrewCentralisedRequestRequirementEntity is not a subtype of any entity in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>The EntityType this instance represents (value as integer)</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestRequirementEntity; } }

		#endregion



		/// <summary>Called at the end of constructor initialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}




        public event System.EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get => _isValid;
            set
            {
                // ValidationChanged is raised only when the flag actually flips. Revalidating with
                // the same outcome stays silent.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged?.Invoke(this, System.EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule returns an error text, or null or empty when the field passes. A failing
            // rule records its text under the rule's key and raises PropertyChanged for that key.
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                string result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    SetEntityFieldError(rule.Key, result, false);
                    OnPropertyChanged(rule.Key);
                }
            }

			// Validity is judged by every field error recorded on the entity, not only by the
			// rules run above. An error set through SetRelatedEntityFieldError also makes the
			// entity invalid. The rules only add errors and never clear them, so an error stays
			// until something else removes it.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Fields are matched by name suffix, so RqrCreatedBy, RqrCreatedOn, RqrUpdatedBy and
		/// RqrUpdatedOn are all picked up. A new record gets both its created and its updated
		/// values. An existing record gets only the updated values.
		/// </summary>
		private void SetAuditFields()
		{
			var service = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (string fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the field keeps whatever value it
						// already held.
						if (service.GetCurrentUser().UserId != null)
						    Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
					}
					if ((fieldname.EndsWith("CreatedOn")))
						Fields[fieldname].CurrentValue = DateTime.Now;
				}
				if (fieldname.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
					    Fields[fieldname].CurrentValue = service.GetCurrentUser().UserId;
				}
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}

        /// <summary>
        /// When true the audit fields are not set automatically before saving
        /// </summary>
		public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Audit fields are stamped first so that validation sees the final audit values.
        /// Validation runs before key generation, so an invalid record throws before any identifier
        /// is generated.
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
            base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller must fill the audit columns itself.
			// Validation still runs.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			if (!ValidateThis())
			{
                StringBuilder errors = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> field in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(field.Value);
                    }
                }
                // Each field error goes on its own line after the fixed text. Two errors give the
                // header followed by two lines, one per message.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors, this);
			}

            if (IsNew)
            {
                //there can only be field of the type PrimaryKeyField if it is a new entity
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

                            // The generator decides whether this entity uses the standard
                            // identifier. When it does not, the key stays null here.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string identifier = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = identifier;
                            }
                        }
                    }
                }
            }
        }
       
		/// <summary>
		/// The error is recorded under the given field name and PropertyChanged is raised. The next
		/// ValidateThis then reports the entity as invalid.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
		}

		/// <summary>Member names meta data for the declared entity fields</summary>
		public static class MemberNames
		{
            /// <summary>Property name</summary>
            public static readonly string CrewDocumentType = "CrewDocumentType";

            /// <summary>Property name</summary>
            public static readonly string CrewCentralisedRequests = "CrewCentralisedRequests";
		}	
	}
}
