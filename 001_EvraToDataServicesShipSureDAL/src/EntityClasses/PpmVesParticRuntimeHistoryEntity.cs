using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmVesParticRuntimeHistory'.<br/><br/></summary>
	[Serializable]
	public class PpmVesParticRuntimeHistoryEntity : CommonEntityBase
	{
		private EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity> _pPMVesselParticularFuelTypeReadingHistories;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmVesParticRunTimeEntity _ppmVesParticRunTime;
		private VesparticularEntity _vesparticular;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		static PpmVesParticRuntimeHistoryEntity()
		{
			// The static tables are filled once per type, before any instance reads
			// CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}
		
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		private bool _isValid;
	
		/// <summary>Inits PpmVesParticRuntimeHistoryEntity</summary>
		public PpmVesParticRuntimeHistoryEntity() : base("PpmVesParticRuntimeHistoryEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary>Inits PpmVesParticRuntimeHistoryEntity</summary>
		public PpmVesParticRuntimeHistoryEntity(IEntityFields2 fields) : base("PpmVesParticRuntimeHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}		
		
		/// <summary>Inits PpmVesParticRuntimeHistoryEntity</summary>
		public PpmVesParticRuntimeHistoryEntity(IValidator validator) : base("PpmVesParticRuntimeHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Inits PpmVesParticRuntimeHistoryEntity</summary>
		public PpmVesParticRuntimeHistoryEntity(System.String prhId) : base("PpmVesParticRuntimeHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after InitClassEmpty, because the fields do not exist before it
			// runs.
			PrhId = prhId;
		}

		/// <summary>Inits PpmVesParticRuntimeHistoryEntity</summary>
		public PpmVesParticRuntimeHistoryEntity(System.String prhId, IValidator validator) : base("PpmVesParticRuntimeHistoryEntity")
		{
			InitClassEmpty(validator, null);
			PrhId = prhId;
		}

		/// <summary>Required for Serializaiton</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmVesParticRuntimeHistoryEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Rules are instance data and are not serialized, so the set starts empty again after
			// deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; the base class restores them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMVesselParticularFuelTypeReadingHistories = (EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>)info.GetValue("_pPMVesselParticularFuelTypeReadingHistories", typeof(EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>));
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				// Each related entity is hooked to AfterSave again, because event handlers are not
				// serialized.
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmVesParticRunTime = (PpmVesParticRunTimeEntity)info.GetValue("_ppmVesParticRunTime", typeof(PpmVesParticRunTimeEntity));
				if(_ppmVesParticRunTime!=null)
				{
					_ppmVesParticRunTime.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup must run after all related members are restored, so that it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary> Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the related entity that was tied to the old
			// value. The related entity is signalled, but the FK field itself is not reset,
			// because it already holds the new value.
			switch((PpmVesParticRuntimeHistoryFieldIndex)fieldIndex)
			{
				case PpmVesParticRuntimeHistoryFieldIndex.MlaIdMeterCondition:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case PpmVesParticRuntimeHistoryFieldIndex.PprId:
					DesetupSyncPpmVesParticRunTime(true, false);
					break;
				case PpmVesParticRuntimeHistoryFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookup":
					PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmVesParticRunTime":
					PpmVesParticRunTime = (PpmVesParticRunTimeEntity)entity;
					break;
				case "Vesparticular":
					Vesparticular = (VesparticularEntity)entity;
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					PPMVesselParticularFuelTypeReadingHistories.Add((PPMVesselParticularFuelTypeReadingHistoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdMeterCondition);
					break;
				case "PpmVesParticRunTime":
					toReturn.Add(Relations.PpmVesParticRunTimeEntityUsingPprId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					toReturn.Add(Relations.PPMVesselParticularFuelTypeReadingHistoryEntityUsingPrhId);
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and only the base
			// answer matters.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmVesParticRunTime":
					SetupSyncPpmVesParticRunTime(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					PPMVesselParticularFuelTypeReadingHistories.Add((PPMVesselParticularFuelTypeReadingHistoryEntity)relatedEntity);
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookup":
					// When the framework unsets the relation, the FK field is reset instead and
					// the other side is not signalled, the reverse of the flags used for an FK
					// change.
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmVesParticRunTime":
					DesetupSyncPpmVesParticRunTime(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					this.PerformRelatedEntityRemoval(this.PPMVesselParticularFuelTypeReadingHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is returned here, so the fuel-type reading histories are not saved after
			// this entity by this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These three are the PK side of this entity's foreign keys, so a recursive save
			// writes them first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmVesParticRunTime!=null)
			{
				toReturn.Add(_ppmVesParticRunTime);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PPMVesselParticularFuelTypeReadingHistories);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The same Fast check as the deserializing constructor; the two must stay in step or
			// the reads will not find the written names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null. While the entity is marked for deletion,
				// no related data is written at all, which keeps a deleted entity from carrying
				// its graph along.
				info.AddValue("_pPMVesselParticularFuelTypeReadingHistories", ((_pPMVesselParticularFuelTypeReadingHistories!=null) && (_pPMVesselParticularFuelTypeReadingHistories.Count>0) && !this.MarkedForDeletion)?_pPMVesselParticularFuelTypeReadingHistories:null);
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmVesParticRunTime", (!this.MarkedForDeletion?_ppmVesParticRunTime:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to retrieve the related entities of type 'PPMVesselParticularFuelTypeReadingHistories', using the relations specified in the parameter.</summary>
		/// <returns>IRelationPredicateBucket instance or null if not found</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMVesselParticularFuelTypeReadingHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Children are matched on PrhId. While PrhId is null the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMVesselParticularFuelTypeReadingHistoryFields.PrhId, null, ComparisonOperator.Equal, this.PrhId));
			
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to retrieve the related entities of type 'PpmAttributeLookup', using the relations specified in the parameter.</summary>
		/// <returns>IRelationPredicateBucket instance or null if not found</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdMeterCondition));
			
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to retrieve the related entities of type 'PpmVesParticRunTime', using the relations specified in the parameter.</summary>
		/// <returns>IRelationPredicateBucket instance or null if not found</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmVesParticRunTime()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmVesParticRunTimeFields.PprId, null, ComparisonOperator.Equal, this.PprId));
			
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket instance which is setup to retrieve the related entities of type 'Vesparticular', using the relations specified in the parameter.</summary>
		/// <returns>IRelationPredicateBucket instance or null if not found</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			
			return bucket;
		}
				
		/// <summary> CreateEntityFactory</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmVesParticRuntimeHistoryEntityFactory));
		}

		/// <summary> Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pPMVesselParticularFuelTypeReadingHistories);
		}

		/// <summary> Gets the member collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the order used by AddToMemberEntityCollectionsQueue.
			_pPMVesselParticularFuelTypeReadingHistories = (EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections by checking all available member entity collections</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// An allocated but empty collection still counts as populated.
			toReturn |= (_pPMVesselParticularFuelTypeReadingHistories != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queue which are present in this type. For appropriate member collections, this method will create and / or initialize them.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection, and the flags must come in the same order as
			// the base collections followed by this one. A false flag queues null rather than an
			// empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMVesselParticularFuelTypeReadingHistoryEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with related data, with key the member name and value the related data. Used by IDataErrorInfo controls.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmVesParticRunTime", _ppmVesParticRunTime);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("PPMVesselParticularFuelTypeReadingHistories", _pPMVesselParticularFuelTypeReadingHistories);
			return toReturn;
		}

	
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty table, so lookups by field name find an entry
			// instead of a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdMeterCondition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhActAverage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhRunningHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhTotalMeterReading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhTotalRunningHours", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		#region Custom LLBLGen Pro Code

		/// <summary>Gets all RelationInfo objects, of all types, which relate to this entity. Used for deletion logic. The knowledge of which implementation object to construct is type dependent and therefore can be obtained through this method.</summary>
		/// <returns>IEnumerable with IRelation objects, or an empty IEnumerable if this type of entity has no relations.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmVesParticRuntimeHistoryRelations().GetAllRelations();
		}
		#endregion

		#region Property Initialization Control

		/// <summary>Initializes members of the entity class</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Desynchronizes self from the entity pointed by the FK field involved (PpmAttributeLookup.MlaId). Both entities will not be refetched and are unrelated to each other afterwards.</summary>
		/// <param name="signalRelatedEntity">if set to true then signal the related entity using property changed notifications PpmAttributeLookupDeparentedSelf.</param>
		/// <param name="resetFKFields">if set to true then also reset the FK fields representing this relation. Relevant only for entities which are going to be saved next.</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesParticRuntimeHistoryRelations.PpmAttributeLookupEntityUsingMlaIdMeterConditionStatic, true, signalRelatedEntity, "PpmVesParticRuntimeHistories", resetFKFields, new int[] { (int)PpmVesParticRuntimeHistoryFieldIndex.MlaIdMeterCondition } );		
			// The member is cleared only after the base call, which still needs the old instance
			// to unhook its handler.
			_ppmAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			// Reassigning the same instance does nothing. Any other value first detaches the old
			// entity, resetting its FK, and then attaches the new one.
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmAttributeLookup, new PropertyChangedEventHandler(OnPpmAttributeLookupPropertyChanged), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesParticRuntimeHistoryRelations.PpmAttributeLookupEntityUsingMlaIdMeterConditionStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed event in PpmAttributeLookup.</summary>
		private void OnPpmAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is acted on yet. The handler exists so that setup
			// and teardown have a delegate to hook and unhook.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desynchronizes self from the entity pointed by the FK field involved (PpmVesParticRunTime.PprId). Both entities will not be refetched and are unrelated to each other afterwards.</summary>
		/// <param name="signalRelatedEntity">if set to true then signal the related entity using property changed notifications PpmVesParticRunTimeDeparentedSelf.</param>
		/// <param name="resetFKFields">if set to true then also reset the FK fields representing this relation. Relevant only for entities which are going to be saved next.</param>
		private void DesetupSyncPpmVesParticRunTime(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmVesParticRunTime, new PropertyChangedEventHandler(OnPpmVesParticRunTimePropertyChanged), "PpmVesParticRunTime", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesParticRuntimeHistoryRelations.PpmVesParticRunTimeEntityUsingPprIdStatic, true, signalRelatedEntity, "PpmVesParticRuntimeHistories", resetFKFields, new int[] { (int)PpmVesParticRuntimeHistoryFieldIndex.PprId } );		
			_ppmVesParticRunTime = null;
		}
		
		/// <summary> setups the sync logic for member _ppmVesParticRunTime</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmVesParticRunTime(IEntityCore relatedEntity)
		{
			// Same rule as SetupSyncPpmAttributeLookup, for the run-time record.
			if(_ppmVesParticRunTime!=relatedEntity)
			{		
				DesetupSyncPpmVesParticRunTime(true, true);
				_ppmVesParticRunTime = (PpmVesParticRunTimeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_ppmVesParticRunTime, new PropertyChangedEventHandler(OnPpmVesParticRunTimePropertyChanged), "PpmVesParticRunTime", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesParticRuntimeHistoryRelations.PpmVesParticRunTimeEntityUsingPprIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed event in PpmVesParticRunTime.</summary>
		private void OnPpmVesParticRunTimePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Desynchronizes self from the entity pointed by the FK field involved (Vesparticular.PtrId). Both entities will not be refetched and are unrelated to each other afterwards.</summary>
		/// <param name="signalRelatedEntity">if set to true then signal the related entity using property changed notifications VesparticularDeparentedSelf.</param>
		/// <param name="resetFKFields">if set to true then also reset the FK fields representing this relation. Relevant only for entities which are going to be saved next.</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesParticRuntimeHistoryRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "PpmVesParticRuntimeHistories", resetFKFields, new int[] { (int)PpmVesParticRuntimeHistoryFieldIndex.PtrId } );		
			_vesparticular = null;
		}
		
		/// <summary> setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			// Same rule as SetupSyncPpmAttributeLookup, for the vessel particular.
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesparticular, new PropertyChangedEventHandler(OnVesparticularPropertyChanged), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPpmVesParticRuntimeHistoryRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed event in Vesparticular.</summary>
		private void OnVesparticularPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Initializes this Entity instance with the Empty strategy
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields supplied by the caller are used as they are; otherwise a fresh set is built.
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#endregion
		/// <summary>Represents the navigator which is mapped onto the association 'PpmVesParticRuntimeHistory.PPMVesselParticularFuelTypeReadingHistory'</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMVesselParticularFuelTypeReadingHistories
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMVesselParticularFuelTypeReadingHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PPMVesselParticularFuelTypeReadingHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity, 0, null, null, null, null, "PPMVesselParticularFuelTypeReadingHistories", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany)); } }

		/// <summary>Represents the navigator which is mapped onto the association 'PpmVesParticRuntimeHistory.PpmAttributeLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmAttributeLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Represents the navigator which is mapped onto the association 'PpmVesParticRuntimeHistory.PpmVesParticRunTime'</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmVesParticRunTime
		{
			get { return new PrefetchPathElement2(new EntityCollection<PpmVesParticRunTimeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmVesParticRunTimeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmVesParticRunTime")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, 0, null, null, null, null, "PpmVesParticRunTime", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>Represents the navigator which is mapped onto the association 'PpmVesParticRuntimeHistory.Vesparticular'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular
		{
			get { return new PrefetchPathElement2(new EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne)); } }

		/// <summary>CustomProperties of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		
		/// <summary>Fields' custom properties of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Fields' custom properties of this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MlaIdMeterCondition property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.String MlaIdMeterCondition
		{
			get { return (System.String)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.MlaIdMeterCondition, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.MlaIdMeterCondition, value); }
		}
		/// <summary> The PprId property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.String PprId
		{
			get { return (System.String)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PprId, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PprId, value); }
		}
		/// <summary> The PrhActAverage property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual Nullable<System.Int32> PrhActAverage
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhActAverage, false); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhActAverage, value); }
		}
		/// <summary> The PrhDate property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.DateTime PrhDate
		{
			get { return (System.DateTime)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhDate, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhDate, value); }
		}
		/// <summary> The PrhDeleted property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual Nullable<System.Boolean> PrhDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhDeleted, false); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhDeleted, value); }
		}
		/// <summary> The PrhId property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.String PrhId
		{
			get { return (System.String)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhId, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhId, value); }
		}
		/// <summary> The PrhRemarks property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.String PrhRemarks
		{
			get { return (System.String)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhRemarks, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhRemarks, value); }
		}
		/// <summary> The PrhRunningHours property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.Int32 PrhRunningHours
		{
			get { return (System.Int32)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhRunningHours, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhRunningHours, value); }
		}
		/// <summary> The PrhTotalMeterReading property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual Nullable<System.Int32> PrhTotalMeterReading
		{
			get { return (Nullable<System.Int32>)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhTotalMeterReading, false); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhTotalMeterReading, value); }
		}
		/// <summary> The PrhTotalRunningHours property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.Int32 PrhTotalRunningHours
		{
			get { return (System.Int32)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhTotalRunningHours, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhTotalRunningHours, value); }
		}
		/// <summary> The PrhUpdatedBy property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.String PrhUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhUpdatedBy, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhUpdatedBy, value); }
		}
		/// <summary> The PrhUpdatedOn property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.DateTime PrhUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhUpdatedOn, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PrhUpdatedOn, value); }
		}
		/// <summary> The PtrId property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PtrId, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.PtrId, value); }
		}
		/// <summary> The Rowguid property of the Entity PpmVesParticRuntimeHistory.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmVesParticRuntimeHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmVesParticRuntimeHistoryFieldIndex.Rowguid, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'PPMVesselParticularFuelTypeReadingHistoryEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PPMVesselParticularFuelTypeReadingHistoryEntity))]
		public virtual EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity> PPMVesselParticularFuelTypeReadingHistories
		{
			get { return GetOrCreateEntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity, PPMVesselParticularFuelTypeReadingHistoryEntityFactory>("PpmVesParticRuntimeHistory", true, false, ref _pPMVesselParticularFuelTypeReadingHistories); }
		}
		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			// During deserialization the member is wired directly. At other times the navigator
			// setter also updates the reverse collection and the FK field.
			set	{ if(IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "PpmVesParticRuntimeHistories", "PpmAttributeLookup", _ppmAttributeLookup, true); }	}	
		}
		/// <summary>Gets / sets related entity of type 'PpmVesParticRunTimeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PpmVesParticRunTimeEntity PpmVesParticRunTime
		{
			get { return _ppmVesParticRunTime; }
			set	{ if(IsDeserializing) { SetupSyncPpmVesParticRunTime(value);} else { SetSingleRelatedEntityNavigator(value, "PpmVesParticRuntimeHistories", "PpmVesParticRunTime", _ppmVesParticRunTime, true); }	}	
		}
		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set	{ if(IsDeserializing) { SetupSyncVesparticular(value);} else { SetSingleRelatedEntityNavigator(value, "PpmVesParticRuntimeHistories", "Vesparticular", _vesparticular, true); }	}	
		}

		/// <summary>Returns the LLBLGen Pro RuntimeLibrary Type of this entity, based on inheritance hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns whether or not this entityType is a subtype of another entitytype. If not, it will return false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the type of this entity as an integer.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity; } }
		#region class MemberNames
		/// <summary>Member names as static strings. Can be used by e.g. Linq providers to add sort expressions to a sort operation. Using the strings enums provides type-safety.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmAttributeLookup</summary>
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup"; 
			/// <summary>Member name PpmVesParticRunTime</summary>
			public static readonly string PpmVesParticRunTime = "PpmVesParticRunTime"; 
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular"; 
			/// <summary>Member name PPMVesselParticularFuelTypeReadingHistories</summary>
			public static readonly string PPMVesselParticularFuelTypeReadingHistories = "PPMVesselParticularFuelTypeReadingHistories"; 
		}
		#endregion
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.PpmVesParticRuntimeHistoryRelations Relations { get { return new PpmVesParticRuntimeHistoryRelations(); } }
		/// <summary>CustomProperties of this entity</summary>
		public static Dictionary<string, string> CustomProperties { get{ return _customProperties;} }

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#region Events
		/// <summary>
		/// Event that is raised when the validity of the entity changed.
		/// </summary>
		public event EventHandler ValidationChanged;
		/// <summary>
		/// Indicates if the entity is currently valid
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the value actually changes, so setting the
				// same value twice raises it once.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this,EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Call all validation rules and set the entity error. Return whether the entity is valid
		/// </summary>
		public bool ValidateThis()
		{
			// A rule is a function that returns an error text for its key. A null or empty text
			// means it passed. A passing rule does not clear an error stored earlier for the same
			// key.
			foreach (var validation in _validationRules)
			{
				var result = validation.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validation.Key, result, false);
					OnPropertyChanged(validation.Key);
				}
			}

			// Validity comes from the whole per-field error list, not just from this run of the
			// rules. An error set earlier, for example through SetRelatedEntityFieldError, keeps
			// the entity invalid even when every rule passes.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The service is resolved on every save. Without a registered IContextUserService, the
			// locator call fails and the save stops.
			IContextUserService service = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Fields ending in CreatedBy or CreatedOn are stamped only on insert, while fields
				// ending in UpdatedBy or UpdatedOn are stamped on every save. Matching is by name
				// suffix, so PrhUpdatedBy and PrhUpdatedOn are caught here.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing value in place rather than writing
						// null.
						if (service.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now; ;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (service.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = service.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now; ;
				}
			}
		}
		#endregion

		/// <summary>
		/// Flag to bypass code generation to set those columns ending with CreatedBy, CreatedOn, UpdatedBy, UpdatedOn
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}

		/// <summary>
		/// Called right before the entity is persisted - allows for last minute validation or manipulation of the entity state
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before ValidateThis runs, so rules that check UpdatedBy or
			// UpdatedOn see the stamped values rather than the caller's.
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, the caller's own audit values are saved unchanged, and
			// validation still runs.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			bool isValid = ValidateThis();

			// An invalid entity throws here, which aborts the save before any key is generated.
			if (!isValid)
			{
				StringBuilder builder = new StringBuilder();
				// Every stored field error is joined on its own line after the fixed message. If
				// the error list is null, the exception carries only that message.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> pair in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(pair.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine
															+ builder.ToString(), this);
			}

			// Key generation runs only after validation has passed, for a new entity with exactly
			// one string key field that is still null. A key the caller has already set, including
			// an empty string, is kept as it is.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
			{
				IPrimaryKeyGenerator generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				// The generator decides whether this entity type uses the standard identifier.
				// When it declines, the key stays null and the insert goes ahead without one.
				if (generator.IsEvraToStandardIdentifier(this))
				{
					string generatedKey = generator.GeneratePrimaryKey(this);
					PrimaryKeyFields[0].CurrentValue = generatedKey;
				}
			}
		}

		/// <summary>
		/// Set a field error on a field's related entity
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error stays until it is cleared elsewhere, and ValidateThis will then report the
			// entity invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
	}
}
