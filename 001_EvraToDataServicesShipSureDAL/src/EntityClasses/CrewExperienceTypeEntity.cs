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
	/// <summary>Entity class which represents the entity 'CrewExperienceType'.<br/><br/></summary>
	[Serializable]
	public partial class CrewExperienceTypeEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity> _crewProcessedExperiences;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity> _crewRequiredCombinedExperiences;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors, Destructors and Statics
		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static CrewExperienceTypeEntity()
		{
			// The static constructor runs once per AppDomain, before any instance exists, so the
			// property tables are filled before the static accessors can be read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules are keyed by field name, and each key is also used to report the error against
		/// that field.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the <see cref="CrewExperienceTypeEntity"/> class.</summary>
		public CrewExperienceTypeEntity():base("CrewExperienceTypeEntity")
		{
			// Every constructor goes through InitClassEmpty, so the fields, the validator and the
			// injected members are set up the same way.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewExperienceTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object. The new entity will be associated with these fields object.</param>
		public CrewExperienceTypeEntity(IEntityFields2 fields):base("CrewExperienceTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewExperienceTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewExperienceTypeEntity</param>
		public CrewExperienceTypeEntity(IValidator validator):base("CrewExperienceTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewExperienceTypeEntity"/> class.</summary>
		/// <param name="cxtId">PK value for CrewExperienceType which data should be fetched into this CrewExperienceType object</param>
		public CrewExperienceTypeEntity(System.String cxtId):base("CrewExperienceTypeEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because the fields object must exist before a
			// value can be stored in it.
			this.CxtId = cxtId;
		}
		/// <summary>Initializes a new instance of the <see cref="CrewExperienceTypeEntity"/> class.</summary>
		/// <param name="cxtId">PK value for CrewExperienceType which data should be fetched into this CrewExperienceType object</param>
		/// <param name="validator">The custom validator object for this CrewExperienceTypeEntity</param>
		public CrewExperienceTypeEntity(System.String cxtId, IValidator validator):base("CrewExperienceTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.CxtId = cxtId;
		}

		/// <summary> Protected constructor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected CrewExperienceTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related collections are not read from the stream. That
			// branch must mirror GetObjectData, because a name written there but not read here, or
			// the reverse, breaks round-tripping.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewProcessedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity>)info.GetValue("_crewProcessedExperiences", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity>));
				_crewRequiredCombinedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>)info.GetValue("_crewRequiredCombinedExperiences", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>));

				// Fix-up must come after both collections are restored, so the related entities
				// can be wired back to this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}			
		}


		#endregion

		#region Private Methods
		/// <summary>
		/// Method which is called from the constructor. Call it to initialize class members. The resolving is done through
		/// a dependency injection IoC container.
		/// </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The tables are shared by every instance of
			// this type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CxtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewExperienceTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; otherwise a new empty set is created for a new
			// entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Members are injected after Fields and Validator are assigned, so injected code can
			// use both.
			InitClassMembers();
			OnInitialized();
		}
		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				// Prefetch logic passes the property name. A name that does not match goes to the
				// partial hook, so another related property must be handled either here or in
				// OnSetRelatedEntityProperty.
				case "CrewProcessedExperiences":
					// The cast throws if the entity passed in is of another type than the named
					// collection holds.
					this.CrewProcessedExperiences.Add((CrewProcessedExperienceEntity)entity);
					break;
				case "CrewRequiredCombinedExperiences":
					this.CrewRequiredCombinedExperiences.Add((CrewRequiredCombinedExperienceEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular field. Used by the entity fetcher which fetches related entities. Don't use directly.</summary>
		/// <param name="fieldName">Name of the field of which to collect the relations for.</param>
		/// <returns>Collection of relations which this entity has for the field passed in.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>
		/// Each call builds a new collection, so callers may modify the result freely.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewProcessedExperiences":
					// These names must match the property names used in SetRelatedEntityProperty,
					// SetRelatedEntity, UnsetRelatedEntity and MemberNames. An unknown name yields
					// an empty collection rather than an error.
					relations.Add(CrewExperienceTypeEntity.Relations.CrewProcessedExperienceEntityUsingCxtId);
					break;
				case "CrewRequiredCombinedExperiences":
					relations.Add(CrewExperienceTypeEntity.Relations.CrewRequiredCombinedExperienceEntityUsingCxtId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Determines whether the involved relation is a one-way relation. </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <returns>True if the relation is one way, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No relation of this entity is one-way, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the collections which are related to the currently specified relatedEntity to this entity. </summary>
		/// <param name="relatedEntity">Related entity to create parallel relations for</param>
		/// <param name="fieldName">Name of the field to set it on. If unknown, pass String.Empty</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// An unknown field name, including String.Empty, is ignored without error.
				case "CrewProcessedExperiences":
					this.CrewProcessedExperiences.Add((CrewProcessedExperienceEntity)relatedEntity);
					break;
				case "CrewRequiredCombinedExperiences":
					this.CrewRequiredCombinedExperiences.Add((CrewRequiredCombinedExperienceEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the collections which are related to the currently specified relatedEntity to this entity. </summary>
		/// <param name="relatedEntity">Related entity to remove the parallel relations for</param>
		/// <param name="fieldName">Name of the field to unset it on. If unknown, pass String.Empty</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewProcessedExperiences":
					// The base removal decides from the flag whether to notify the many-to-one
					// side on the related entity.
					base.PerformRelatedEntityRemoval(this.CrewProcessedExperiences, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequiredCombinedExperiences":
					base.PerformRelatedEntityRemoval(this.CrewRequiredCombinedExperiences, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Collects all related entities of this entity and returns them as a list. </summary>
		/// <returns>List with all the related entities for this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// An empty list means no related entity has to be saved before this one.
			List<IEntity2> result = new List<IEntity2>();
			return result;
		}
		/// <summary>Collects all related entities of this entity related with a cascading relation and returns them as a list. </summary>
		/// <returns>List with all the related entities for this entity to make a cascading operation for</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// An empty list means no related entity takes part in a cascading operation with this
			// one.
			List<IEntity2> result = new List<IEntity2>();
			return result;
		}
		/// <summary>Gets a list with all entity collections which are a member of this entity. </summary>
		/// <returns>List with IEntityCollection2 references</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> result = new List<IEntityCollection2>();
			// Both collections are returned, and the getters create any that do not exist yet.
			result.Add(CrewProcessedExperiences);
			result.Add(CrewRequiredCombinedExperiences);
			return result;
		}


		#region Custom Serialization Logic
		/// <summary>Adds custom properties to the info object for serialization.</summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written as null when it is empty or when this entity is marked
				// for deletion. After deserialization the field is then null and is recreated
				// lazily by the property getter.
				info.AddValue("_crewProcessedExperiences", ((_crewProcessedExperiences!=null) && (_crewProcessedExperiences.Count>0) && !this.MarkedForDeletion)?_crewProcessedExperiences:null);
				info.AddValue("_crewRequiredCombinedExperiences", ((_crewRequiredCombinedExperiences!=null) && (_crewRequiredCombinedExperiences.Count>0) && !this.MarkedForDeletion)?_crewRequiredCombinedExperiences:null);
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations this entity has with other entities. Used by the Dataaccess logic.</summary>
		/// <returns>List with IEntityRelation objects which contain the relations this entity has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewExperienceTypeRelations().GetAllRelations();
		}
		#endregion

		/// <summary> Gets the relation object which represents the relation to the related entity CrewProcessedExperienceEntity</summary>
		/// <returns>Relation object accompanying the standard relation to the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewProcessedExperiences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the related CxtId with this entity's current CxtId. On a new
			// entity whose key has not been generated, that value is null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewProcessedExperienceFields.CxtId, null, ComparisonOperator.Equal, this.CxtId));
			return bucket;
		}

		/// <summary> Gets the relation object which represents the relation to the related entity CrewRequiredCombinedExperienceEntity</summary>
		/// <returns>Relation object accompanying the standard relation to the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRequiredCombinedExperiences()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRequiredCombinedExperienceFields.CxtId, null, ComparisonOperator.Equal, this.CxtId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects, related to this entity using lww.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewExperienceTypeEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The processed collection is enqueued before the combined one, and
			// GetFromMemberEntityCollectionsQueue dequeues them in that order. Swapping either
			// side assigns each collection to the wrong field.
			collectionsQueue.Enqueue(_crewProcessedExperiences);
			collectionsQueue.Enqueue(_crewRequiredCombinedExperiences);
		}
		/// <summary>Gets the member colletions from the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the queue holds exactly what AddToMemberEntityCollectionsQueue put
			// in, after the base class has taken its own entries.
			_crewProcessedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity>) collectionsQueue.Dequeue();
			_crewRequiredCombinedExperiences = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether this entity has parent eventually fetched entities, meaning any member entity collection is populated </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulated = false;
			// A collection counts as populated once it has been created, even if it is empty.
			hasPopulated |= (_crewProcessedExperiences != null);
			hasPopulated |= (_crewRequiredCombinedExperiences != null);
			return hasPopulated || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collection queue needed for a prefetch path, in hierarchical order. </summary>
		/// <param name="collectionsQueue">The entity collections queue to add the path to</param>
		/// <param name="requiredQueue">The boolean (required) flags list to edit.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// The required flags are dequeued in the same order the collections are enqueued here.
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue rely on
			// that same order, so all three must be changed together.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewProcessedExperienceEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequiredCombinedExperienceEntityFactory))) : null);
		}

		/// <summary>Gets the related data to the entity by its name.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewProcessedExperiences", _crewProcessedExperiences);
			toReturn.Add("CrewRequiredCombinedExperiences", _crewRequiredCombinedExperiences);
			return toReturn;
		}

		/// <summary>Gets a prefetch path element which contains the preferences made by the user for path/collections eager loading.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewProcessedExperiences
		{
			// Index 0 is safe because GetRelationsForField adds exactly one relation for this
			// name. The relation is one-to-many from the type to its processed experiences, joined
			// on CxtId.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewProcessedExperienceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewProcessedExperiences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewProcessedExperienceEntity, 0, null, null, null, null, "CrewProcessedExperiences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a prefetch path element which contains the preferences made by the user for path/collections eager loading.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRequiredCombinedExperiences
		{
			// As with the processed path, this relies on GetRelationsForField returning exactly
			// one relation for "CrewRequiredCombinedExperiences".
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewRequiredCombinedExperienceEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRequiredCombinedExperiences")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRequiredCombinedExperienceEntity, 0, null, null, null, null, "CrewRequiredCombinedExperiences", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Only in use in using the designer.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewExperienceTypeEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>Only in use in using the designer.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewExperienceTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Gets the relations of the CrewExperienceTypeEntity as a LLBLGen Pro RelationCollection instance.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewExperienceTypeRelations Relations
		{
			// Each access returns a new relations object, so results should not be compared by
			// reference.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CrewExperienceTypeRelations(); }
		}

		/// <summary>Gets the value of the CxtActive property of this entity. </summary>
		/// <remarks>This property uses the corresponding FieldInfo object instance. That FieldInfo object stored statically on this entity type holds meta-data for the fields of this entity type. The FieldInfo object is not linked to a specific entity instance. When multiple threads are used, this property could have been switched to another value by another thread in the mean time, so there is no guarantee the value will continue to be the one that is set by the last call to SetValue on this property./// <br/><br/>The Entity Field property of the CrewExperienceTypeEntity.CxtActive property.<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.Boolean CxtActive
		{
			get { return (System.Boolean)GetValue((int)CrewExperienceTypeFieldIndex.CxtActive, true); }
			set	{ SetValue((int)CrewExperienceTypeFieldIndex.CxtActive, value); }
		}

		/// <summary>Gets the value of the CxtCreatedBy property of this entity. </summary>
		/// <remarks>This property uses the corresponding FieldInfo object instance. That FieldInfo object stored statically on this entity type holds meta-data for the fields of this entity type. The FieldInfo object is not linked to a specific entity instance. When multiple threads are used, this property could have been switched to another value by another thread in the mean time, so there is no guarantee the value will continue to be the one that is set by the last call to SetValue on this property./// <br/><br/>The Entity Field property of the CrewExperienceTypeEntity.CxtCreatedBy property.<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String CxtCreatedBy
		{
			get { return (System.String)GetValue((int)CrewExperienceTypeFieldIndex.CxtCreatedBy, true); }
			set	{ SetValue((int)CrewExperienceTypeFieldIndex.CxtCreatedBy, value); }
		}

		/// <summary>Gets the value of the CxtCreatedOn property of this entity. </summary>
		/// <remarks>This property uses the corresponding FieldInfo object instance. That FieldInfo object stored statically on this entity type holds meta-data for the fields of this entity type. The FieldInfo object is not linked to a specific entity instance. When multiple threads are used, this property could have been switched to another value by another thread in the mean time, so there is no guarantee the value will continue to be the one that is set by the last call to SetValue on this property./// <br/><br/>The Entity Field property of the CrewExperienceTypeEntity.CxtCreatedOn property.<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.DateTime CxtCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewExperienceTypeFieldIndex.CxtCreatedOn, true); }
			set	{ SetValue((int)CrewExperienceTypeFieldIndex.CxtCreatedOn, value); }
		}

		/// <summary>Gets the value of the CxtDescription property of this entity. </summary>
		/// <remarks>This property uses the corresponding FieldInfo object instance. That FieldInfo object stored statically on this entity type holds meta-data for the fields of this entity type. The FieldInfo object is not linked to a specific entity instance. When multiple threads are used, this property could have been switched to another value by another thread in the mean time, so there is no guarantee the value will continue to be the one that is set by the last call to SetValue on this property./// <br/><br/>The Entity Field property of the CrewExperienceTypeEntity.CxtDescription property.<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String CxtDescription
		{
			get { return (System.String)GetValue((int)CrewExperienceTypeFieldIndex.CxtDescription, true); }
			set	{ SetValue((int)CrewExperienceTypeFieldIndex.CxtDescription, value); }
		}

		/// <summary>Gets the value of the CxtId property of this entity. This property is the primary key of this entity. </summary>
		/// <remarks>This property uses the corresponding FieldInfo object instance. That FieldInfo object stored statically on this entity type holds meta-data for the fields of this entity type. The FieldInfo object is not linked to a specific entity instance. When multiple threads are used, this property could have been switched to another value by another thread in the mean time, so there is no guarantee the value will continue to be the one that is set by the last call to SetValue on this property./// <br/><br/>The Entity Field property of the CrewExperienceTypeEntity.CxtId property.<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		/// <remarks>This field is the Primary Key of this entity class.</remarks>
		public virtual System.String CxtId
		{
			get { return (System.String)GetValue((int)CrewExperienceTypeFieldIndex.CxtId, true); }
			set	{ SetValue((int)CrewExperienceTypeFieldIndex.CxtId, value); }
		}

		/// <summary>Gets the value of the CxtUpdatedBy property of this entity. </summary>
		/// <remarks>This property uses the corresponding FieldInfo object instance. That FieldInfo object stored statically on this entity type holds meta-data for the fields of this entity type. The FieldInfo object is not linked to a specific entity instance. When multiple threads are used, this property could have been switched to another value by another thread in the mean time, so there is no guarantee the value will continue to be the one that is set by the last call to SetValue on this property./// <br/><br/>The Entity Field property of the CrewExperienceTypeEntity.CxtUpdatedBy property.<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.String CxtUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewExperienceTypeFieldIndex.CxtUpdatedBy, true); }
			set	{ SetValue((int)CrewExperienceTypeFieldIndex.CxtUpdatedBy, value); }
		}

		/// <summary>Gets the value of the CxtUpdatedOn property of this entity. </summary>
		/// <remarks>This property uses the corresponding FieldInfo object instance. That FieldInfo object stored statically on this entity type holds meta-data for the fields of this entity type. The FieldInfo object is not linked to a specific entity instance. When multiple threads are used, this property could have been switched to another value by another thread in the mean time, so there is no guarantee the value will continue to be the one that is set by the last call to SetValue on this property./// <br/><br/>The Entity Field property of the CrewExperienceTypeEntity.CxtUpdatedOn property.<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.DateTime CxtUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewExperienceTypeFieldIndex.CxtUpdatedOn, true); }
			set	{ SetValue((int)CrewExperienceTypeFieldIndex.CxtUpdatedOn, value); }
		}

		/// <summary>Gets the value of the Rowguid property of this entity. </summary>
		/// <remarks>This property uses the corresponding FieldInfo object instance. That FieldInfo object stored statically on this entity type holds meta-data for the fields of this entity type. The FieldInfo object is not linked to a specific entity instance. When multiple threads are used, this property could have been switched to another value by another thread in the mean time, so there is no guarantee the value will continue to be the one that is set by the last call to SetValue on this property./// <br/><br/>The Entity Field property of the CrewExperienceTypeEntity.Rowguid property.<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewExperienceTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewExperienceTypeFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the entity collection with the related entities of type 'CrewProcessedExperienceEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewProcessedExperienceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity> CrewProcessedExperiences
		{
			get	
			{ 
				// The collection is created on first access, so this getter never returns null.
				// The name passed in is the matching navigation property on the related entity.
				return GetOrCreateEntityCollection<CrewProcessedExperienceEntity, CrewProcessedExperienceEntityFactory>("CrewExperienceType", true, false, ref _crewProcessedExperiences);
			}
		}
		/// <summary>Gets or sets the entity collection with the related entities of type 'CrewRequiredCombinedExperienceEntity' which are related to this entity via a relation of type '1:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewRequiredCombinedExperienceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRequiredCombinedExperienceEntity> CrewRequiredCombinedExperiences
		{
			get	
			{ 
				return GetOrCreateEntityCollection<CrewRequiredCombinedExperienceEntity, CrewRequiredCombinedExperienceEntityFactory>("CrewExperienceType", true, false, ref _crewRequiredCombinedExperiences);
			}
		}

		/// <summary>Returns true if this entity object is part of an inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity object is a sub-type of an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the value of the LLBLGen Pro entity type. </summary>
		[XmlIgnore, Browsable(false)]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewExperienceTypeEntity; }
		}
		
		/// <summary>
		/// Method which is called from the constructor. Call it to do special initialization in your entity. It's empty by default and can be used by inheritors for hookup methods.
		/// </summary>
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.OnInitialized();
		}
		/// <summary>
		/// Occurs when an Entity Class Level validation has occured. The internal IsValidEntity could be set by the validator.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Gets or sets a value indicating whether the current instance is valid based on its validation rule set.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change, so repeated validations with the same
				// outcome do not raise it again.
				if (_isValid != value)
				{
					_isValid = value;
					ValidationChanged?.Invoke(this, EventArgs.Empty);
				}
			}
		}
		public bool ValidateThis()
		{
			foreach (var kvp in _validationRules)
			{
				// A rule returns null or an empty string to pass. Any other text becomes the error
				// message recorded under that rule's key, which is treated as a field name.
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(kvp.Key, result, false);
					// Raising PropertyChanged for the field lets bound controls re-query the error
					// info and show the new message.
					OnPropertyChanged(kvp.Key); // Ensure UI update
				}
			}

			// Validity is judged from every error currently recorded on the entity, not just from
			// the rules run in this pass. An error set earlier through SetRelatedEntityFieldError
			// therefore also makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save. A locator with
			// no registration for IContextUserService makes the save fail here, before validation
			// runs.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so every field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field so its name no longer
			// ends in one of these suffixes stops it being stamped automatically.
			foreach (string fieldName in ((IEntityFieldsCore)Fields).GetFieldNames())
			{
				// Check if the field is a CreatedBy or UpdatedBy field
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// kept rather than cleared.
						if (userService.GetCurrentUser().UserId != null)
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local server time is used, not UTC, so CreatedOn and UpdatedOn follow
						// the clock and time zone of the machine doing the save.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Updated fields are stamped on every save, including the first, so a new row gets
				// matching Created and Updated values.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}
		/// <summary>
		/// This property by default is false - meaning that auditing can be automatically be added by default.
		/// However if in the event that you do not want to apply auto auditing when persisting entity data to database .
		/// Then in the constructor of you entity you can set this flag to true. 
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the entity is about to be saved. It generates a primary key if the framework is set to generate
		/// a primary key on save for the entity.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is already in place when the audit
			// fields are stamped and validation runs.
			base.OnBeforeEntitySave();
			
			// Setting ByPassAutoAuditing leaves the audit fields exactly as the caller set them.
			// Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so rules that inspect CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn see the values about to be written. It also runs
			// before key generation, so rules see a null CxtId on a new entity whose key has not
			// been supplied.
			if (!ValidateThis())
			{
				var allErrors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fieldError in DataErrorInfoErrorsPerField)
					{
						allErrors.Append(Environment.NewLine);
						allErrors.Append(fieldError.Value);
					}
				}
				// Throwing here aborts the save before anything reaches the database. The message
				// joins every field error on its own line, for example "...errors - \n\nName
				// required\nCode too long" for two errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + allErrors.ToString(), this);
			}

			// Check if the new entity has a primary key that needs to be generate on save
			if (IsNew)
			{
				// Check that the primary key is exists only a single column
				if (PrimaryKeyFields.Count == 1)
				{
					// A key is generated only for a new entity whose single primary key column is
					// a string and still null. An empty string is not null, so a caller that sets
					// CxtId to "" keeps that value, and a caller-supplied key is never
					// overwritten.
					if (PrimaryKeyFields[0].DataType == typeof(System.String) &&
						PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						// The generator decides per entity whether this type follows its standard
						// identifier scheme. If it declines, the key stays null and the save goes
						// ahead with whatever the database does with a null key.
						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string genPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = genPrimaryKey;
						}
					}
				}
			}
		}
		/// <summary>
		/// Helper function to set the error flag on a related entity field
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records the error without validating the entity. It makes IsValidEntity false
			// only at the next ValidateThis.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// MemberNames class containing constant strings for the names of all navigation properties and fields of this entity
		///  - to be used where entitity names are required
		/// </summary>
		public static class MemberNames {
			/// <summary>
			/// These names must match the switch labels in the relation methods.
			/// </summary>
			public static readonly string CrewProcessedExperiences = "CrewProcessedExperiences";
			public static readonly string CrewRequiredCombinedExperiences = "CrewRequiredCombinedExperiences";
		}
	}
}
