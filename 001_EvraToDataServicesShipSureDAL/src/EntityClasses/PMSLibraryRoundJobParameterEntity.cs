using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PMSLibraryRoundJobParameter'.<br/><br/></summary>
	[Serializable]
	public class PMSLibraryRoundJobParameterEntity : CommonEntityBase
	{
		private EntityCollection<PMSLibraryRoundJobScheduleTaskEntity> _pMSLibraryRoundJobScheduleTasks;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PMSLibraryJobEntity _pMSLibraryJob;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// The static tables are built once per type, before any instance or static property can
		/// read them.
		/// </summary>
		static PMSLibraryRoundJobParameterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary>Initializes a new instance of the <see cref="PMSLibraryRoundJobParameterEntity"/> class.</summary>
		public PMSLibraryRoundJobParameterEntity():base("PMSLibraryRoundJobParameterEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PMSLibraryRoundJobParameterEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PMSLibraryRoundJobParameterEntity(IEntityFields2 fields):base("PMSLibraryRoundJobParameterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryRoundJobParameterEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PMSLibraryRoundJobParameterEntity</param>
		public PMSLibraryRoundJobParameterEntity(IValidator validator):base("PMSLibraryRoundJobParameterEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PMSLibraryRoundJobParameterEntity"/> class.</summary>
		/// <param name="rjpId">PK value for PMSLibraryRoundJobParameter which data should be fetched into this PMSLibraryRoundJobParameter object</param>
		public PMSLibraryRoundJobParameterEntity(System.String rjpId) : base("PMSLibraryRoundJobParameterEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, because InitClassEmpty replaces the whole
			// Fields object and would otherwise discard it.
			this.RjpId = rjpId;
		}

		/// <summary>Initializes a new instance of the <see cref="PMSLibraryRoundJobParameterEntity"/> class.</summary>
		/// <param name="rjpId">PK value for PMSLibraryRoundJobParameter which data should be fetched into this PMSLibraryRoundJobParameter object</param>
		/// <param name="validator">The custom validator object for this PMSLibraryRoundJobParameterEntity</param>
		public PMSLibraryRoundJobParameterEntity(System.String rjpId, IValidator validator) : base("PMSLibraryRoundJobParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.RjpId = rjpId;
		}

		/// <summary>Deserialization constructor. Called by .NET framework during deserialization.</summary>
		/// <param name="info">The serialization info object</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PMSLibraryRoundJobParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated because its field initializer does not run on this
			// constructor path. Rules added before serialization are not carried across.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities and the schedule-task collection are read back only in non-fast
			// serialization mode, matching what GetObjectData writes.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pMSLibraryRoundJobScheduleTasks = (EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>)info.GetValue("_pMSLibraryRoundJobScheduleTasks", typeof(EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// restored by deserialization.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pMSLibraryJob = (PMSLibraryJobEntity)info.GetValue("_pMSLibraryJob", typeof(PMSLibraryJobEntity));
				if(_pMSLibraryJob!=null)
				{
					_pMSLibraryJob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is unassigned.</summary>
		/// <param name="fieldIndex">The fields index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PMSLibraryRoundJobParameterFieldIndex)fieldIndex)
			{
				case PMSLibraryRoundJobParameterFieldIndex.MlaIdDataType:
					// Passes resetFKFields as false because the key field was just changed by the
					// caller, and resetting it would wipe out the new value.
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PMSLibraryRoundJobParameterFieldIndex.PjbId:
					DesetupSyncPMSLibraryJob(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property to a given entity. Used by EntityCollection(of entity).Add().</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set to the property.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch (propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PMSLibraryJob":
					this.PMSLibraryJob = (PMSLibraryJobEntity)entity;
					break;
				case "PMSLibraryRoundJobScheduleTasks":
					this.PMSLibraryRoundJobScheduleTasks.Add((PMSLibraryRoundJobScheduleTaskEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;

			}
		}
		
		/// <summary>Gets the relations which represent the relations for the fields in this entity of the type RelationEntityFieldIsIn and which RelationEntityField is equal to the passed in fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PMSLibraryRoundJobParameterEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations which represent the relations for the fields in this entity of the type RelationEntityFieldIsIn and which RelationEntityField is equal to the passed in fieldname.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					relations.Add(PMSLibraryRoundJobParameterEntity.Relations.PpmAttributeLookupEntityUsingMlaIdDataType);
					break;
				case "PMSLibraryJob":
					relations.Add(PMSLibraryRoundJobParameterEntity.Relations.PMSLibraryJobEntityUsingPjbId);
					break;
				case "PMSLibraryRoundJobScheduleTasks":
					relations.Add(PMSLibraryRoundJobParameterEntity.Relations.PMSLibraryRoundJobScheduleTaskEntityUsingRjpId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Gets whether there actually are related entity(ies) to a field which represents a RelationEntityJoinEntityField or a back reference for a OneToOne relation. </summary>
		/// <param name = "propertyName">Name of the property.</param>
		/// <returns>True if there are referenced entities to a field in this entity, false otherwise. Used by databinding functions.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		
		/// <summary>Sets the related entity property to NULL, which represents a relationship has been removed or set Null.</summary>
		/// <param name="relatedEntity">The entity instance which was the target of the unset action</param> 
		/// <param name="fieldName">Name of the field in this entity which contained the reference.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PMSLibraryJob":
					SetupSyncPMSLibraryJob(relatedEntity);
					break;
				case "PMSLibraryRoundJobScheduleTasks":
					this.PMSLibraryRoundJobScheduleTasks.Add((PMSLibraryRoundJobScheduleTaskEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to NULL, which represents a relationship has been removed or set Null.</summary>
		/// <param name="relatedEntity">The entity instance which was the target of the unset action</param> 
		/// <param name="fieldName">Name of the field in this entity which contained the reference.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// Here the related side removed the link, so the key field is reset. The other
					// side is not signalled back, which keeps the two sides from calling each
					// other again.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PMSLibraryJob":
					DesetupSyncPMSLibraryJob(false, true);
					break;
				case "PMSLibraryRoundJobScheduleTasks":
					base.PerformRelatedEntityRemoval(this.PMSLibraryRoundJobScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references made by related entities to this entity instance (so where the inverse fields of all relations are relevant and form a 'collection' over this entity type)</summary>
		/// <returns>List with references.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		
		/// <summary>Gets a list of all entities referenced by this entity (so where the relations of the fields with those relations are relevant)</summary>
		/// <returns>List with references</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup != null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_pMSLibraryJob != null)
			{
				toReturn.Add(_pMSLibraryJob);
			}

			return toReturn;
		}
		

		/// <summary>Gets a list of all member EntityCollections (so not related entity collections, but member collections)</summary>
		/// <returns>List with member entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PMSLibraryRoundJobScheduleTasks);

			return toReturn;
		}

		/// <summary>Serializes all member collections and entities (lazy loaded entities)</summary>
		/// <param name = "info">The serialization info.</param>
		/// <param name = "context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or absent task collection, or any entity marked for deletion, is
				// written as null, so the receiving side gets no related data for it.
				info.AddValue("_pMSLibraryRoundJobScheduleTasks", (!this.MarkedForDeletion&&_pMSLibraryRoundJobScheduleTasks!=null&&_pMSLibraryRoundJobScheduleTasks.Count>0)?_pMSLibraryRoundJobScheduleTasks:null);
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_pMSLibraryJob", (!this.MarkedForDeletion?_pMSLibraryJob:null));

			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Returns the relations for this entity.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PMSLibraryRoundJobParameterRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryRoundJobScheduleTasks()
		{
			var bucket = new RelationPredicateBucket();
			// Matches tasks on this entity's RjpId. If RjpId is still null, as it is before a key
			// is generated, the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryRoundJobScheduleTaskFields.RjpId, null, ComparisonOperator.Equal, this.RjpId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdDataType));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryJob()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryJobFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));
			return bucket;
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobParameterEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (DAO).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base collections are queued first, then this entity's task collection.
			// GetFromMemberEntityCollectionsQueue must take them out in exactly the same order.
			collectionsQueue.Enqueue(_pMSLibraryRoundJobScheduleTasks);
		}
		
		/// <summary>Gets the member collections from the collections queue (DAO).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pMSLibraryRoundJobScheduleTasks = (EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has the member collections populated (collections queue DAO)</summary>
		/// <returns>true if a refetch is necessary for deep graph loading.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as the collection field exists, even when it holds no entities.
			toReturn |= _pMSLibraryRoundJobScheduleTasks != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates an object containing the member collections who need to be fetched for this type combined with the
		/// value of the bool is true if the dependent path protocol should be used when fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag from the required queue per member collection, in declaration order,
			// and queues either a new collection or null. This order must match
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobScheduleTaskEntityFactory))) : null);
		}
		
		/// <summary> Gets a list of all entities related to this entity directly by property name (so not field name). </summary> 
		/// <returns>Dictionary of related entities with propertyname as the key.</returns> 
		protected override Dictionary<string, object> GetRelatedData()
		{ 
			var toReturn = new Dictionary<string, object>(3);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PMSLibraryJob", _pMSLibraryJob);
			toReturn.Add("PMSLibraryRoundJobScheduleTasks", _pMSLibraryRoundJobScheduleTasks);
			return toReturn; 
		} 

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjbId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpIsReadOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpParameterName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpSequenceNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RjpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPMSLibraryRoundJobParameterRelations.PpmAttributeLookupEntityUsingMlaIdDataTypeStatic, true, signalRelatedEntity, "PMSLibraryRoundJobParameters", resetFKFields, new int[] { (int)PMSLibraryRoundJobParameterFieldIndex.MlaIdDataType } );
			_ppmAttributeLookup = null;
		}

		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already linked returns early. Without this check, the
			// old link would be torn down and the key fields reset before the same object was
			// linked again.
			if(_ppmAttributeLookup==relatedEntity)
			{
				return;
			}
			// The previous related entity is unlinked and signalled first, so it drops this
			// parameter from its own collection before the new one is attached.
			DesetupSyncPpmAttributeLookup(true, true);
			_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", StaticPMSLibraryRoundJobParameterRelations.PpmAttributeLookupEntityUsingMlaIdDataTypeStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which are sent by a Related entity of type PpmAttributeLookupEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName of the property which changed</param>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pMSLibraryJob</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPMSLibraryJob(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pMSLibraryJob, new PropertyChangedEventHandler( OnPMSLibraryJobPropertyChanged ), "PMSLibraryJob", StaticPMSLibraryRoundJobParameterRelations.PMSLibraryJobEntityUsingPjbIdStatic, true, signalRelatedEntity, "PMSLibraryRoundJobParameters", resetFKFields, new int[] { (int)PMSLibraryRoundJobParameterFieldIndex.PjbId } );
			_pMSLibraryJob = null;
		}

		/// <summary>setups the sync logic for member _pMSLibraryJob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPMSLibraryJob(IEntityCore relatedEntity)
		{
			if(_pMSLibraryJob==relatedEntity)
			{
				return;
			}
			DesetupSyncPMSLibraryJob(true, true);
			_pMSLibraryJob = (PMSLibraryJobEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _pMSLibraryJob, new PropertyChangedEventHandler( OnPMSLibraryJobPropertyChanged ), "PMSLibraryJob", StaticPMSLibraryRoundJobParameterRelations.PMSLibraryJobEntityUsingPjbIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which are sent by a Related entity of type PMSLibraryJobEntity</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, which contains the PropertyName of the property which changed</param>
		private void OnPMSLibraryJobPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the current instance.</summary>
		/// <param name="validator">The validator.</param>		
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are, and fresh fields are created
			// only when none are supplied.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PMSLibraryRoundJobParameterRelations Relations
		{
			// A new relations object is built on every access, so callers should not count on
			// getting the same instance back.
			get	{ return new PMSLibraryRoundJobParameterRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type PMSLibraryRoundJobParameterEntity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets a IEntityRelations object with the IEntityRelation objects needed to build a 'prefetch'-path. Initial/seed PrefetchPath element. Used in prefetchpaths. </summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryRoundJobScheduleTasks
		{
			// Takes element 0 of the relation list, which relies on GetRelationsForField returning
			// exactly one relation for this name. An unknown name returns an empty list, and
			// indexing it would throw.
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryRoundJobScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryRoundJobScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryRoundJobScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryRoundJobScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a IEntityRelations object with the IEntityRelation objects needed to build a 'prefetch'-path. Initial/seed PrefetchPath element. Used in prefetchpaths. </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a IEntityRelations object with the IEntityRelation objects needed to build a 'prefetch'-path. Initial/seed PrefetchPath element. Used in prefetchpaths. </summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryJob
		{
			get { return new PrefetchPathElement2(new EntityCollection<PMSLibraryJobEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryJobEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryJob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryJobEntity, 0, null, null, null, null, "PMSLibraryJob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}	
		
		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PMSLibraryRoundJobParameterEntity.CustomProperties;}
		}

		/// <summary>Gets the fields custom properties.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the fields custom properties for this entity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PMSLibraryRoundJobParameterEntity.FieldsCustomProperties;}
		}

		/// <summary>The MlaIdDataType property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."MLA_ID_DataType"</remarks>
		public virtual System.String MlaIdDataType
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.MlaIdDataType, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.MlaIdDataType, value); }
		}
		/// <summary>The PjbId property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."PJB_ID"</remarks>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.PjbId, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.PjbId, value); }
		}
		/// <summary>The RjpCreatedBy property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_CreatedBy"</remarks>
		public virtual System.String RjpCreatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpCreatedBy, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpCreatedBy, value); }
		}
		/// <summary>The RjpCreatedOn property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_CreatedOn"</remarks>
		public virtual System.Nullable<System.DateTime> RjpCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpCreatedOn, false); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpCreatedOn, value); }
		}
		/// <summary>The RjpId property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_ID"</remarks>
		public virtual System.String RjpId
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpId, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpId, value); }
		}
		/// <summary>The RjpIsDeleted property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_IsDeleted"</remarks>
		public virtual System.Boolean RjpIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpIsDeleted, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpIsDeleted, value); }
		}
		/// <summary>The RjpIsReadOnly property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_IsReadOnly"</remarks>
		public virtual System.Boolean RjpIsReadOnly
		{
			get { return (System.Boolean)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpIsReadOnly, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpIsReadOnly, value); }
		}
		/// <summary>The RjpParameterName property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_ParameterName"</remarks>
		public virtual System.String RjpParameterName
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpParameterName, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpParameterName, value); }
		}
		/// <summary>The RjpSequenceNumber property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_SequenceNumber"</remarks>
		public virtual System.Nullable<System.Int32> RjpSequenceNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpSequenceNumber, false); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpSequenceNumber, value); }
		}
		/// <summary>The RjpUpdatedBy property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_UpdatedBy"</remarks>
		public virtual System.String RjpUpdatedBy
		{
			get { return (System.String)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpUpdatedBy, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpUpdatedBy, value); }
		}
		/// <summary>The RjpUpdatedOn property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."RJP_UpdatedOn"</remarks>
		public virtual System.Nullable<System.DateTime> RjpUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpUpdatedOn, false); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.RjpUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity PMSLibraryRoundJobParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PMSLibraryRoundJobParameter"."rowguid"</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PMSLibraryRoundJobParameterFieldIndex.Rowguid, true); }
			set { SetValue((int)PMSLibraryRoundJobParameterFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'PMSLibraryRoundJobScheduleTaskEntity' which has to be handled
		/// <br/><br/>Entity/collection relation info<br/>Related entity collection has a 1:n relation, so it's a 'contained' collection</summary>
		[TypeContainedAttribute(typeof(PMSLibraryRoundJobScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryRoundJobScheduleTaskEntity> PMSLibraryRoundJobScheduleTasks { get { return GetOrCreateEntityCollection<PMSLibraryRoundJobScheduleTaskEntity, PMSLibraryRoundJobScheduleTaskEntityFactory>("PMSLibraryRoundJobParameter", true, false, ref _pMSLibraryRoundJobScheduleTasks); } }
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be handled
		/// <br/><br/>Entity/entity relation info<br/>Target object MUST be set, is not ignored when saving, and related entity is Required during saving of this object</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get
			{
				return _ppmAttributeLookup;
			}
			set
			{
				// While deserializing, the link is set up directly and bypasses the navigator,
				// which would otherwise try to add this entity to the related entity's collection
				// again.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookup(value);
				}
				else
				{
					// The relation is marked required, so the lookup must be present when this
					// entity is saved.
					SetSingleRelatedEntityNavigator(value, "PMSLibraryRoundJobParameters", "PpmAttributeLookup", _ppmAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PMSLibraryJobEntity' which has to be handled
		/// <br/><br/>Entity/entity relation info<br/>Target object MUST be set, is not ignored when saving, and related entity is Required during saving of this object</summary>
		[Browsable(false)]
		public virtual PMSLibraryJobEntity PMSLibraryJob
		{
			get
			{
				return _pMSLibraryJob;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPMSLibraryJob(value);
				}
				else
				{
					// Same as the lookup navigator: the job is required when saving, and setting
					// it keeps the PjbId key and the job's collection in step.
					SetSingleRelatedEntityNavigator(value, "PMSLibraryRoundJobParameters", "PMSLibraryJob", _pMSLibraryJob, true); 
				}
			}
		}

		/// <summary>Returns 0, as entities of this type are not used in hierarchy structures.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary>Returns false, as this entity type is not a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryRoundJobParameterEntity; } }
		#endregion

		#region Custom Code
		/// <summary> User code which runs directly after initialization (in constructor).</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
		
		#region Included code
		
		/// <summary> Event which is thrown when IsValidEntity Changes </summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets a flag indicating whether the current entity passes all its validation rules</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the flag actually changes, so running validation twice
				// with the same outcome raises it once.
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
		/// Runs all validation rules for this entity
		/// </summary>
		/// <returns><c>true</c> if valid; otherwise, <c>false</c>.</returns>
		public bool ValidateThis()
		{

			// Every rule runs, even after one fails, so all field errors are collected in one
			// pass. A rule that returns null or an empty string counts as passing.
			foreach (KeyValuePair<string, Func<string>> item in _validationRules)
			{
				string result = item.Value.Invoke();
				
				if (!string.IsNullOrEmpty(result))
				{
					// Errors are added for failing rules but nothing here clears errors that an
					// earlier run left behind, so validity depends on the whole error dictionary
					// rather than only on this run's results.
					SetEntityFieldError(item.Key, result, false);
					OnPropertyChanged(item.Key);
				}
			}

			// Validity is taken from the recorded per-field errors: no dictionary, or an empty
			// one, means valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;

		}
		
		/// <summary>
		/// Stamps audit columns by name suffix, not by fixed field index, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched, for example
		/// RjpCreatedBy and RjpUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The service locator must have an IContextUserService registered before any save that
			// does not bypass auditing, or resolving it fails here.
			var sr = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			var contextUser = sr.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only while the entity is new, so later saves never
				// move the original creator or creation time.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the CreatedBy value unchanged rather than clearing
						// it, while the CreatedOn timestamp is still set.
						if (contextUser.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{

						// Uses local time from DateTime.Now, not UTC, so stored times follow the
						// server's clock and zone.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on every save, including the first, so a new row gets
				// equal created and updated times, both taken from DateTime.Now within the same
				// loop.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{

					Fields[fieldName].CurrentValue = DateTime.Now;
				}
		  }
		}
			
			///<summary>
			/// Set this to bypass auto generation of the Created and Updated audit values
			///<para>Default value is false</para>
			///</summary>
			public bool ByPassAutoAuditing { get; set; }


		/// <summary>Called when a save action is about to start.</summary> 
		protected override void OnBeforeEntitySave()
		{
			// Audit stamping runs before validation, so rules see the CreatedBy/CreatedOn and
			// UpdatedBy/UpdatedOn values that are about to be saved, and a failed validation still
			// leaves those fields already overwritten on this instance.
			base.OnBeforeEntitySave();
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Any validation failure aborts the save by throwing, so nothing reaches the database.
			// The message joins every recorded field error, one per line, in the order the error
			// dictionary yields them.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var keyValuePair in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(keyValuePair.Value);
					}
				}
				
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one primary key field, of type
			// string, that is still null. Composite keys, non-string keys or a key the caller
			// already set are left as they are.
			if (IsNew)
			{
				// Only single-column keys qualify, because there is just one field to fill.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// proceeds with it unset.
							if (generator.IsEvraToStandardIdentifier(this))
							{
								var newID = generator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newID;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Set Entity Fields detailed error rules that relate a foreign key, therefore a forign key 
		/// HAS to be bound to this method for it to work
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#region MemberNames
		/// <summary>Names of the members which are mapped onto a relation.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name PMSLibraryJob</summary>
			public static readonly string PMSLibraryJob = "PMSLibraryJob";
			/// <summary>Member name PMSLibraryRoundJobScheduleTasks</summary>
			public static readonly string PMSLibraryRoundJobScheduleTasks = "PMSLibraryRoundJobScheduleTasks";
		}
		#endregion
    }
}
