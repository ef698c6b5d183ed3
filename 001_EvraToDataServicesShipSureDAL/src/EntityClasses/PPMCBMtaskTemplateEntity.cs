using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;



using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMCBMtaskTemplate'.<br/><br/></summary>
	[Serializable]
	public class PPMCBMtaskTemplateEntity : CommonEntityBase
		
	{
		private EntityCollection<PpmCbmTaskParameterEntity> _ppmCbmTaskParameters;
		private EntityCollection<PpmscheduleTaskExtraInfoEntity> _ppmscheduleTaskExtraInfos;
		private EntityCollection<PpmworkOrderHistoryExtraInfoEntity> _ppmworkOrderHistoryExtraInfos;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pMSLibraryScheduleTasks;
		private PpmCbmTaskEntity _ppmCbmTask;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;





		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static PPMCBMtaskTemplateEntity()
		{
			// Runs once per type, before any instance is built, so the custom property tables are
			// in place for every instance.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public PPMCBMtaskTemplateEntity():base("PPMCBMtaskTemplateEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMCBMtaskTemplateEntity(IEntityFields2 fields):base("PPMCBMtaskTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PPMCBMtaskTemplateEntity</param>
		public PPMCBMtaskTemplateEntity(IValidator validator):base("PPMCBMtaskTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ttcId">PK value for PPMCBMtaskTemplate which data should be fetched into this PPMCBMtaskTemplate object</param>
		public PPMCBMtaskTemplateEntity(System.String ttcId):base("PPMCBMtaskTemplateEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value; nothing is fetched by this constructor.
			this.TtcId = ttcId;
		}

		/// <summary> CTor</summary>
		/// <param name="ttcId">PK value for PPMCBMtaskTemplate which data should be fetched into this PPMCBMtaskTemplate object</param>
		/// <param name="validator">The custom validator object for this PPMCBMtaskTemplateEntity</param>
		public PPMCBMtaskTemplateEntity(System.String ttcId, IValidator validator):base("PPMCBMtaskTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.TtcId = ttcId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMCBMtaskTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
			// The field initialiser does not run on this constructor path, so the rules dictionary
			// is created here to keep ValidateThis from failing on a null dictionary after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization none of the related data is written, so none is read back
			// here. This must match the same check in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_ppmCbmTaskParameters = (EntityCollection<PpmCbmTaskParameterEntity>)info.GetValue("_ppmCbmTaskParameters", typeof(EntityCollection<PpmCbmTaskParameterEntity>));
				_ppmscheduleTaskExtraInfos = (EntityCollection<PpmscheduleTaskExtraInfoEntity>)info.GetValue("_ppmscheduleTaskExtraInfos", typeof(EntityCollection<PpmscheduleTaskExtraInfoEntity>));
				_ppmworkOrderHistoryExtraInfos = (EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)info.GetValue("_ppmworkOrderHistoryExtraInfos", typeof(EntityCollection<PpmworkOrderHistoryExtraInfoEntity>));
				_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				_ppmCbmTask = (PpmCbmTaskEntity)info.GetValue("_ppmCbmTask", typeof(PpmCbmTaskEntity));
				// The related task is restored directly rather than through the property, so the
				// save handler has to be attached again by hand.
				if(_ppmCbmTask!=null)
				{
					_ppmCbmTask.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all members are read back, so the framework can rebuild its internal
				// links from them.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PPMCBMtaskTemplateFieldIndex)fieldIndex)
			{
				// Changing CbtId by hand breaks the link to the loaded PpmCbmTask, because the
				// cached object no longer matches the foreign key.
				case PPMCBMtaskTemplateFieldIndex.CbtId:
					DesetupSyncPpmCbmTask(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmCbmTask":
					this.PpmCbmTask = (PpmCbmTaskEntity)entity;
					break;
				case "PpmCbmTaskParameters":
					this.PpmCbmTaskParameters.Add((PpmCbmTaskParameterEntity)entity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)entity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)entity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity for a particular fieldname. Used for recursive persistence.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>All relations required</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets all relations of this entity, for the field fieldName. Used by prefetch path logic.</summary>
		/// <param name="fieldName">the fieldname for which the relations have to be returned</param>
		/// <returns>RelationCollection with all relations for the field mapped onto fieldname</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmCbmTask":
					toReturn.Add(PPMCBMtaskTemplateEntity.Relations.PpmCbmTaskEntityUsingCbtId);
					break;
				case "PpmCbmTaskParameters":
					toReturn.Add(PPMCBMtaskTemplateEntity.Relations.PpmCbmTaskParameterEntityUsingTtcId);
					break;
				case "PpmscheduleTaskExtraInfos":
					toReturn.Add(PPMCBMtaskTemplateEntity.Relations.PpmscheduleTaskExtraInfoEntityUsingTtcId);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					toReturn.Add(PPMCBMtaskTemplateEntity.Relations.PpmworkOrderHistoryExtraInfoEntityUsingTtcId);
					break;
				case "PMSLibraryScheduleTasks":
					toReturn.Add(PPMCBMtaskTemplateEntity.Relations.PMSLibraryScheduleTaskEntityUsingTtcId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will check if the entity has any one-way relation set.</summary>
		/// <param name="propertyName">Name of the property which mapped relation should be examined, or null, if all one way relations should be
		/// examined</param>
		/// <returns>True if the relation is a one way relation, false otherwise. If the passed in name is null, it will return true if there is any
		/// relation set which is a one way relation.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so only the base result can make
			// this true.
			int numberOfOneWayRelations = 0;
			switch (propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the member entity reference to the one specified. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity to set</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmCbmTask":
					SetupSyncPpmCbmTask(relatedEntity);
					break;
				case "PpmCbmTaskParameters":
					this.PpmCbmTaskParameters.Add((PpmCbmTaskParameterEntity)relatedEntity);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PpmscheduleTaskExtraInfos.Add((PpmscheduleTaskExtraInfoEntity)relatedEntity);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PpmworkOrderHistoryExtraInfos.Add((PpmworkOrderHistoryExtraInfoEntity)relatedEntity);
					break;
				case "PMSLibraryScheduleTasks":
					this.PMSLibraryScheduleTasks.Add((PMSLibraryScheduleTaskEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the member entity reference to the one specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity to set</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmCbmTask":
					// The foreign key is reset here, unlike the FK-change path above, where the
					// new CbtId value has to be kept.
					DesetupSyncPpmCbmTask(false, true);
					break;
				case "PpmCbmTaskParameters":
					this.PerformRelatedEntityRemoval(this.PpmCbmTaskParameters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmscheduleTaskExtraInfos":
					this.PerformRelatedEntityRemoval(this.PpmscheduleTaskExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					this.PerformRelatedEntityRemoval(this.PpmworkOrderHistoryExtraInfos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PMSLibraryScheduleTasks":
					this.PerformRelatedEntityRemoval(this.PMSLibraryScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns all entities which have to be saved before this entity can be saved. This method is used in recursive saving. These entities will
		/// be sent a SaveEntity request with cascade true before this entity is saved. The entities returned will also be returned by GetDependingRelatedEntities.</summary>
		/// <returns>List with entities which have to be saved before this entity can be saved</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns all entities which depend on this entity for saving. These entities will be saved after this entity is successfully saved. The entities
		/// returned will also be returned by GetDependingRelatedEntities</summary>
		/// <returns>List with all entities referenced by this entity, which depend on this entity for saving</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related task is saved after this entity in a recursive save. The depending list
			// is always empty, so nothing is saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();

			if(_ppmCbmTask!=null)
			{
				toReturn.Add(_ppmCbmTask);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns> A list with references to all the entity collection stored in this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PpmCbmTaskParameters);
			toReturn.Add(this.PpmscheduleTaskExtraInfos);
			toReturn.Add(this.PpmworkOrderHistoryExtraInfos);
			toReturn.Add(this.PMSLibraryScheduleTasks);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class'
		/// implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it has items and this entity is not marked for
				// deletion; otherwise null is written and the deserialising constructor reads it
				// back as null.
				info.AddValue("_ppmCbmTaskParameters", ((_ppmCbmTaskParameters!=null) && (_ppmCbmTaskParameters.Count>0) && !this.MarkedForDeletion)?_ppmCbmTaskParameters:null);
				info.AddValue("_ppmscheduleTaskExtraInfos", ((_ppmscheduleTaskExtraInfos!=null) && (_ppmscheduleTaskExtraInfos.Count>0) && !this.MarkedForDeletion)?_ppmscheduleTaskExtraInfos:null);
				info.AddValue("_ppmworkOrderHistoryExtraInfos", ((_ppmworkOrderHistoryExtraInfos!=null) && (_ppmworkOrderHistoryExtraInfos.Count>0) && !this.MarkedForDeletion)?_ppmworkOrderHistoryExtraInfos:null);
				info.AddValue("_pMSLibraryScheduleTasks", ((_pMSLibraryScheduleTasks!=null) && (_pMSLibraryScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pMSLibraryScheduleTasks:null);
				// The related task is dropped when this entity is marked for deletion, so a
				// deleted template does not carry its task along.
				info.AddValue("_ppmCbmTask", (!this.MarkedForDeletion?_ppmCbmTask:null));

			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMCBMtaskTemplateRelations().GetAllRelations();
		}



		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PpmCbmTaskParameter' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTaskParameters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// These filters use the key values at the time of the call, so a new entity with no
			// TtcId yet matches rows whose TtcId equals null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskParameterFields.TtcId, null, ComparisonOperator.Equal, this.TtcId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PpmscheduleTaskExtraInfo' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmscheduleTaskExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmscheduleTaskExtraInfoFields.TtcId, null, ComparisonOperator.Equal, this.TtcId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PpmworkOrderHistoryExtraInfo' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmworkOrderHistoryExtraInfos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmworkOrderHistoryExtraInfoFields.TtcId, null, ComparisonOperator.Equal, this.TtcId));
			return bucket;
		}


		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'PMSLibraryScheduleTask' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPMSLibraryScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PMSLibraryScheduleTaskFields.TtcId, null, ComparisonOperator.Equal, this.TtcId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'PpmCbmTask' of this entity.</summary>
		/// <returns>A new IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmCbmTask()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses CbtId, the foreign key on this entity, rather than TtcId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmCbmTaskFields.CbtId, null, ComparisonOperator.Equal, this.CbtId));
			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 instance which is capable of constructing new instances of the entity this factory is for.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMCBMtaskTemplateEntityFactory));
		}
		
		
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these four collections must match GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue, because the queue is read back by position.
			collectionsQueue.Enqueue(_ppmCbmTaskParameters);
			collectionsQueue.Enqueue(_ppmscheduleTaskExtraInfos);
			collectionsQueue.Enqueue(_ppmworkOrderHistoryExtraInfos);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
		}
		
		/// <summary>Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order the collections were enqueued; a wrong order casts to the
			// wrong collection type.
			_ppmCbmTaskParameters = (EntityCollection<PpmCbmTaskParameterEntity>)collectionsQueue.Dequeue();
			_ppmscheduleTaskExtraInfos = (EntityCollection<PpmscheduleTaskExtraInfoEntity>)collectionsQueue.Dequeue();
			_ppmworkOrderHistoryExtraInfos = (EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)collectionsQueue.Dequeue();
			_pMSLibraryScheduleTasks = (EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity instance has populated member entity collections. Used by insert/update query determination.</summary>
		/// <returns>true if this entity instance has populated member entity collections which has to be persisted, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= (_ppmCbmTaskParameters != null);
			toReturn |= (_ppmscheduleTaskExtraInfos != null);
			toReturn |= (_ppmworkOrderHistoryExtraInfos != null);
			toReturn |= (_pMSLibraryScheduleTasks != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue with information about whether a collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, in the same order as the
			// other queue methods.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmCbmTaskParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmscheduleTaskExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryExtraInfoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))) : null);
		}



		/// <summary>Returns a Dictionary with instances of member entity collections. Key is the fieldname, value is the reference to the member collection.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmCbmTask", _ppmCbmTask);
			toReturn.Add("PpmCbmTaskParameters", _ppmCbmTaskParameters);
			toReturn.Add("PpmscheduleTaskExtraInfos", _ppmscheduleTaskExtraInfos);
			toReturn.Add("PpmworkOrderHistoryExtraInfos", _ppmworkOrderHistoryExtraInfos);
			toReturn.Add("PMSLibraryScheduleTasks", _pMSLibraryScheduleTasks);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for the typed view and typed entity filtering.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table, so looking a field up by name finds an entry, even
			// though the entries hold no properties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CbtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcParam1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcParam2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TtcUpdatedOn", fieldHashtable);
		}

		/// <summary>Desetups the sync logic for member _ppmCbmTask</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmCbmTask(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMCBMtaskTemplateRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, signalRelatedEntity, "PPMCBMtaskTemplates", resetFKFields, new int[] { (int)PPMCBMtaskTemplateFieldIndex.CbtId } );
			// Cleared after the unlink so the property reports no related task.
			_ppmCbmTask = null;
		}
		
		/// <summary>setups the sync logic for member _ppmCbmTask</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmCbmTask(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing. Otherwise the old task is unlinked
			// first, including its foreign key, before the new one is attached.
			if(_ppmCbmTask!=relatedEntity)
			{
				DesetupSyncPpmCbmTask(true, true);
				_ppmCbmTask = (PpmCbmTaskEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmCbmTask, new PropertyChangedEventHandler( OnPpmCbmTaskPropertyChanged ), "PpmCbmTask", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMCBMtaskTemplateRelations.PpmCbmTaskEntityUsingCbtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmCbmTaskPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMCBMtaskTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are passed in, a fresh field set is made, so the entity starts as
			// new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary>Gets the relations collection of the relations between the entities in the related group. The related group containts all the entities which are directly or indirectly coupled by a relation</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PPMCBMtaskTemplateRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new PPMCBMtaskTemplateRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch path element creator for the 'PpmCbmTaskParameters' navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTaskParameters
		{
			// Each call builds a new path element with a new empty collection, so callers can
			// change it freely.
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmCbmTaskParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskParameterEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTaskParameters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, 0, null, null, null, null, "PpmCbmTaskParameters", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path element creator for the 'PpmscheduleTaskExtraInfos' navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmscheduleTaskExtraInfos
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmscheduleTaskExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmscheduleTaskExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, 0, null, null, null, null, "PpmscheduleTaskExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path element creator for the 'PpmworkOrderHistoryExtraInfos' navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryExtraInfos
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmworkOrderHistoryExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmworkOrderHistoryExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, 0, null, null, null, null, "PpmworkOrderHistoryExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path element creator for the 'PMSLibraryScheduleTasks' navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path element creator for the 'PpmCbmTask' navigator</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmCbmTask
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmCbmTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PpmCbmTask")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, 0, null, null, null, null, "PpmCbmTask", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PPMCBMtaskTemplateEntity.CustomProperties;}
		}
	
		/// <summary>Gets the custom properties for the passed in field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Custom Properties (hashtable of fieldname - hashtables containing custom properties)  for this entity instance, or the nested view element instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}




		/// <summary>The CbtId property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.String CbtId
		{
			get { return (System.String)GetValue((int)PPMCBMtaskTemplateFieldIndex.CbtId, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.CbtId, value); }
		}
		/// <summary>The Rowguid property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMCBMtaskTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.Rowguid, value); }
		}
		/// <summary>The TtcCreatedBy property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.String TtcCreatedBy
		{
			get { return (System.String)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcCreatedBy, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcCreatedBy, value); }
		}
		/// <summary>The TtcCreatedOn property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.DateTime TtcCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcCreatedOn, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcCreatedOn, value); }
		}
		/// <summary>The TtcDeleted property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.Boolean TtcDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcDeleted, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcDeleted, value); }
		}
		/// <summary>The TtcDescription property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.String TtcDescription
		{
			get { return (System.String)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcDescription, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcDescription, value); }
		}
		/// <summary>The TtcId property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.String TtcId
		{
			get { return (System.String)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcId, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcId, value); }
		}
		/// <summary>The TtcName property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.String TtcName
		{
			get { return (System.String)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcName, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcName, value); }
		}
		/// <summary>The TtcParam1 property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.String TtcParam1
		{
			get { return (System.String)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcParam1, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcParam1, value); }
		}
		/// <summary>The TtcParam2 property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.String TtcParam2
		{
			get { return (System.String)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcParam2, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcParam2, value); }
		}
		/// <summary>The TtcUpdatedBy property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.String TtcUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcUpdatedBy, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcUpdatedBy, value); }
		}
		/// <summary>The TtcUpdatedOn property of the Entity PPMCBMtaskTemplate<br/><br/></summary>
		public virtual System.DateTime TtcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMCBMtaskTemplateFieldIndex.TtcUpdatedOn, true); }
			set	{ SetValue((int)PPMCBMtaskTemplateFieldIndex.TtcUpdatedOn, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PpmCbmTaskParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmCbmTaskParameterEntity))]
		public virtual EntityCollection<PpmCbmTaskParameterEntity> PpmCbmTaskParameters { get { return GetOrCreateEntityCollection<PpmCbmTaskParameterEntity, PpmCbmTaskParameterEntityFactory>("PPMCBMtaskTemplate", true, false, ref _ppmCbmTaskParameters);	} }

		/// <summary>Gets the EntityCollection with the related entities of type 'PpmscheduleTaskExtraInfoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmscheduleTaskExtraInfoEntity))]
		public virtual EntityCollection<PpmscheduleTaskExtraInfoEntity> PpmscheduleTaskExtraInfos { get { return GetOrCreateEntityCollection<PpmscheduleTaskExtraInfoEntity, PpmscheduleTaskExtraInfoEntityFactory>("PPMCBMtaskTemplate", true, false, ref _ppmscheduleTaskExtraInfos);	} }

		/// <summary>Gets the EntityCollection with the related entities of type 'PpmworkOrderHistoryExtraInfoEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PpmworkOrderHistoryExtraInfoEntity))]
		public virtual EntityCollection<PpmworkOrderHistoryExtraInfoEntity> PpmworkOrderHistoryExtraInfos { get { return GetOrCreateEntityCollection<PpmworkOrderHistoryExtraInfoEntity, PpmworkOrderHistoryExtraInfoEntityFactory>("PPMCBMtaskTemplate", true, false, ref _ppmworkOrderHistoryExtraInfos);	} }

		/// <summary>Gets the EntityCollection with the related entities of type 'PMSLibraryScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PMSLibraryScheduleTaskEntity))]
		public virtual EntityCollection<PMSLibraryScheduleTaskEntity> PMSLibraryScheduleTasks { get { return GetOrCreateEntityCollection<PMSLibraryScheduleTaskEntity, PMSLibraryScheduleTaskEntityFactory>("PPMCBMtaskTemplate", true, false, ref _pMSLibraryScheduleTasks);	} }

		/// <summary>Gets / sets related entity of type 'PpmCbmTaskEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmCbmTaskEntity PpmCbmTask
		{
			get { return _ppmCbmTask; }
			set
			{
				// While deserializing, the link is made directly rather than through the
				// navigator, which would also notify the other side.
				if(this.IsDeserializing)
				{
					SetupSyncPpmCbmTask(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMCBMtaskTemplates", "PpmCbmTask", _ppmCbmTask, true); 
				}
			}
		}



		/// <summary>Gets the inheritance hierarchy type of this entity. This property should be overriden in subclasses which are in an hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return (false);}
		}
		
		/// <summary> Gets the entity type value of this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get{ return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity);}
		}




		/// <summary>Executes when the entity is initialized.</summary>
		protected override void OnInitialized() 
		{ 
			base.OnInitialized();
		}

		
		#region Events
		
		/// <summary>
		/// An event that will be raised when ever something changes that determines the valid state of the entity
		/// </summary> 
		public event EventHandler ValidationChanged;
		#endregion
		
		#region Class Property Declarations

		/// <summary>
		/// bool value to determine if the validation of this entity passed.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually changes, so repeated
				// validations with the same outcome raise no event.
				if (_isValid == value)
					return;

				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region Class Method Implementations

		/// <summary>
		/// Method that will validate the entity
		/// </summary>
		/// <returns>Returns true if valid, false otherwise.
		/// </returns>
		public bool ValidateThis()
		{
			// A rule that returns null or an empty string counts as passed. Errors set by earlier
			// calls are never cleared here, so once a field has an error every later call returns
			// false until it is removed elsewhere.
			foreach (var validationRule in _validationRules)
			{
				var msg = validationRule.Value();
				if (!string.IsNullOrEmpty(msg))
				{
					SetEntityFieldError(validationRule.Key, msg, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The result depends only on the recorded field errors, so errors added outside the
			// rules also make the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		/// <summary>
		/// Method that allows to Auto set audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is looked up on each save, so a service must be registered before
			// any entity is saved with auditing on.
			var cus = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var s in Fields.GetFieldNames())
			{
				// The created fields are only filled while the entity is new. The updated fields
				// are filled on every save, new or existing, so a new row gets matching created
				// and updated values.
				if (this.IsNew)
				{
					//if the current entity is a new entity check if it's created by and created on field needs populating
					if (s.EndsWith("CreatedBy") && cus.GetCurrentUser().UserId != null)
					{
						Fields[s].CurrentValue = cus.GetCurrentUser().UserId;
					}
					if (s.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						Fields[s].CurrentValue = DateTime.Now;
					}

				}
				//if the current entity is a existing entity need to set updated by and updated on fields.
				if (s.EndsWith("UpdatedBy") && cus.GetCurrentUser().UserId != null)
				{
					Fields[s].CurrentValue = cus.GetCurrentUser().UserId;
				}
				if (s.EndsWith("UpdatedOn"))
				{
					Fields[s].CurrentValue = DateTime.Now;
				}
			}

		}
		/// <summary>
		/// Gets or sets the bypasses the Auto audit.
		/// </summary>
		/// <value>
		/// This is done prior to doing an import where existing audit details must be inserted
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// This will be called if the entity is being saved. Cancelable.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the created and updated fields keep whatever values the
			// caller put in them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are filled, so rules that read the audit
			// values see the values about to be saved. Any failure throws, which cancels the save
			// before a primary key is generated.
			if (!ValidateThis())
			{
				// The message lists every field error currently recorded, one per line, including
				// errors set earlier through SetRelatedEntityFieldError and not only those found
				// by this validation pass.
				var errorsList = new StringBuilder();
				//get a list of the errors.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorsList.Append(Environment.NewLine);
						errorsList.Append(error.Value);
					}
				}
				//throw an execption with details of the errors.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
					+ errorsList, this);
			}

			if (this.IsNew)
			{
				// A generated key is only assigned for a single string primary key that is still
				// null; composite or non-string keys, and keys the caller already set, are left as
				// they are. The generator is asked only when it recognises this entity as using
				// its standard identifier format.
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(String))
				{
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						// The key generator comes from the service locator, so one must be
						// registered for new entities with an empty string key.
						var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							var generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);

							PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
						}
					}
				}
			}
		}
		/// <summary>
		/// Method that allows a user to set a validation message for a field that is being validated
		/// by the entities business logic.
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error stays recorded and makes the next ValidateThis call return false.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion


		/// <summary>Member name declarations, for pseudo-refactoring safety and more convenient intellisense support</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmCbmTask</summary>
			public static readonly string PpmCbmTask = "PpmCbmTask";
			/// <summary>Member name PpmCbmTaskParameters</summary>
			public static readonly string PpmCbmTaskParameters = "PpmCbmTaskParameters";
			/// <summary>Member name PpmscheduleTaskExtraInfos</summary>
			public static readonly string PpmscheduleTaskExtraInfos = "PpmscheduleTaskExtraInfos";
			/// <summary>Member name PpmworkOrderHistoryExtraInfos</summary>
			public static readonly string PpmworkOrderHistoryExtraInfos = "PpmworkOrderHistoryExtraInfos";
			/// <summary>Member name PMSLibraryScheduleTasks</summary>
			public static readonly string PMSLibraryScheduleTasks = "PMSLibraryScheduleTasks";
		}
	}
}
