using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;

using System.Collections.Concurrent;
using System.Text;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PPMRoundJobParameter'.<br/><br/></summary>
	[Serializable]
	public class PPMRoundJobParameterEntity : CommonEntityBase
	{
		private EntityCollection<PPMRoundJobHistoryEntity>	_pPMRoundJobHistories;
		private EntityCollection<PPMRoundJobScheduleTaskEntity>	_pPMRoundJobScheduleTasks;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmjobEntity _ppmjob;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes the <see cref="PPMRoundJobParameterEntity"/> class.</summary>
		static PPMRoundJobParameterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PPMRoundJobParameterEntity"/> class.</summary>
		public PPMRoundJobParameterEntity():base("PPMRoundJobParameterEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="PPMRoundJobParameterEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMRoundJobParameterEntity(IEntityFields2 fields):base("PPMRoundJobParameterEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="PPMRoundJobParameterEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this PPMRoundJobParameterEntity</param>
		public PPMRoundJobParameterEntity(IValidator validator):base("PPMRoundJobParameterEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="PPMRoundJobParameterEntity"/> class.</summary>
		/// <param name="rjpId">PK value for PPMRoundJobParameter which data should be fetched into this PPMRoundJobParameter object</param>
		public PPMRoundJobParameterEntity(System.String rjpId):base("PPMRoundJobParameterEntity")
		{
			InitClassEmpty(null, null);
			this.RjpId = rjpId;
		}

		/// <summary>Initializes a new instance of the <see cref="PPMRoundJobParameterEntity"/> class.</summary>
		/// <param name="rjpId">PK value for PPMRoundJobParameter which data should be fetched into this PPMRoundJobParameter object</param>
		/// <param name="validator">The custom validator object for this PPMRoundJobParameterEntity</param>
		public PPMRoundJobParameterEntity(System.String rjpId, IValidator validator):base("PPMRoundJobParameterEntity")
		{
			InitClassEmpty(validator, null);
			this.RjpId = rjpId;
		}

		/// <summary>Private constructor, for internal use only. Used for deserialization.</summary>
		/// <param name="info">SerializationInfo object containing serialized object data.</param>
		/// <param name="context">Context information regarding deserialization operation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMRoundJobParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Serialization skips readonly fields, so the rule dictionary is recreated here;
			// without it ValidateThis would hit a null dictionary after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
		
			// In fast mode the related entities are not read here, which matches GetObjectData
			// writing them only outside fast mode; the two checks must stay alike.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
								// ----------- Fetch graph-path related collections ---------------
				_pPMRoundJobHistories = (EntityCollection<PPMRoundJobHistoryEntity>)info.GetValue("_pPMRoundJobHistories", typeof(EntityCollection<PPMRoundJobHistoryEntity>));
				_pPMRoundJobScheduleTasks = (EntityCollection<PPMRoundJobScheduleTaskEntity>)info.GetValue("_pPMRoundJobScheduleTasks", typeof(EntityCollection<PPMRoundJobScheduleTaskEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					// Event handlers are not serialized, so AfterSave subscriptions on the related
					// entities are set again after reading them back.
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmjob = (PpmjobEntity)info.GetValue("_ppmjob", typeof(PpmjobEntity));
				if(_ppmjob!=null)
				{
					_ppmjob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Rebuilds field info that is not part of the serialized data; it must run after
				// the related members are set.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been modified which is related to an 1:1 sync relation. </summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field breaks the link to the related object it pointed at, so
			// the navigator stays in line with the key.
			switch((PPMRoundJobParameterFieldIndex)fieldIndex)
			{
				case PPMRoundJobParameterFieldIndex.MlaIdDataType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PPMRoundJobParameterFieldIndex.PjbId:
					DesetupSyncPpmjob(true, false);
					break;
				case PPMRoundJobParameterFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "Ppmjob":
					this.Ppmjob = (PpmjobEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "PPMRoundJobHistories":
					this.PPMRoundJobHistories.Add((PPMRoundJobHistoryEntity)entity);
					break;
				case "PPMRoundJobScheduleTasks":
					this.PPMRoundJobScheduleTasks.Add((PPMRoundJobScheduleTaskEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity for a particular fieldname. Used for prefetch path logic.</summary>
		/// <param name="fieldName">Fieldname to get the relations of for this entity object.</param>
		/// <returns>IEntityRelation objects which can be used to build a relation path through the <see cref="IRelationPredicateBucket"/> system.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Returns an empty collection for an unknown field name, so callers that index [0]
			// need one of the five known names.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used for prefetch path logic.</summary>
		/// <param name="fieldName">Fieldname to get the relations of for this entity object.</param>
		/// <returns>IEntityRelation objects which can be used to build a relation path through the <see cref="IRelationPredicateBucket"/> system.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdDataType);
					break;
				case "Ppmjob":
					toReturn.Add(Relations.PpmjobEntityUsingPjbId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "PPMRoundJobHistories":
					toReturn.Add(Relations.PPMRoundJobHistoryEntityUsingRjpId);
					break;
				case "PPMRoundJobScheduleTasks":
					toReturn.Add(Relations.PPMRoundJobScheduleTaskEntityUsingRjpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>This method checks if the element with the property name specified is to be serialized. This method is a workaround for XmlSerializer not being able to deal fully with
		/// per-instance specified serializity of element values.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the element with the specified property is to be serialized, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist, so the switch has no cases and the base class always
			// decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
			}

			if(numberOfOneWayRelations > 0)
			{
				return true;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "Ppmjob":
					SetupSyncPpmjob(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PPMRoundJobHistories":
					this.PPMRoundJobHistories.Add((PPMRoundJobHistoryEntity)relatedEntity);
					break;
				case "PPMRoundJobScheduleTasks":
					this.PPMRoundJobScheduleTasks.Add((PPMRoundJobScheduleTaskEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property currently set to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which is currently set as related entity, which has to be unset.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relations of the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "Ppmjob":
					DesetupSyncPpmjob(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PPMRoundJobHistories":
					this.PerformRelatedEntityRemoval(this.PPMRoundJobHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMRoundJobScheduleTasks":
					this.PerformRelatedEntityRemoval(this.PPMRoundJobScheduleTasks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references through foreignkey fields (so entities this entity depends on).</summary>
		/// <returns>List of NON-recursively fetched entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: the referenced lookup, job and vessel are returned by
			// GetDependentRelatedEntities instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities which depend on this entity (so entitycollections with entities which have a FK to this entity).</summary>
		/// <returns>List of NON-recursively fetched entity collections.</returns>

		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Returns the lookup, job and vessel this entity points at through MlaIdDataType,
			// PjbId and VesId; unset ones are left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmjob!=null)
			{
				toReturn.Add(_ppmjob);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}




		/// <summary>Gets a list of all entity collections which are referenced by this entity (so 1:n relation).</summary>
		/// <returns>List of NON-recursively fetched entity collections.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PPMRoundJobHistories);
			toReturn.Add(this.PPMRoundJobScheduleTasks);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">SerializationInfo object to fill with the serialized data.</param>
		/// <param name="context">Context information regarding serialization operation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and all relations of an entity marked for deletion are written
				// as null, which keeps the serialized graph smaller.
				info.AddValue("_pPMRoundJobHistories", ((_pPMRoundJobHistories!=null) && (_pPMRoundJobHistories.Count>0) && !this.MarkedForDeletion)?_pPMRoundJobHistories:null);
				info.AddValue("_pPMRoundJobScheduleTasks", ((_pPMRoundJobScheduleTasks!=null) && (_pPMRoundJobScheduleTasks.Count>0) && !this.MarkedForDeletion)?_pPMRoundJobScheduleTasks:null);
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmjob", (!this.MarkedForDeletion?_ppmjob:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMRoundJobParameterRelations().GetAllRelations();
		}

		/// <summary>Method which gets all related predicatebuckets for the related entity with field name fieldName  which are marked as related predicates and
		/// which point to this entity, so it returns all predicates which specify a filter on this entity through a relation.</summary>
		/// <returns>A relation predicate bucket filtering on this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters histories on this entity's RjpId; if RjpId is null the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRoundJobHistoryFields.RjpId, null, ComparisonOperator.Equal, this.RjpId));

			return bucket;
		}

		/// <summary>Method which gets all related predicatebuckets for the related entity with field name fieldName  which are marked as related predicates and
		/// which point to this entity, so it returns all predicates which specify a filter on this entity through a relation.</summary>
		/// <returns>A relation predicate bucket filtering on this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMRoundJobScheduleTasks()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMRoundJobScheduleTaskFields.RjpId, null, ComparisonOperator.Equal, this.RjpId));

			return bucket;
		}

		/// <summary>Method which gets all related predicatebuckets for the related entity with field name fieldName  which are marked as related predicates and
		/// which point to this entity, so it returns all predicates which specify a filter on this entity through a relation.</summary>
		/// <returns>A relation predicate bucket filtering on this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdDataType));

			return bucket;
		}

		/// <summary>Method which gets all related predicatebuckets for the related entity with field name fieldName  which are marked as related predicates and
		/// which point to this entity, so it returns all predicates which specify a filter on this entity through a relation.</summary>
		/// <returns>A relation predicate bucket filtering on this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmjob()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmjobFields.PjbId, null, ComparisonOperator.Equal, this.PjbId));

			return bucket;
		}

		/// <summary>Method which gets all related predicatebuckets for the related entity with field name fieldName  which are marked as related predicates and
		/// which point to this entity, so it returns all predicates which specify a filter on this entity through a relation.</summary>
		/// <returns>A relation predicate bucket filtering on this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));

			return bucket;
		}

		/// <summary>Returns a new IEntityFactory instance for the entity of type PPMRoundJobParameterEntity.</summary>
		/// <returns>A new IEntityFactory instance for the entity of type PPMRoundJobParameterEntity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobParameterEntityFactory));
		}

		/// <summary>Adds all member entity collections to the collectionsQueue parameter, for clone usage</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pPMRoundJobHistories);
			collectionsQueue.Enqueue(_pPMRoundJobScheduleTasks);
		}

		/// <summary>Gets the member entity collections from the collectionsQueue parameter, for clone usage</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pPMRoundJobHistories = (EntityCollection<PPMRoundJobHistoryEntity>)collectionsQueue.Dequeue();
			_pPMRoundJobScheduleTasks = (EntityCollection<PPMRoundJobScheduleTaskEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has MemberEntityCollections which are filled. Only one has to be filled to get the result 'true'</summary>
		/// <returns>true if this instance has MemberEntityCollections which are filled, false otherwise. </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it holds no entities.
			toReturn |= _pPMRoundJobHistories != null;
			toReturn |= _pPMRoundJobScheduleTasks != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, for the clone action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each required flag is taken in the same order as the collections are enqueued; a
			// false flag puts a null in place of that collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMRoundJobHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMRoundJobScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobScheduleTaskEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in instance variables, for this entity</summary>
		/// <returns>Dictionary with per member variable name a reference to the member variable requested</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("Ppmjob", _ppmjob);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("PPMRoundJobHistories", _pPMRoundJobHistories);
			toReturn.Add("PPMRoundJobScheduleTasks", _pPMRoundJobScheduleTasks);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty property table; all are static and shared by every
			// instance.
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
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. Not used for m:1 relations.</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// After unhooking, the field is cleared so the entity holds no reference to the old
			// related object.
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobParameterRelations.PpmAttributeLookupEntityUsingMlaIdDataTypeStatic, true, signalRelatedEntity, "PPMRoundJobParameters", resetFKFields, new int[] { (int)PPMRoundJobParameterFieldIndex.MlaIdDataType } );
			_ppmAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing; a different one first unhooks the old
			// one and clears its foreign key field.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobParameterRelations.PpmAttributeLookupEntityUsingMlaIdDataTypeStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _ppmAttributeLookup</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmjob</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. Not used for m:1 relations.</param>
		private void DesetupSyncPpmjob(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobParameterRelations.PpmjobEntityUsingPjbIdStatic, true, signalRelatedEntity, "PPMRoundJobParameters", resetFKFields, new int[] { (int)PPMRoundJobParameterFieldIndex.PjbId } );
			_ppmjob = null;
		}
		
		/// <summary>setups the sync logic for member _ppmjob</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPpmjob(IEntityCore relatedEntity)
		{
			if(_ppmjob!=relatedEntity)
			{		
				DesetupSyncPpmjob(true, true);
				_ppmjob = (PpmjobEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmjob, new PropertyChangedEventHandler( OnPpmjobPropertyChanged ), "Ppmjob", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobParameterRelations.PpmjobEntityUsingPjbIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _ppmjob</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmjobPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity. Not used for m:1 relations.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobParameterRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMRoundJobParameters", resetFKFields, new int[] { (int)PPMRoundJobParameterFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRoundJobParameterRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property changed events on member _vessel</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMRoundJobParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are created when none are passed; the validator is set before member setup so
			// dependency injection sees it.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
	

		/// <summary>Gets the relations collection object which represent all relations of this entity.</summary>
		/// <value>A collection with all the IEntityRelation instances of this entity, for usage inside the LLBLGen Pro ORM Framework.</value>
		public static RelationClasses.PPMRoundJobParameterRelations Relations
		{
			// Each read builds a new relations object.
			get { return new RelationClasses.PPMRoundJobParameterRelations(); }
		}




		/// <summary>Gets the custom properties hashtable for this entity.</summary>
		/// <value>A collection with all custom properties.</value>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Gets a prefetch path element which can be used to eagerly fetch the related entity(entities) specified by the passed in navigator property name.</summary>
		/// <returns>prefetch path element ready for usage.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMRoundJobHistories
		{
			// The relation comes from GetRelationsForField, which holds exactly one entry for this
			// name.
			get { return new PrefetchPathElement2(new EntityCollection<PPMRoundJobHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobHistoryEntityFactory))),(IEntityRelation)GetRelationsForField("PPMRoundJobHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobHistoryEntity, 0, null, null, null, null, "PPMRoundJobHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a prefetch path element which can be used to eagerly fetch the related entity(entities) specified by the passed in navigator property name.</summary>
		/// <returns>prefetch path element ready for usage.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMRoundJobScheduleTasks
		{
			get { return new PrefetchPathElement2(new EntityCollection<PPMRoundJobScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMRoundJobScheduleTaskEntityFactory))),(IEntityRelation)GetRelationsForField("PPMRoundJobScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobScheduleTaskEntity, 0, null, null, null, null, "PPMRoundJobScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets a prefetch path element which can be used to eagerly fetch the related entity(entities) specified by the passed in navigator property name.</summary>
		/// <returns>prefetch path element ready for usage.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))),(IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element which can be used to eagerly fetch the related entity(entities) specified by the passed in navigator property name.</summary>
		/// <returns>prefetch path element ready for usage.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmjob
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmjobEntityFactory))),(IEntityRelation)GetRelationsForField("Ppmjob")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, 0, null, null, null, null, "Ppmjob", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets a prefetch path element which can be used to eagerly fetch the related entity(entities) specified by the passed in navigator property name.</summary>
		/// <returns>prefetch path element ready for usage.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties for this entity type.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>Gets the fields custom properties hashtable, which is a collection of all field custom properties hashtables for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Gets the fields custom properties for this entity type</summary>
		/// <value>The fields custom properties for this entity type.</value>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary>Gets or sets the MlaIdDataType field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."MlaIdDataType".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: MlaIdDataType</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: MlaIdDataType</remarks>
		public virtual System.String MlaIdDataType
		{
			get { return (System.String)GetValue((int)PPMRoundJobParameterFieldIndex.MlaIdDataType, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.MlaIdDataType, value); }
		}

		/// <summary>Gets or sets the PjbId field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."PjbId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: PjbId</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: PjbId</remarks>
		public virtual System.String PjbId
		{
			get { return (System.String)GetValue((int)PPMRoundJobParameterFieldIndex.PjbId, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.PjbId, value); }
		}

		/// <summary>Gets or sets the RjpCreatedBy field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpCreatedBy</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpCreatedBy</remarks>
		public virtual System.String RjpCreatedBy
		{
			get { return (System.String)GetValue((int)PPMRoundJobParameterFieldIndex.RjpCreatedBy, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpCreatedBy, value); }
		}

		/// <summary>Gets or sets the RjpCreatedOn field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpCreatedOn</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpCreatedOn</remarks>
		public virtual System.Nullable<System.DateTime> RjpCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMRoundJobParameterFieldIndex.RjpCreatedOn, false); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpCreatedOn, value); }
		}

		/// <summary>Gets or sets the RjpId field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpId</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpId</remarks>
		public virtual System.String RjpId
		{
			get { return (System.String)GetValue((int)PPMRoundJobParameterFieldIndex.RjpId, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpId, value); }
		}

		/// <summary>Gets or sets the RjpIsDeleted field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpIsDeleted</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpIsDeleted</remarks>
		public virtual System.Boolean RjpIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMRoundJobParameterFieldIndex.RjpIsDeleted, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpIsDeleted, value); }
		}

		/// <summary>Gets or sets the RjpIsReadOnly field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpIsReadOnly".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpIsReadOnly</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpIsReadOnly</remarks>
		public virtual System.Boolean RjpIsReadOnly
		{
			get { return (System.Boolean)GetValue((int)PPMRoundJobParameterFieldIndex.RjpIsReadOnly, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpIsReadOnly, value); }
		}

		/// <summary>Gets or sets the RjpParameterName field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpParameterName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpParameterName</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpParameterName</remarks>
		public virtual System.String RjpParameterName
		{
			get { return (System.String)GetValue((int)PPMRoundJobParameterFieldIndex.RjpParameterName, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpParameterName, value); }
		}

		/// <summary>Gets or sets the RjpSequenceNumber field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpSequenceNumber".<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpSequenceNumber</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpSequenceNumber</remarks>
		public virtual System.Nullable<System.Int32> RjpSequenceNumber
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PPMRoundJobParameterFieldIndex.RjpSequenceNumber, false); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpSequenceNumber, value); }
		}

		/// <summary>Gets or sets the RjpUpdatedBy field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpUpdatedBy</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpUpdatedBy</remarks>
		public virtual System.String RjpUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMRoundJobParameterFieldIndex.RjpUpdatedBy, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpUpdatedBy, value); }
		}

		/// <summary>Gets or sets the RjpUpdatedOn field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."RjpUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: RjpUpdatedOn</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: RjpUpdatedOn</remarks>
		public virtual System.Nullable<System.DateTime> RjpUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PPMRoundJobParameterFieldIndex.RjpUpdatedOn, false); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.RjpUpdatedOn, value); }
		}

		/// <summary>Gets or sets the Rowguid field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: Rowguid</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: Rowguid</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMRoundJobParameterFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the VesId field.</summary>
		/// <remarks>Mapped on  table field: "PPMRoundJobParameter"."VesId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <remarks>This property is mapped on the following fields in the current typedList instance: VesId</remarks>
		/// <remarks>This property is mapped on the following fields in all typedList types present in this ORM: VesId</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMRoundJobParameterFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMRoundJobParameterFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PPMRoundJobHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMRoundJobHistoryEntity))]
		public virtual EntityCollection<PPMRoundJobHistoryEntity> PPMRoundJobHistories
		{
			// The collection is created lazily on first read, so reading this property makes
			// HasPopulatedMemberEntityCollections return true.
			get { return GetOrCreateEntityCollection<PPMRoundJobHistoryEntity, PPMRoundJobHistoryEntityFactory>("PPMRoundJobParameter", true, false, ref _pPMRoundJobHistories); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PPMRoundJobScheduleTaskEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMRoundJobScheduleTaskEntity))]
		public virtual EntityCollection<PPMRoundJobScheduleTaskEntity> PPMRoundJobScheduleTasks
		{
			get { return GetOrCreateEntityCollection<PPMRoundJobScheduleTaskEntity, PPMRoundJobScheduleTaskEntityFactory>("PPMRoundJobParameter", true, false, ref _pPMRoundJobScheduleTasks); }
		}

		/// <summary>Gets the PpmAttributeLookupEntity instance this entity is related to following the m:1 relation mapped by the passed in property name.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// During deserialization the link is set directly, without the navigator logic that
			// would also update the other side of the relation.
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookup(value); } else { SetSingleRelatedEntityNavigator(value, "PPMRoundJobParameters", "PpmAttributeLookup", _ppmAttributeLookup, true); } }
		}

		/// <summary>Gets the PpmjobEntity instance this entity is related to following the m:1 relation mapped by the passed in property name.</summary>
		[Browsable(false)]
		public virtual PpmjobEntity Ppmjob
		{
			get { return _ppmjob; }
			set { if(this.IsDeserializing) { SetupSyncPpmjob(value); } else { SetSingleRelatedEntityNavigator(value, "PPMRoundJobParameters", "Ppmjob", _ppmjob, true); } }
		}

		/// <summary>Gets the VesselEntity instance this entity is related to following the m:1 relation mapped by the passed in property name.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "PPMRoundJobParameters", "Vessel", _vessel, true); } }
		}

		/// <summary>Returns the value of the InheritanceHierarchyType field in this entity. Hierarchy type is <i>None</i>.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
				
		/// <summary>Returns the value of the IsSubType field in this entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity; } 
		}


		/// <summary>
		/// Called when the entity is initialized.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

#region Validation 

	public event EventHandler ValidationChanged;

	/// <summary>
	/// Holds the last result of ValidateThis; assigning the same value again does not raise
	/// ValidationChanged.
	/// </summary>
	private bool _isValid;
	public bool IsValidEntity
	{
		get { return _isValid; }
		set
		{
			if (_isValid != value)
			{
				_isValid = value;
				if (ValidationChanged != null)
				{
					this.ValidationChanged(this, EventArgs.Empty);
				}
			}

		}
	}

	/// <summary>
	/// Add your validation rules to this method. This method is called once one of the properties change and ValidateThis was called. 
	/// You don't have to re-implement this functionality everytime you regenerate.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Please note - the error message can be stored in any way youd like. It doesn't have to be a string. It can be an object
	/// as well.
	/// 
	/// For Example:
	/// 
	/// To set the error message:
	/// 
	/// this.SetEntityFieldError("MyProperty", myStateObject);
	/// 
	/// To get the error message:
	/// 
	/// IDictionary<string, object> myErrorsObjects;
	/// myErrorsObjects = this.DataErrorInfoObjectErrorsPerField;
	/// 
	/// For string values: 
	/// 
	/// string myErrorString = this.DataErrorInfoErrorsPerField["MyProperty"] as string;
	/// 
	/// </para>
	/// <para>
	/// See more at: http://msdn.microsoft.com/en-us/library/system.componentmodel.idataerrorinfo.aspx
	/// </para>
	/// </remarks>
	public bool ValidateThis()
	{
		// Each rule returns an error text, or null or empty when the field is valid; only
		// non-empty results set a field error and raise a change notification for that field.
		foreach (KeyValuePair<string, Func<string>> validationRule in this._validationRules)
		{
			//Invoke the delegate:
			string result = validationRule.Value();
			//Did it return something?
			if (!String.IsNullOrEmpty(result))
			{
                //Yep, set it to the Error:
                this.SetEntityFieldError(validationRule.Key, result, false);
                this.OnPropertyChanged(validationRule.Key);
			}

		}
        // Validity is judged from all errors stored on the entity, not just those set in this
        // pass, so an error set earlier through SetRelatedEntityFieldError also blocks the save.
        IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
        return this.IsValidEntity;
	}


#endregion
#region Audit fields 
/// <summary>
/// Matches fields by name suffix, so any field whose name ends in CreatedBy, CreatedOn, UpdatedBy
/// or UpdatedOn is stamped; here these are RjpCreatedBy, RjpCreatedOn, RjpUpdatedBy and
/// RjpUpdatedOn.
/// </summary>
private void SetAuditFields()
{
    // The user service is resolved on each call and needs a registration for IContextUserService
    // in the service locator.
    IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

    foreach (string fieldName in this.Fields.GetFieldNames())
    {
        // Created fields are set only for a new entity, so an update never overwrites who created
        // the row or when.
        if (this.IsNew)
        {
            if (fieldName.EndsWith("CreatedBy"))
            {
                // A null user id leaves the created-by field as it was instead of clearing it.
                if (contextUserService.GetCurrentUser().UserId != null)
                {
                    this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
            }
            if (fieldName.EndsWith("CreatedOn"))
            {
                // DateTime.Now stores local server time, not UTC.
                this.Fields[fieldName].CurrentValue = DateTime.Now;
            }
        }
        // Updated fields are stamped on both insert and update, so a new row gets matching created
        // and updated values.
        if (fieldName.EndsWith("UpdatedBy"))
        {
            if (contextUserService.GetCurrentUser().UserId != null)
            {
                this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
            }
        }
        if (fieldName.EndsWith("UpdatedOn"))
        {
            this.Fields[fieldName].CurrentValue = DateTime.Now;
        }
    }
}
/// <summary>
/// Set this if you add this object to the graph flow, while updating the field values while programming and you want to bypass the auto audit.
/// </summary>
	public bool ByPassAutoAuditing
	{
		get;
		set;
	}
	/// <summary>
	/// Runs before every save: audit fields are filled first so validation sees them, then
	/// validation can throw, and only a valid new entity gets a generated key; moving key
	/// generation above validation would assign keys to rows that are then rejected.
	/// </summary>
	protected override void OnBeforeEntitySave()
	{
		base.OnBeforeEntitySave();

        // With ByPassAutoAuditing set, created and updated fields keep whatever values the caller
        // assigned, including null.
        if (!ByPassAutoAuditing)
        {
            this.SetAuditFields();
        }
        
		 // Failure throws ORMEntityValidationException, which aborts this save; the message lists
		 // every field error, each on its own line.
		 if (!this.ValidateThis())
		 {
			StringBuilder errorMessages = new StringBuilder();

			// The error dictionary can be null even when validation failed, so the message may end
			// with no listed errors.
			if (this.DataErrorInfoErrorsPerField != null) 
			{
				foreach (KeyValuePair<string, string> errors in this.DataErrorInfoErrorsPerField)
				{
					errorMessages.Append(Environment.NewLine);
					errorMessages.Append(errors.Value);
				}
			}
			throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages, this);
		}
        // Only a new entity with a single string key whose value is still null gets a generated
        // key; a key the caller set, such as through the rjpId constructor, is never replaced.
        if (this.IsNew)
        {
            if (this.PrimaryKeyFields.Count == 1)
            {
                if (this.PrimaryKeyFields[0].DataType == typeof(string))
                {
                    if (this.PrimaryKeyFields[0].CurrentValue == null)
                    {
                        // The generator comes from the service locator on each save, so a
                        // registration for IPrimaryKeyGenerator must exist before any new entity
                        // is saved.
                        var gen = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // When the generator does not treat this entity as a standard identifier,
                        // the key stays null and the save goes on without one.
                        if (gen.IsEvraToStandardIdentifier(this))
                        {
                            string generatedPrimarKey = gen.GeneratePrimaryKey(this);
                            this.PrimaryKeyFields[0].CurrentValue = generatedPrimarKey;
                        }
                    }
                }
            }
        }
	}
    #region Helper functions set relationship errors
    /// <summary>
    /// Sets an error under any field name and raises a change for it, so bindings show the error;
    /// it stays on the entity and makes the next ValidateThis fail.
    /// </summary>
    public void SetRelatedEntityFieldError(string fieldname, string result)
    {
        this.SetEntityFieldError(fieldname, result, false);
        this.OnPropertyChanged(fieldname);
    }
    #endregion Helper functions set relationship errors
#endregion Validation

		/// <summary>Member names class for this entity. For every field, a const string is available with the name of the field so it's not necessary to
		/// address entity fields using plain strings. This is future proof.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			/// <summary>Member name Ppmjob</summary>
			public static readonly string Ppmjob = "Ppmjob";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name PPMRoundJobHistories</summary>
			public static readonly string PPMRoundJobHistories = "PPMRoundJobHistories";
			/// <summary>Member name PPMRoundJobScheduleTasks</summary>
			public static readonly string PPMRoundJobScheduleTasks = "PPMRoundJobScheduleTasks";
		}
	}
}
