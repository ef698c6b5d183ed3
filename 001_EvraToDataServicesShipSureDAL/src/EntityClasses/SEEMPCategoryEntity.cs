using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq.Expressions;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'SEEMPCategory'.<br/><br/></summary>
	[Serializable]
	public class SEEMPCategoryEntity : CommonEntityBase
	{
		private EntityCollection<SEEMPCategoryEntity>			_sEEMPCategories;
		private EntityCollection<SEEMPCommentEntity>			_sEEMPComments;
		private EntityCollection<SEEMPTargetEntity>			_sEEMPTargets;
		private EntityCollection<SEEMPVesselCategoryEntity>			_sEEMPVesselCategories;
		private SEEMPCategoryEntity _sEEMPCategory;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static SEEMPCategoryEntity()
		{
			// Custom property tables are built once per type and shared by all instances; they are
			// meant to be read-only after this.
			SetupCustomPropertyHashtables();
		}

		// To hold validation rules
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> CTor</summary>
		public SEEMPCategoryEntity():base("SEEMPCategoryEntity")
		{
			// The validator and fields are left null here, so defaults are created.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
		public SEEMPCategoryEntity(IEntityFields2 fields):base("SEEMPCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SEEMPCategoryEntity</param>
		public SEEMPCategoryEntity(IValidator validator):base("SEEMPCategoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="scaId">PK value for SEEMPCategory which data should be fetched into this SEEMPCategory object</param>
		public SEEMPCategoryEntity(System.String scaId):base("SEEMPCategoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization so it lands in the freshly created fields.
			this.ScaId = scaId;
		}

		/// <summary> CTor</summary>
		/// <param name="scaId">PK value for SEEMPCategory which data should be fetched into this SEEMPCategory object</param>
		/// <param name="validator">The custom validator object for this SEEMPCategoryEntity</param>
		public SEEMPCategoryEntity(System.String scaId, IValidator validator):base("SEEMPCategoryEntity")
		{
			InitClassEmpty(validator, null);
			this.ScaId = scaId;
		}



		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SEEMPCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run when the serialization constructor is used, so the
			// rules dictionary must be recreated here or ValidateThis would fail on a null
			// dictionary.
			_validationRules = new Dictionary<string, Func<string>>();	// To hold validation rules
			// In fast serialization mode the related collections and parent are restored by the
			// framework's queue methods instead, so nothing is read from info.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END			
			_sEEMPCategories = (EntityCollection<SEEMPCategoryEntity>)info.GetValue("_sEEMPCategories", typeof(EntityCollection<SEEMPCategoryEntity>));
			_sEEMPComments = (EntityCollection<SEEMPCommentEntity>)info.GetValue("_sEEMPComments", typeof(EntityCollection<SEEMPCommentEntity>));
			_sEEMPTargets = (EntityCollection<SEEMPTargetEntity>)info.GetValue("_sEEMPTargets", typeof(EntityCollection<SEEMPTargetEntity>));
			_sEEMPVesselCategories = (EntityCollection<SEEMPVesselCategoryEntity>)info.GetValue("_sEEMPVesselCategories", typeof(EntityCollection<SEEMPVesselCategoryEntity>));
			_sEEMPCategory = (SEEMPCategoryEntity)info.GetValue("_sEEMPCategory", typeof(SEEMPCategoryEntity));
			// The parent's AfterSave is rewired because event subscriptions are not carried
			// through serialization.
			if(_sEEMPCategory!=null)
			{
				_sEEMPCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			// Fixup must run after all members are restored so relation sync can be rebuilt
			// against them.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorEnd
            // __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been set/reset which results in an active relation to be desync'ed.</summary>
		/// <param name="fieldIndex">Fieldindex of the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SEEMPCategoryFieldIndex)fieldIndex)
			{
				// Changing ScaParentId breaks the link to the in-memory parent object so the
				// navigator does not contradict the new foreign key value.
				case SEEMPCategoryFieldIndex.ScaParentId:
					// The parent is signalled so it removes this entity from its SEEMPCategories,
					// but the foreign key is not reset because the caller has just set it.
					DesetupSyncSEEMPCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "SEEMPCategory":
					this.SEEMPCategory = (SEEMPCategoryEntity)entity;
					break;
				case "SEEMPCategories":
					this.SEEMPCategories.Add((SEEMPCategoryEntity)entity);
					break;
				case "SEEMPComments":
					this.SEEMPComments.Add((SEEMPCommentEntity)entity);
					break;
				case "SEEMPTargets":
					this.SEEMPTargets.Add((SEEMPTargetEntity)entity);
					break;
				case "SEEMPVesselCategories":
					this.SEEMPVesselCategories.Add((SEEMPVesselCategoryEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity with a field of Type 'entityFieldType'. </summary>
		/// <remarks>Used by FetchPathPrefetch logic.</remarks>
		/// <param name="fieldName">The fieldname.</param>
		/// <returns>Empty collection if not found, the relation collection with the relations of the field otherwise.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>Gets the relations of this entity with a field of Type 'entityFieldType'. </summary>
		/// <remarks>Used by FetchPathPrefetch logic.</remarks>
		/// <param name="fieldName">The fieldname.</param>
		/// <returns>Empty collection if not found, the relation collection with the relations of the field otherwise.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "SEEMPCategory":
					toReturn.Add(SEEMPCategoryEntity.Relations.SEEMPCategoryEntityUsingScaIdScaParentId);
					break;
				case "SEEMPCategories":
					toReturn.Add(SEEMPCategoryEntity.Relations.SEEMPCategoryEntityUsingScaParentId);
					break;
				case "SEEMPComments":
					toReturn.Add(SEEMPCategoryEntity.Relations.SEEMPCommentEntityUsingScaId);
					break;
				case "SEEMPTargets":
					toReturn.Add(SEEMPCategoryEntity.Relations.SEEMPTargetEntityUsingScaId);
					break;
				case "SEEMPVesselCategories":
					toReturn.Add(SEEMPCategoryEntity.Relations.SEEMPVesselCategoryEntityUsingScaId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the answer for null
					// comes from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which represents the entity to set as the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPCategory":
					SetupSyncSEEMPCategory(relatedEntity);
					break;
				case "SEEMPCategories":
					this.SEEMPCategories.Add((SEEMPCategoryEntity)relatedEntity);
					break;
				case "SEEMPComments":
					this.SEEMPComments.Add((SEEMPCommentEntity)relatedEntity);
					break;
				case "SEEMPTargets":
					this.SEEMPTargets.Add((SEEMPTargetEntity)relatedEntity);
					break;
				case "SEEMPVesselCategories":
					this.SEEMPVesselCategories.Add((SEEMPVesselCategoryEntity)relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the related entity property currently set to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is currently related and has to be unset.</param>
		/// <param name="fieldName">Name of the field which represents the entity to unset as the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPCategory":
					// When the parent is unset through the relation, the ScaParentId field is
					// reset as well.
					DesetupSyncSEEMPCategory(false, true);
					break;
				case "SEEMPCategories":
					this.PerformRelatedEntityRemoval(this.SEEMPCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPComments":
					this.PerformRelatedEntityRemoval(this.SEEMPComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPTargets":
					this.PerformRelatedEntityRemoval(this.SEEMPTargets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPVesselCategories":
					this.PerformRelatedEntityRemoval(this.SEEMPVesselCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}



		/// <summary>Gets a list of all entities this instance references through relations it owns, and which entities are currently stale. </summary>
		/// <returns>List of IEntity2 instances which are referenced by this instance</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this instance is referenced by through relations not owned by this entity. These entities will have to be checked for staleness and possible deletion.</summary>
		/// <returns>List of IEntity instances which reference this instance.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List < IEntity2 > toReturn = new List<IEntity2>();
			// The parent is the only entity this one depends on; a self-referencing hierarchy
			// saves the parent first.
			if(_sEEMPCategory!=null)
			{
				toReturn.Add(_sEEMPCategory);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member entitycollections this instance has, so InternallyDependsOnAtLeastOneOthersProperty methods can iterate through related entitycollections.</summary>
		/// <returns>List of all relateD EntityCollection objects.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List < IEntityCollection2 > toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SEEMPCategories);
			toReturn.Add(this.SEEMPComments);
			toReturn.Add(this.SEEMPTargets);
			toReturn.Add(this.SEEMPVesselCategories);
			return toReturn;
		}



		/// <summary>Adds the member data of this entity to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				base.GetObjectData(info, context);
				return;
			}

			// Empty collections, and all related data of an entity marked for deletion, are
			// written as null to keep the payload small and avoid resending graphs that will be
			// deleted; the deserialization constructor reads the same five names.
			info.AddValue("_sEEMPCategories", ((_sEEMPCategories!=null) && (_sEEMPCategories.Count>0) && !this.MarkedForDeletion)?_sEEMPCategories:null);
			info.AddValue("_sEEMPComments", ((_sEEMPComments!=null) && (_sEEMPComments.Count>0) && !this.MarkedForDeletion)?_sEEMPComments:null);
			info.AddValue("_sEEMPTargets", ((_sEEMPTargets!=null) && (_sEEMPTargets.Count>0) && !this.MarkedForDeletion)?_sEEMPTargets:null);
			info.AddValue("_sEEMPVesselCategories", ((_sEEMPVesselCategories!=null) && (_sEEMPVesselCategories.Count>0) && !this.MarkedForDeletion)?_sEEMPVesselCategories:null);
			// The parent reference follows the same rule: dropped when this entity is marked for
			// deletion.
			info.AddValue("_sEEMPCategory", (!this.MarkedForDeletion?_sEEMPCategory:null));
            base.GetObjectData(info, context);
        }

		/// <summary>Gets all relations of the SEEMPCategoryEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SEEMPCategoryRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information to re-retrieve this entity. It will contain a predicate to filter the entity based on the primary key
		/// field(s) in this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPCategories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Children are found by their ScaParentId equal to this ScaId; with a null ScaId the
			// predicate matches nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaParentId, null, ComparisonOperator.Equal, this.ScaId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains information to re-retrieve this entity. It will contain a predicate to filter the entity based on the primary key
		/// field(s) in this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPComments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCommentFields.ScaId, null, ComparisonOperator.Equal, this.ScaId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains information to re-retrieve this entity. It will contain a predicate to filter the entity based on the primary key
		/// field(s) in this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPTargets()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPTargetFields.ScaId, null, ComparisonOperator.Equal, this.ScaId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains information to re-retrieve this entity. It will contain a predicate to filter the entity based on the primary key
		/// field(s) in this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPVesselCategories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPVesselCategoryFields.ScaId, null, ComparisonOperator.Equal, this.ScaId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains information to re-retrieve this entity. It will contain a predicate to filter the entity based on the primary key
		/// field(s) in this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The parent is looked up by its ScaId equal to this entity's ScaParentId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPCategoryFields.ScaId, null, ComparisonOperator.Equal, this.ScaParentId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new fields objects for this entity</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCategoryEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue: SEEMPCategories, SEEMPComments, SEEMPTargets, SEEMPVesselCategories</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue, or collections are cast to the wrong type.
			collectionsQueue.Enqueue(_sEEMPCategories);
			collectionsQueue.Enqueue(_sEEMPComments);
			collectionsQueue.Enqueue(_sEEMPTargets);
			collectionsQueue.Enqueue(_sEEMPVesselCategories);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_sEEMPCategories = (EntityCollection<SEEMPCategoryEntity>)collectionsQueue.Dequeue();
			_sEEMPComments = (EntityCollection<SEEMPCommentEntity>)collectionsQueue.Dequeue();
			_sEEMPTargets = (EntityCollection<SEEMPTargetEntity>)collectionsQueue.Dequeue();
			_sEEMPVesselCategories = (EntityCollection<SEEMPVesselCategoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>true if it has any related entities, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if empty.
			toReturn |= (_sEEMPCategories != null);
			toReturn |= (_sEEMPComments != null);
			toReturn |= (_sEEMPTargets != null);
			toReturn |= (_sEEMPVesselCategories != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue is consumed in the same fixed order; a false flag yields
			// a null slot so positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCategoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPTargetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPTargetEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPVesselCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVesselCategoryEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in a Dictionary, with as key the related object's name and as value the related entity object</summary>
		/// <remarks>Used by DataBinding logic</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("SEEMPCategory", _sEEMPCategory);
			toReturn.Add("SEEMPCategories", _sEEMPCategories);
			toReturn.Add("SEEMPComments", _sEEMPComments);
			toReturn.Add("SEEMPTargets", _sEEMPTargets);
			toReturn.Add("SEEMPVesselCategories", _sEEMPVesselCategories);
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
				OnInitClassMembersComplete();
		}

        /// <summary>
        /// Initializes the hashtables for the entity type and entity field custom properties.
        /// </summary>
        private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaIsNumeric", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaSortIndex", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScaUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _sEEMPCategory</summary>
		private void DesetupSyncSEEMPCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _sEEMPCategory, new PropertyChangedEventHandler( OnSEEMPCategoryPropertyChanged ), "SEEMPCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPCategoryRelations.SEEMPCategoryEntityUsingScaIdScaParentIdStatic, true, signalRelatedEntity, "SEEMPCategories", resetFKFields, new int[] { (int)SEEMPCategoryFieldIndex.ScaParentId } );
			_sEEMPCategory = null;
		}
		
		/// <summary>setups the sync logic for member _sEEMPCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPCategory(IEntityCore relatedEntity)
		{
			// Re-assigning the current parent is a no-op, which avoids detaching and re-attaching
			// the same object.
			if(_sEEMPCategory==relatedEntity)
			{
				return;
			}
			// The old parent is detached first, with its foreign key reset, before the new one is
			// attached.
			DesetupSyncSEEMPCategory(true, true);
			_sEEMPCategory = (SEEMPCategoryEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _sEEMPCategory, new PropertyChangedEventHandler( OnSEEMPCategoryPropertyChanged ), "SEEMPCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticSEEMPCategoryRelations.SEEMPCategoryEntityUsingScaIdScaParentIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are necessary for the sync logic of member _sEEMPCategory</summary>
		private void OnSEEMPCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SEEMPCategoryEntity</param>
		/// <param name="expectedFields">Fields object to set as the Fields object. May be null</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 expectedFields)
		{
			this.OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty-Begin
            // __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = expectedFields ?? CreateFields();
			this.Validator = validator;
			this.InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty-End
            // __LLBLGENPRO_USER_CODE_REGION_END
			this.OnInitialized();
		}

		/// <summary>Gets the relations object which will contain the relation. Allows users to access the relation in this entity, also within a linq query. </summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.SEEMPCategoryRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.SEEMPCategoryRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Hashtable which stores per Field name (string) which the custom property hashtable for that field (Hashtable)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }



		/// <summary>Represents the navigator which is mapped onto the association 'SEEMPCategories' to get a collection of related entities of type 'SEEMPCategoryEntity'. <br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPCategories { get { return new PrefetchPathElement2(new EntityCollection<SEEMPCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPCategories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, 0, null, null, null, null, "SEEMPCategories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Represents the navigator which is mapped onto the association 'SEEMPComments' to get a collection of related entities of type 'SEEMPCommentEntity'. <br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPComments { get { return new PrefetchPathElement2(new EntityCollection<SEEMPCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCommentEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCommentEntity, 0, null, null, null, null, "SEEMPComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Represents the navigator which is mapped onto the association 'SEEMPTargets' to get a collection of related entities of type 'SEEMPTargetEntity'. <br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPTargets { get { return new PrefetchPathElement2(new EntityCollection<SEEMPTargetEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPTargetEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPTargets")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPTargetEntity, 0, null, null, null, null, "SEEMPTargets", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Represents the navigator which is mapped onto the association 'SEEMPVesselCategories' to get a collection of related entities of type 'SEEMPVesselCategoryEntity'. <br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPVesselCategories { get { return new PrefetchPathElement2(new EntityCollection<SEEMPVesselCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVesselCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPVesselCategories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVesselCategoryEntity, 0, null, null, null, null, "SEEMPVesselCategories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Represents the navigator which is mapped onto the association 'SEEMPCategory'. <br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPCategory { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity, 0, null, null, null, null, "SEEMPCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

	
		/// <summary>The Rowguid property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): , , </remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SEEMPCategoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.Rowguid, value); }
		}

		/// <summary>The ScaCreatedBy property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_created_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ScaCreatedBy
		{
			get { return (System.String)GetValue((int)SEEMPCategoryFieldIndex.ScaCreatedBy, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaCreatedBy, value); }
		}

		/// <summary>The ScaCreatedOn property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_created_on".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime ScaCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPCategoryFieldIndex.ScaCreatedOn, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaCreatedOn, value); }
		}

		/// <summary>The ScaDeleted property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ScaDeleted
		{
			get { return (System.Boolean)GetValue((int)SEEMPCategoryFieldIndex.ScaDeleted, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaDeleted, value); }
		}

		/// <summary>The ScaGroup property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_group".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ScaGroup
		{
			get { return (System.String)GetValue((int)SEEMPCategoryFieldIndex.ScaGroup, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaGroup, value); }
		}

		/// <summary>The ScaId property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String ScaId
		{
			get { return (System.String)GetValue((int)SEEMPCategoryFieldIndex.ScaId, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaId, value); }
		}

		/// <summary>The ScaIsNumeric property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_is_numeric".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ScaIsNumeric
		{
			get { return (Nullable<System.Int32>)GetValue((int)SEEMPCategoryFieldIndex.ScaIsNumeric, false); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaIsNumeric, value); }
		}

		/// <summary>The ScaName property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ScaName
		{
			get { return (System.String)GetValue((int)SEEMPCategoryFieldIndex.ScaName, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaName, value); }
		}

		/// <summary>The ScaParentId property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_parent_id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ScaParentId
		{
			get { return (System.String)GetValue((int)SEEMPCategoryFieldIndex.ScaParentId, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaParentId, value); }
		}

		/// <summary>The ScaSortIndex property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_sort_index".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 19, 4, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> ScaSortIndex
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPCategoryFieldIndex.ScaSortIndex, false); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaSortIndex, value); }
		}

		/// <summary>The ScaUnit property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_unit".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ScaUnit
		{
			get { return (System.String)GetValue((int)SEEMPCategoryFieldIndex.ScaUnit, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaUnit, value); }
		}

		/// <summary>The ScaUpdatedBy property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_updated_by".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String ScaUpdatedBy
		{
			get { return (System.String)GetValue((int)SEEMPCategoryFieldIndex.ScaUpdatedBy, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaUpdatedBy, value); }
		}

		/// <summary>The ScaUpdatedOn property of the Entity SEEMPCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SEEMPCategory"."sca_updated_on".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.DateTime ScaUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPCategoryFieldIndex.ScaUpdatedOn, true); }
			set	{ SetValue((int)SEEMPCategoryFieldIndex.ScaUpdatedOn, value); }
		}


		/// <summary>Gets / sets related entity of type 'SEEMPCategoryEntity' which has to be added to the internal collection 'SEEMPCategories'. Only use for serialization / deserialization framework interaction.</summary>
		[TypeContained(typeof(SEEMPCategoryEntity))]
		public virtual EntityCollection<SEEMPCategoryEntity> SEEMPCategories { get { return GetOrCreateEntityCollection<SEEMPCategoryEntity, SEEMPCategoryEntityFactory>("SEEMPCategory", true, false, ref _sEEMPCategories); } }

		/// <summary>Gets / sets related entity of type 'SEEMPCommentEntity' which has to be added to the internal collection 'SEEMPComments'. Only use for serialization / deserialization framework interaction.</summary>
		[TypeContained(typeof(SEEMPCommentEntity))]
		public virtual EntityCollection<SEEMPCommentEntity> SEEMPComments { get { return GetOrCreateEntityCollection<SEEMPCommentEntity, SEEMPCommentEntityFactory>("SEEMPCategory", true, false, ref _sEEMPComments); } }

		/// <summary>Gets / sets related entity of type 'SEEMPTargetEntity' which has to be added to the internal collection 'SEEMPTargets'. Only use for serialization / deserialization framework interaction.</summary>
		[TypeContained(typeof(SEEMPTargetEntity))]
		public virtual EntityCollection<SEEMPTargetEntity> SEEMPTargets { get { return GetOrCreateEntityCollection<SEEMPTargetEntity, SEEMPTargetEntityFactory>("SEEMPCategory", true, false, ref _sEEMPTargets); } }

		/// <summary>Gets / sets related entity of type 'SEEMPVesselCategoryEntity' which has to be added to the internal collection 'SEEMPVesselCategories'. Only use for serialization / deserialization framework interaction.</summary>
		[TypeContained(typeof(SEEMPVesselCategoryEntity))]
		public virtual EntityCollection<SEEMPVesselCategoryEntity> SEEMPVesselCategories { get { return GetOrCreateEntityCollection<SEEMPVesselCategoryEntity, SEEMPVesselCategoryEntityFactory>("SEEMPCategory", true, false, ref _sEEMPVesselCategories); } }

		/// <summary>Gets / sets related entity of type 'SEEMPCategoryEntity'. Only use for serialization / deserialization framework interaction.</summary>
		[Browsable(false)]
		public virtual SEEMPCategoryEntity SEEMPCategory
		{
			get
			{
				return _sEEMPCategory;
			}
			set
			{
				// During deserialization the sync is wired directly, because the full navigator
				// logic would touch fields and collections that are not yet restored.
				if(IsDeserializing)
				{
					SetupSyncSEEMPCategory(value);
				}
				else
				{
					// Outside deserialization the framework keeps both sides consistent: the
					// parent's SEEMPCategories collection and this entity's ScaParentId.
					SetSingleRelatedEntityNavigator(value, "SEEMPCategories", "SEEMPCategory", _sEEMPCategory, true);
				}
			}
		}
		

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceHierarchyType value this entity is in.</summary>
		/// <remarks>Used by FetchPathDataBinder and CommonDAOBase to determine the concrete type returned from the DB when querying entities</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets whether this entity is a subType</summary>
		/// <remarks>Only needed for framework code</remarks>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of this entity in the form of the enum EvraTo.DataServices.ShipSure.DAL.EntityType. This enum value is to be used in fetches.</summary>
		/// <remarks>Using this property instead of a straight cast is preferred due to refactoring issues.</remarks>
        /// <remarks>Only needed for framework code</remarks>
        [Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCategoryEntity; } }


		/// <summary>Called when the entity is initialized, right before the constructor returns. Main purpose is to set the field behaviors after de-serialization.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Validation Methods

		/// <summary>
		/// Validate this entity instance based on System.ComponentModel.DataAnnotations attributes.
		/// </summary>
		/// <returns>True if entity data is valid, false otherwise</returns>
		public bool ValidateThis()
		{
			// Rules only add errors; a rule returning null or empty leaves any earlier error on
			// that field in place, so the result also reflects errors set elsewhere, such as
			// through SetRelatedEntityFieldError.
			foreach (KeyValuePair<string, Func<string>> entry in _validationRules)
			{
				var result = entry.Value();

				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(entry.Key, result, false);
					// Raising PropertyChanged lets bound UI pick up the new field error through
					// IDataErrorInfo.
					this.OnPropertyChanged(entry.Key);
				}
			}

			// Validity is derived from the whole per-field error set, not only from the rules run
			// above; an entity with no rules and no recorded errors is valid.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null ||
							this.DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#endregion

		#region Public Methods

		/// <summary> Sets the audit fields if the entity contains them. </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so one must be
			// registered before any non-bypassed save.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var propertyName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, while Updated fields are stamped on
				// every save, including the first one, so a new row gets equal created and updated
				// times.
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field ending in CreatedBy,
					// CreatedOn, UpdatedBy or UpdatedOn is stamped; on this entity those are
					// ScaCreatedBy, ScaCreatedOn, ScaUpdatedBy and ScaUpdatedOn.
					if (propertyName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value untouched rather than clearing
						// it.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[propertyName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (propertyName.EndsWith("CreatedOn"))
						Fields[propertyName].CurrentValue = DateTime.Now;
				}

				if (propertyName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[propertyName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if (propertyName.EndsWith("UpdatedOn"))
					Fields[propertyName].CurrentValue = DateTime.Now;
			}
		}

        /// <summary> Property which representes the IsValid state of the entity. </summary>
        public event EventHandler ValidationChanged;
        private bool _isValid;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of state, so repeated validation with
				// the same outcome raises nothing.
				if (_isValid == value)
				{
					return;
				}
				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Used to disable auto auditing
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary> Overridden from LLBLGen runtime to provide generic validation and pk generation.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				// Audit fields are filled before validation runs, so rules that check
				// CreatedBy/UpdatedBy see the values that will actually be written. With
				// ByPassAutoAuditing set, whatever the caller put in those fields is saved
				// unchanged.
				SetAuditFields();
			}
			if (!ValidateThis())
			{
				var errors = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
                // Validation failure aborts the save here, so every error collected by
                // ValidateThis and SetRelatedEntityFieldError is joined one per line into the
                // exception message; the entity is passed along so callers can inspect its field
                // errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "+Environment.NewLine+errors,this);
            }

			// Key generation only applies to new entities with a single string primary key that is
			// still null; a key set by the caller, including an empty string, is kept. Composite
			// or non-string keys are never generated here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// The generator decides per entity whether this type uses the standard
							// key format; when it says no, the key stays null and the save
							// proceeds with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = pkGenerator.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
								
						}
					}
				}
			}
		}

        /// <summary>
        /// Call this to set a field error, that is NOT present in ValidationRules dictionary, from the business layer. I.e. errors identified after successful completion of ValidateThis() 
		/// or errors from things like cross table FK failure etc.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors set here persist until cleared, so a later ValidateThis will still report the
            // entity as invalid.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion
		
		/// <summary>
		/// Set one to many relation member name constants for easier reference in DL classes.
		/// </summary>
		public static class MemberNames
		{
		    public static readonly string SEEMPCategory = "SEEMPCategory";
			public static readonly string SEEMPCategories = "SEEMPCategories";
			public static readonly string SEEMPComments = "SEEMPComments";
			public static readonly string SEEMPTargets = "SEEMPTargets";
			public static readonly string SEEMPVesselCategories = "SEEMPVesselCategories";
		}
	}
}
