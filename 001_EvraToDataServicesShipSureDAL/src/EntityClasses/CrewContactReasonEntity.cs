using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewContactReason'.<br/><br/></summary>
	[Serializable]
	public partial class CrewContactReasonEntity : CommonEntityBase
	{
		/// <summary>
		/// Shared by every instance; filled once by the static constructor, so per-field custom
		/// properties must not be mutated per entity.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Created lazily by the CrewContactHistories getter; null here means no collection has
		/// been touched or deserialized yet, which HasPopulatedMemberEntityCollections relies on.
		/// </summary>
		private EntityCollection<CrewContactHistoryEntity> _crewContactHistories;
		private EntityCollection<CrewContactsScheduledEntity> _crewContactsScheduleds;
		private bool _isValid;
		/// <summary>
		/// Nothing in this file adds entries, so ValidateThis only reflects errors already recorded
		/// on the entity unless rules are registered elsewhere in the partial class.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#region Statics

		/// <summary>Initializes custom property hashtables</summary>
		static CrewContactReasonEntity()
		{
			SetupCustomPropertyHashtables();
		}


		#endregion

		/// <summary> CTor</summary>
		public CrewContactReasonEntity():base("CrewContactReasonEntity")
		{
			// Passing null fields makes InitClassEmpty build a fresh field set, so the entity
			// starts as new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewContactReasonEntity(IEntityFields2 fields):base("CrewContactReasonEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewContactReasonEntity</param>
		public CrewContactReasonEntity(IValidator validator):base("CrewContactReasonEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ccrId">PK value for CrewContactReason which data should be fetched into this CrewContactReason object</param>
		public CrewContactReasonEntity(System.String ccrId):base("CrewContactReasonEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key after initialization only assigns the value; the entity is not
			// fetched until an adapter fills it.
			this.CcrId = ccrId;
		}
		
		/// <summary> CTor</summary>
		/// <param name="ccrId">PK value for CrewContactReason which data should be fetched into this CrewContactReason object</param>
		/// <param name="validator">The custom validator object for this CrewContactReasonEntity</param>
		public CrewContactReasonEntity(System.String ccrId, IValidator validator):base("CrewContactReasonEntity")
		{
			InitClassEmpty(validator, null);
			this.CcrId = ccrId;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContactReasonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the base class carries the collections itself, so reading
			// these names here would find no entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewContactHistories = (EntityCollection<CrewContactHistoryEntity>)info.GetValue("_crewContactHistories", typeof(EntityCollection<CrewContactHistoryEntity>));
				this._crewContactsScheduleds = (EntityCollection<CrewContactsScheduledEntity>)info.GetValue("_crewContactsScheduleds", typeof(EntityCollection<CrewContactsScheduledEntity>));
			
				
				// Must run after the collections are restored so the base can rewire them to this
				// entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewContactHistories":
					this.CrewContactHistories.Add((CrewContactHistoryEntity)entity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)entity);
					break;
				default:
					// Unknown names go to the base so prefetch paths for inherited or unmapped
					// properties still resolve.
					base.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with the passed in fieldname. Is still forwarding the call to GetRelationsForField, but will return the base for which GetRelationsForField might return more</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Forwards to the static lookup; an unknown field name yields an empty collection
			// rather than an error.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity with the passed in fieldname. Used by Silverlight code generator. Will return a type upon which the linq provider can operate.</summary>
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewContactHistories":
					toReturn.Add(CrewContactReasonEntity.Relations.CrewContactHistoryEntityUsingCcrId);
					break;
				case "CrewContactsScheduleds":
					toReturn.Add(CrewContactReasonEntity.Relations.CrewContactsScheduledEntityUsingCcrId);
					break;
				default:
					break;
			}
			// The prefetch path properties index this result with [0], so each known field must
			// add exactly one relation.
			return toReturn;
		}
		
		/// <summary>Checks the relations of this entity which are one way relations against the passed related entity. If the entity is of the right type and
		/// its value for the field the relation points at is equal to our PK value, we have a match.</summary>
		/// <remarks>No recursion is performed.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist, so the count stays zero and the decision always falls to
			// the base.
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}
				
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <remarks>Only one to one relations and many-to-one relations are set by this routine</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewContactHistories":
					this.CrewContactHistories.Add((CrewContactHistoryEntity)relatedEntity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)relatedEntity);
					break;
				default:
					// Unknown field names are ignored silently instead of being passed to the
					// base.
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified from that collection</summary>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewContactHistories":
					// The signal flag tells the removal whether to also clear the back-reference
					// on the related entity.
					this.PerformRelatedEntityRemoval(this.CrewContactHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactsScheduleds":
					this.PerformRelatedEntityRemoval(this.CrewContactsScheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines which entities (IEntity2 descendees) are depending on this entity, meaning entities which have a FK field which points to a PK field of this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Empty because nothing points here in a way that must be saved before this entity;
			// the children depend on this one instead.
			return toReturn;
		}

		/// <summary>Determines which entities (IEntity2 descendees) this entity has a dependency on, meaning this entity has a FK field originating in their PK field(s).</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Empty because this entity holds no foreign keys, so it never waits for another
			// entity to be saved first.
			return toReturn;
		}

		/// <summary>Collects all IEntityCollection2 instances held by this entity, for recursive processing. For example required by the Clone() method to be able to
		/// replace all entity collections with brand new ones. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the properties, not the fields, creates the collections if they are still
			// null so Clone sees both.
			toReturn.Add(this.CrewContactHistories);
			toReturn.Add(this.CrewContactsScheduleds);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Empty collections, and everything on an entity marked for deletion, are written
				// as null to keep the payload small; the constructor reads them back under the
				// same names.
				info.AddValue("_crewContactHistories", ((_crewContactHistories!=null) && (_crewContactHistories.Count>0) && !this.MarkedForDeletion)?_crewContactHistories:null);
				info.AddValue("_crewContactsScheduleds", ((_crewContactsScheduleds!=null) && (_crewContactsScheduleds.Count>0) && !this.MarkedForDeletion)?_crewContactsScheduleds:null);
			}
			// Base data is written last; the deserializing constructor reads the base first
			// through the base constructor, so names, not order, tie the two together.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContactReasonRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContactHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds a filter on the child's CcrId; if this key is still null the predicate
			// matches no row rather than all rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactHistoryFields.CcrId, null, ComparisonOperator.Equal, this.CcrId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewContactsScheduled' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContactsScheduleds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContactsScheduledFields.CcrId, null, ComparisonOperator.Equal, this.CcrId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContactReasonEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base enqueues first, and GetFromMemberEntityCollectionsQueue must dequeue in the
			// same base-then-histories-then-scheduled order or the casts fail.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._crewContactHistories);
			collectionsQueue.Enqueue(this._crewContactsScheduleds);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Order must mirror AddToMemberEntityCollectionsQueue exactly.
			this._crewContactHistories = (EntityCollection<CrewContactHistoryEntity>) collectionsQueue.Dequeue();
			this._crewContactsScheduleds = (EntityCollection<CrewContactsScheduledEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated once it exists, even if it is empty.
			toReturn |=(this._crewContactHistories != null);
			toReturn |=(this._crewContactsScheduleds != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same order as the collections are enqueued; a
			// missing flag throws from Dequeue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContactHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewContactsScheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewContactsScheduledEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewContactHistories", _crewContactHistories);
			toReturn.Add("CrewContactsScheduleds", _crewContactsScheduleds);
			return toReturn;
		}
		
				
		/// <summary>Will perform the dependency injection on this object with the 
		/// service they need. Will call the dependency injection methods with all specified
		/// embedded service helpers, e.g. IValidatorCollectionCreator etc.
		/// Will be called from the constructor.</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrAvailableDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrDisplayInContact", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrScheduled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContactReasonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			this.OnInitializing();
			// A caller-supplied field set is kept as is, which is how the fields constructor
			// reuses already loaded data.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are set, so injected services
			// can see them.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Shadow class relation property which provides access to IRelation objects. This makes core code a lot clearer and readable plus providing
		/// the class name at compile time so typos are easily to spot.</summary>
		public static new RelationClasses.CrewContactReasonRelations Relations
		{
			// A new relations object is built on every read; cache the result in tight loops.
			get	{ return new RelationClasses.CrewContactReasonRelations(); }
		}

		/// <summary>Shadow class custom properties which obscure the CustomProperties in the base due to the use of the new keyword.
		/// Used for extensibility and linq. </summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Retrieves all related entities of type 'CrewContactHistoryEntity'.<br/><br/></summary>
		/// <returns>IPrefetchPathElement2 ready to be used in prefetch path elements</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContactHistories
		{
			// Builds a one-to-many path from this entity to its history rows, using the single
			// relation returned for this name.
			get { return new PrefetchPathElement2(new EntityCollection<CrewContactHistoryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewContactHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContactHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactHistoryEntity, 0, null, null, null, null, "CrewContactHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Retrieves all related entities of type 'CrewContactsScheduledEntity'.<br/><br/></summary>
		/// <returns>IPrefetchPathElement2 ready to be used in prefetch path elements</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewContactsScheduleds
		{
			get { return new PrefetchPathElement2(new EntityCollection<CrewContactsScheduledEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(CrewContactsScheduledEntityFactory))), (IEntityRelation)GetRelationsForField("CrewContactsScheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactReasonEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactsScheduledEntity, 0, null, null, null, null, "CrewContactsScheduleds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns the custom properties hashtable which belongs to this instance. It redirects to the static CustomProperties property.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}


		/// <summary>Gets the custom properties hashtable of fields which belong to this instance. It redirects to the static FieldsCustomProperties property.</summary>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of fields which belong to this instance. It redirects to the static FieldsCustomProperties property.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CcrAvailableDate property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."ccr_AvailableDate"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CcrAvailableDate
		{
			// Despite the name, this maps to a non-nullable Bit column, so it is a flag and not a
			// date.
			get { return (System.Boolean)GetValue((int)CrewContactReasonFieldIndex.CcrAvailableDate, true); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.CcrAvailableDate, value); }
		}

		/// <summary>The CcrDescription property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."ccr_Description"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CcrDescription
		{
			get { return (System.String)GetValue((int)CrewContactReasonFieldIndex.CcrDescription, true); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.CcrDescription, value); }
		}

		/// <summary>The CcrDisplayInContact property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."ccr_DisplayInContact"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CcrDisplayInContact
		{
			// Nullable Bit column, so null is a distinct state from false and callers must handle
			// all three.
			get { return (Nullable<System.Boolean>)GetValue((int)CrewContactReasonFieldIndex.CcrDisplayInContact, false); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.CcrDisplayInContact, value); }
		}

		/// <summary>The CcrId property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."ccr_id"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CcrId
		{
			// Primary key of at most 8 characters; left null on a new entity, it is generated
			// during save.
			get { return (System.String)GetValue((int)CrewContactReasonFieldIndex.CcrId, true); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.CcrId, value); }
		}

		/// <summary>The CcrScheduled property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."ccr_Scheduled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CcrScheduled
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewContactReasonFieldIndex.CcrScheduled, false); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.CcrScheduled, value); }
		}

		/// <summary>The CcrShortCode property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."ccr_ShortCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CcrShortCode
		{
			get { return (System.String)GetValue((int)CrewContactReasonFieldIndex.CcrShortCode, true); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.CcrShortCode, value); }
		}

		/// <summary>The CcrUpdatedBy property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."ccr_UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CcrUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContactReasonFieldIndex.CcrUpdatedBy, true); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.CcrUpdatedBy, value); }
		}

		/// <summary>The CcrUpdatedOn property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."ccr_UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CcrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewContactReasonFieldIndex.CcrUpdatedOn, true); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.CcrUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewContactReason<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContactReason"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContactReasonFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContactReasonFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewContactHistoryEntity' which has to be added to the internal collection CrewContactHistories</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewContactHistoryEntity))]
		public virtual EntityCollection<CrewContactHistoryEntity> CrewContactHistories
		{
			// The entity name passed in lets the framework set each child's back-reference to this
			// reason when it is added.
			get { return GetOrCreateEntityCollection<CrewContactHistoryEntity, CrewContactHistoryEntityFactory>("CrewContactReason", true, false, ref _crewContactHistories); }
		}

		/// <summary>Gets / sets related entity of type 'CrewContactsScheduledEntity' which has to be added to the internal collection CrewContactsScheduleds</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CrewContactsScheduledEntity))]
		public virtual EntityCollection<CrewContactsScheduledEntity> CrewContactsScheduleds
		{
			get { return GetOrCreateEntityCollection<CrewContactsScheduledEntity, CrewContactsScheduledEntityFactory>("CrewContactReason", true, false, ref _crewContactsScheduleds); }
		}

		/// <summary>Returns the InheritanceHierarchyType value for this entity, when it's part of an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if the LLBLGenProIsInHierarchyOfType is overridden with another value than None.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the entity type of this Entity instance. Returns -1 if not applicable.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContactReasonEntity; }
		}




		/// <summary>Overridden Initialized() Template method. Will be called when class de-serialization has finished.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

			
			
			
		}
		
		public event EventHandler ValidationChanged;

		
		/// <summary>Flag determining the validity of the current entity after a check For IDataErrorInfo</summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only on an actual change, so repeated validation with the same
				// outcome raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					
					// Copied to a local so a handler unsubscribing on another thread cannot null
					// the delegate between check and call.
					var validationChanged = this.ValidationChanged;
					if (validationChanged != null)
					{
						validationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates this instance using the entities validation rules.</summary>
		/// <returns>True if the validation was successful</returns>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				// A rule returns null or empty for success and an error message otherwise.
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// Errors are only added here, never cleared, so a field that becomes valid
					// keeps its old error until reset elsewhere.
					this.SetEntityFieldError(validationRule.Key, result, false);
					this.OnPropertyChanged(validationRule.Key);
				}
			}

			// Validity is judged on all recorded field errors, not only the ones set by this run.
			this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;

			return this.IsValidEntity;
		}

		#region Audit Fields
		private void SetAuditFields()
		{
			// Resolved on every save; the service locator must be configured before any entity is
			// saved.
			var serviceProvider = ServiceLocator.Current;
			var contextUserService = serviceProvider.GetInstance<IContextUserService>();

			// Matches by name suffix, so any field ending in CreatedBy, CreatedOn, UpdatedBy or
			// UpdatedOn is stamped; here that is CcrUpdatedBy and CcrUpdatedOn.
			foreach (var field in this.Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Creation stamps are written only on the first save of a new entity.
					if (field.EndsWith("CreatedBy"))
					{
						// With no current user id the field keeps whatever value it had, so a
						// required UpdatedBy may still be empty on save.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Local time is used, not UTC.
						this.Fields[field].CurrentValue = DateTime.Now;
					}
				}
				if (field.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (field.EndsWith("UpdatedOn"))
				{
					this.Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set this when importing or copying rows so existing audit values are kept and not
		/// overwritten with the current user and time.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region Validation Methods

		/// <summary>Called before the entity is saved, use this to validate the entity</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//auditing
			if (!ByPassAutoAuditing)
			{
				// Auditing runs before validation so required audit fields are filled before they
				// are checked.
				SetAuditFields();
			}
			
			//validation
			if (!this.ValidateThis())
			{
				var validationMessage = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var validationResult in this.DataErrorInfoErrorsPerField)
					{
						// Each message goes on its own line after the header text.
						validationMessage.Append(Environment.NewLine);
						validationMessage.Append(validationResult.Value);
					}
				}

				// Throwing here stops the save; the entity is not written and its key is not
				// generated.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
					validationMessage.ToString(), this);
			}

			//id generation
			if (this.IsNew)
			{
				// Only a single string key that is still null gets generated; composite or preset
				// keys are left as they are.
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						//id field is a string type
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides whether this entity follows the standard
							// identifier scheme; if not, the key stays null.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// id field has not be populated
								var pkValues = primaryKeyGenerator.GeneratePrimaryKey(this);
								// Key generation comes after validation, so rules must not require
								// the key to be present on new entities.
								this.PrimaryKeyFields[0].CurrentValue = pkValues;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets a related entity report an error against a field of this one; PropertyChanged is
		/// raised so bound views show it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#endregion

	}
}
