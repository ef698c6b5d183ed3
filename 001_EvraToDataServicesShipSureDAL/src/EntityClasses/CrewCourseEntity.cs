using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewCourse'.<br/><br/></summary>
	[Serializable()]
	public class CrewCourseEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCourseCertificateEntity> _crewCourseCertificates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity> _crewTrainingNeeds;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewCourseEntity()
		{
			// Runs once per type, so the dictionaries are shared by every instance and must not be
			// modified per entity.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewCourseEntity"/> class.</summary>
		public CrewCourseEntity():base("CrewCourseEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCourseEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewCourseEntity(IEntityFields2 fields):base("CrewCourseEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewCourseEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewCourseEntity</param>
		public CrewCourseEntity(IValidator validator):base("CrewCourseEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewCourseEntity"/> class.</summary>
		/// <param name="couId">PK value for CrewCourse which data should be fetched into this CrewCourse object</param>
		public CrewCourseEntity(System.String couId):base("CrewCourseEntity")
		{
			InitClassEmpty(null, null);
			// Sets the key only; no fetch happens here, and the entity stays new until it is
			// filled by an adapter.
			this.CouId = couId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="CrewCourseEntity"/> class. Uses the custom validator for validation.</summary>
		/// <param name="couId">PK value for CrewCourse which data should be fetched into this CrewCourse object</param>
		/// <param name="validator">The custom validator object for this CrewCourseEntity</param>
		public CrewCourseEntity(System.String couId, IValidator validator):base("CrewCourseEntity")
		{
			InitClassEmpty(validator, null);
			this.CouId = couId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewCourseEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Must match the condition in GetObjectData. With Fast optimization the collections
			// are neither written nor read here, and the base handles them instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewCourseCertificates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCourseCertificateEntity>)info.GetValue("_crewCourseCertificates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCourseCertificateEntity>));
				_crewTrainingNeeds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>)info.GetValue("_crewTrainingNeeds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>));
				// Runs only after both collections are restored, so the fixup sees the related
				// entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewCourseCertificates":
					// The cast throws InvalidCastException if the entity passed in does not match
					// the property name.
					this.CrewCourseCertificates.Add((CrewCourseCertificateEntity)entity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)entity);
					break;
				default:
					// Names not handled here go to the OnSetRelatedEntityProperty hook, while
					// SetRelatedEntity silently ignores unknown names.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for field of type.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>the relations for 1:1 relations for the field's object type.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection resultRelationCollection = new RelationCollection();
			// An unknown field name returns an empty collection, so indexing [0] on it, as the
			// prefetch path properties do, would throw.
			switch(fieldName)
			{
				case "CrewCourseCertificates":
					resultRelationCollection.Add(Relations.CrewCourseCertificateEntityUsingCouId);
					break;
				case "CrewTrainingNeeds":
					resultRelationCollection.Add(Relations.CrewTrainingNeedEntityUsingCouId);
					break;
			}
			return resultRelationCollection;
		}
			
		/// <summary>Checks if on a related entity (available through the propertyname specified) the relation is a 1:n relation for that entity. If not found, throws an exception</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberToReturn=0;
			switch(propertyName)
			{
				default:
					numberToReturn = 0;
					break;
			}

			// This entity has no one-way relations of its own, so the answer always comes from the
			// base class.
			return ((numberToReturn > 0) || base.CheckOneWayRelations(propertyName));
		}
			
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property. Not used in the current context.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewCourseCertificates":
					this.CrewCourseCertificates.Add((CrewCourseCertificateEntity)relatedEntity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity which currently is related and which has to be unset.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity's property. Not used in the current context.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewCourseCertificates":
					// The flag passed here controls whether the many-to-one side of the removed
					// entity is notified.
					base.PerformRelatedEntityRemoval(this.CrewCourseCertificates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingNeeds":
					base.PerformRelatedEntityRemoval(this.CrewTrainingNeeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with entities which have to be saved before this entity can be saved. E.g. if this entity fk FieldX to entity X, and entity X is new, it will return X in the list.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// there are no depending relationships 
			return toReturn;
		}
		
		/// <summary>Gets a list with entities which have to be saved after this entity is saved. If this entity contains a relation to a new entity and the fk field(s) which make up the relation aren't nullable then, this list contains this new entity as the new entity needs a FK value from this entity.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// there are no dependent relationships 
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <remarks>E.g. if this entity has a 1:1 relation with EntityX, and this entity was fetched using a prefetch path with EntityX in it, this property returns that instance of EntityX. Also the entities related through this Entity1 are returned with GetRelatedData() called on it.</remarks>
		/// <returns>List with related entities</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add((IEntityCollection2)(this.CrewCourseCertificates));
			toReturn.Add((IEntityCollection2)(this.CrewTrainingNeeds));
			return toReturn;
		}

		/// <summary>Serializes the related collections of this entity together with the base data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only non-empty collections are serialized, and none at all for an entity marked
				// for deletion. The deserialization constructor then reads null, and the navigator
				// properties recreate an empty collection on first access.
				info.AddValue("_crewCourseCertificates", ((_crewCourseCertificates!=null) && (_crewCourseCertificates.Count>0) && !this.MarkedForDeletion) ? _crewCourseCertificates : null);
				info.AddValue("_crewTrainingNeeds", ((_crewTrainingNeeds!=null) && (_crewTrainingNeeds.Count>0) && !this.MarkedForDeletion) ? _crewTrainingNeeds : null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary> Gets all relations of this entity, referencing the fields of this entity. (hence all 1:1 and m:1 relations supported by this entity)</summary>
		/// <returns>A list with all the relations the fields of this entity have.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewCourseRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the relationpredicatebucket for the 1:n relation with CrewCourseCertificate</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCourseCertificates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the related rows by this entity's current CouId. On a new entity with no key
			// assigned yet, the compare value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCourseCertificateFields.CouId, null, ComparisonOperator.Equal, this.CouId));
			return bucket;
		}
		
		/// <summary>Retrieves the relationpredicatebucket for the 1:n relation with CrewTrainingNeed</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingNeeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingNeedFields.CouId, null, ComparisonOperator.Equal, this.CouId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewCourseEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base and sub classes, for prefetch path fetching).</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class collections are queued first and this class's two follow in a fixed
			// order. GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue
			// must use the same order, or the casts on dequeue fail or the collections end up
			// swapped.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewCourseCertificates);
			collectionsQueue.Enqueue(_crewTrainingNeeds);
		}

		/// <summary>Gets the member entity collections from the queue (base and sub classes, for prefetch path fetching).</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueued them:
			// certificates first, then training needs.
			_crewCourseCertificates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCourseCertificateEntity>) collectionsQueue.Dequeue();
			_crewTrainingNeeds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Returns a value indicating whether there are any populated member collections in this instance</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			// A collection counts as populated once it has been created, even when it is empty.
			toReturn |= (_crewCourseCertificates != null);
			toReturn |= (_crewTrainingNeeds != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the entity collections for the collections in the queue (base and sub classes, for prefetch path fetching). If a collection isn't available in the queue, a new instance is created.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read per collection, in the same order as the other queue methods. A
			// false flag enqueues null, leaving that navigator to be created lazily later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCourseCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCourseCertificateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory))) : null);
		}

		/// <summary> Gets a data object with all related data</summary>
		/// <remarks>E.g. if this entity has a 1:1 relation with EntityX, and this entity was fetched using a prefetch path with EntityX in it, this property returns that instance of EntityX in the Value part of the KeyValue pair.<br/>
		/// Also the entities related through this Entity1 are returned with GetRelatedDataWithCustomProperties() called on it.</remarks>
		/// <returns>
		/// Dictionary with per string (key is fieldname on which the related entity was responding) the related entity as an IEntity2 implementation, or one or more
		/// IEntityCollection2 implementations.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewCourseCertificates", _crewCourseCertificates);
			toReturn.Add("CrewTrainingNeeds", _crewTrainingNeeds);
			return toReturn;
		}



		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding support</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets its own empty dictionary. Sharing one instance would let a custom
			// property added to one field show up on all of them.
			Dictionary<string, string> fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdnId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouDefaultDeliveryMode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouDuration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouTeachingHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CouUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewCourseEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied fields object is used as is, and fresh fields are created only when it is
			// null. The key-taking constructors set CouId after this runs, so the key lands on the
			// created fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewCourseRelations Relations { get { return new CrewCourseRelations(); }	}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath for the navigator property CrewCourseCertificates</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCourseCertificates { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCourseCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCourseCertificateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCourseCertificates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseCertificateEntity, 0, null, null, null, null, "CrewCourseCertificates", RelationType.OneToMany); } }
		
		/// <summary>Returns a prefetch path element which can be used by a IPrefetchPath for the navigator property CrewTrainingNeeds</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingNeeds { get { return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingNeeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, 0, null, null, null, null, "CrewTrainingNeeds", RelationType.OneToMany); } }

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary should not be modified.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The CdnId property of the Entity CrewCourse</summary>
		public virtual System.String CdnId
		{
			// Passing true to GetValue returns a default value when the field is null, while the
			// Nullable-typed properties pass false and can return null.
			get { return (System.String)GetValue((int)CrewCourseFieldIndex.CdnId, true); }
			set	{ SetValue((int)CrewCourseFieldIndex.CdnId, value); }
		}

		/// <summary>The CouCancelled property of the Entity CrewCourse</summary>
		public virtual System.Boolean CouCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewCourseFieldIndex.CouCancelled, true); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouCancelled, value); }
		}

		/// <summary>The CouCreatedBy property of the Entity CrewCourse</summary>
		public virtual System.String CouCreatedBy
		{
			get { return (System.String)GetValue((int)CrewCourseFieldIndex.CouCreatedBy, true); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouCreatedBy, value); }
		}

		/// <summary>The CouCreatedOn property of the Entity CrewCourse</summary>
		public virtual Nullable<System.DateTime> CouCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewCourseFieldIndex.CouCreatedOn, false); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouCreatedOn, value); }
		}

		/// <summary>The CouDefaultDeliveryMode property of the Entity CrewCourse</summary>
		public virtual Nullable<System.Int32> CouDefaultDeliveryMode
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewCourseFieldIndex.CouDefaultDeliveryMode, false); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouDefaultDeliveryMode, value); }
		}

		/// <summary>The CouDesc property of the Entity CrewCourse</summary>
		public virtual System.String CouDesc
		{
			get { return (System.String)GetValue((int)CrewCourseFieldIndex.CouDesc, true); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouDesc, value); }
		}

		/// <summary>The CouDuration property of the Entity CrewCourse</summary>
		public virtual Nullable<System.Decimal> CouDuration
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CrewCourseFieldIndex.CouDuration, false); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouDuration, value); }
		}

		/// <summary>The CouId property of the Entity CrewCourse</summary>
		public virtual System.String CouId
		{
			get { return (System.String)GetValue((int)CrewCourseFieldIndex.CouId, true); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouId, value); }
		}

		/// <summary>The CouRemarks property of the Entity CrewCourse</summary>
		public virtual System.String CouRemarks
		{
			get { return (System.String)GetValue((int)CrewCourseFieldIndex.CouRemarks, true); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouRemarks, value); }
		}

		/// <summary>The CouTeachingHours property of the Entity CrewCourse</summary>
		public virtual Nullable<System.Int32> CouTeachingHours
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewCourseFieldIndex.CouTeachingHours, false); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouTeachingHours, value); }
		}

		/// <summary>The CouUpdatedBy property of the Entity CrewCourse</summary>
		public virtual System.String CouUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewCourseFieldIndex.CouUpdatedBy, true); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouUpdatedBy, value); }
		}

		/// <summary>The CouUpdatedOn property of the Entity CrewCourse</summary>
		public virtual Nullable<System.DateTime> CouUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewCourseFieldIndex.CouUpdatedOn, false); }
			set	{ SetValue((int)CrewCourseFieldIndex.CouUpdatedOn, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewCourse</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewCourseFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewCourseFieldIndex.Rowguid, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the 1:n relation CrewCourseCertificate. <br/><br/>Synchronized (1:n)</summary>
		[TypeContainedAttribute(typeof(CrewCourseCertificateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCourseCertificateEntity> CrewCourseCertificates
		{
			// Creates the collection on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections report true.
			get { return GetOrCreateEntityCollection<CrewCourseCertificateEntity, CrewCourseCertificateEntityFactory>("CrewCourse", true, false, ref _crewCourseCertificates); }
		}
		/// <summary>Represents the navigator which is mapped onto the 1:n relation CrewTrainingNeed. <br/><br/>Synchronized (1:n)</summary>
		[TypeContainedAttribute(typeof(CrewTrainingNeedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity> CrewTrainingNeeds
		{
			get { return GetOrCreateEntityCollection<CrewTrainingNeedEntity, CrewTrainingNeedEntityFactory>("CrewCourse", true, false, ref _crewTrainingNeeds); }
		}


		/// <summary>Gets the inheritance hierarchy type of this hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Gets a value indicating whether this entity instance is actually a subtype of another entity in a type hierarchy. For inheritance hierarchies, this is always false for this entity, as it is the root entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }


		/// <summary>Returns the value of the EntityType property. The value of this property is undefined for entities that are not related through inheritance.</summary>
		/// <returns>Value of the entity type enum.</returns>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseEntity; } }






		/// <summary>Called at the end of the constructor, base class version does nothing</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary> Indicates if entity is valid or not</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Indicates if entity is valid or not</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// ValidationChanged fires only when the value actually flips, so repeated
				// validations with the same outcome raise no event.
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

		/// <summary> Validate the entity and fire events accordingly</summary>
		public bool ValidateThis()
		{
			// Each rule returns an error message, or null or empty when the field is fine. Passing
			// rules do not clear an error recorded earlier for their field.
			foreach (var item in _validationRules)
			{
				var message = item.Value();
				if (!string.IsNullOrEmpty(message))
				{
					SetEntityFieldError(item.Key, message, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity comes from every field error present, not only those added by this run. An
			// error set earlier, for example through SetRelatedEntityFieldError, keeps the entity
			// invalid even when all rules pass.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Resolves the user service through the global ServiceLocator, so a locator must be
		/// configured before any save that does not bypass auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// Auto population of audit fields
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is filled, here the Cou-prefixed audit columns. Created
			// fields are set only while the entity is new, and updated fields are set on every
			// save.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// A null UserId leaves the existing value untouched rather than clearing it.
					// GetCurrentUser is called again for the assignment, so the service should
					// return the same user on both calls.
					if (fieldName.EndsWith("CreatedBy")) { if (userService.GetCurrentUser().UserId != null) { Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId; } }
					// DateTime.Now stores local server time, not UTC.
					if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy")) { if (userService.GetCurrentUser().UserId != null) { Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId; } }
				if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = DateTime.Now;
			}

		}
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Occurs before the entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing to true keeps whatever audit values the caller has set.
			// Otherwise they are overwritten on every save.
			if (!ByPassAutoAuditing) SetAuditFields();
			// Validation runs after the audit fields are filled, so rules that look at CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be saved. Any recorded
			// field error aborts the save with an ORMEntityValidationException that lists each
			// error on its own line.
			if (!ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				// The message lists every error held in DataErrorInfoErrorsPerField, including
				// errors set earlier through SetRelatedEntityFieldError, not only those raised by
				// the validation rules just run.
				if (DataErrorInfoErrorsPerField != null) { foreach (var error in DataErrorInfoErrorsPerField) { sb.Append(Environment.NewLine); sb.Append(error.Value); } }
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			// Key generation runs only after validation passes and only for a new entity with a
			// single string primary key whose value is still null. A composite key, a non-string
			// key, or a caller-supplied value is left as it is, and the generator is asked only
			// when its IsEvraToStandardIdentifier check accepts this entity.
			if (IsNew && PrimaryKeyFields.Count == 1)
			{
				if (PrimaryKeyFields[0].DataType == typeof(string))
				{ // Attempting auto population only for string primary keys...
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						if (generator.IsEvraToStandardIdentifier(this))
						{
							var pk = generator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pk;
						}
					}
				}
			}
		}
		/// <summary>
		/// Records an error reported from related-entity checks and raises PropertyChanged so bound
		/// UI refreshes. The error stays in place until cleared and causes the next ValidateThis to
		/// fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names of navigator properties on entities, for use in code, e.g. to construct prefetch paths and sorting statements</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewCourseCertificates</summary>
			public static readonly string CrewCourseCertificates = "CrewCourseCertificates";
			/// <summary>Member name CrewTrainingNeeds</summary>
			public static readonly string CrewTrainingNeeds = "CrewTrainingNeeds";
		}
	}
}
