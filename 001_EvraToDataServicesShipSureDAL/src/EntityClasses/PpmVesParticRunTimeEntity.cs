///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.Collections;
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
	/// <summary>Entity class which represents the entity 'PpmVesParticRunTime', mapped onto the table 'PPM_VesParticRunTime'.</summary>
	[Serializable]
	public class PpmVesParticRunTimeEntity : CommonEntityBase
	{
		private EntityCollection<PpmVesParticRuntimeHistoryEntity> _ppmVesParticRuntimeHistories;
		private EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity> _pPMVesselParticularFuelTypeReadingHistories;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		private VesparticularEntity _vesparticular;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		static PpmVesParticRunTimeEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes a new instance of the PpmVesParticRunTimeEntity class.</summary>
		public PpmVesParticRunTimeEntity() :base("PpmVesParticRunTimeEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> Initializes a new instance of the PpmVesParticRunTimeEntity class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PpmVesParticRunTimeEntity(IEntityFields2 fields) : base("PpmVesParticRunTimeEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the PpmVesParticRunTimeEntity class</summary>
		/// <param name="validator">The custom validator object for this PpmVesParticRunTimeEntity</param>
		public PpmVesParticRunTimeEntity(IValidator validator) : base("PpmVesParticRunTimeEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Initializes a new instance of the PpmVesParticRunTimeEntity class.</summary>
		/// <param name="pprId">PK value for PpmVesParticRunTime which data should be fetched into this PpmVesParticRunTime object</param>
		public PpmVesParticRunTimeEntity(System.String pprId):base("PpmVesParticRunTimeEntity")
		{
			InitClassEmpty(null, null);
			this.PprId = pprId;
		}
		/// <summary> Initializes a new instance of the PpmVesParticRunTimeEntity class.</summary>
		/// <param name="pprId">PK value for PpmVesParticRunTime which data should be fetched into this PpmVesParticRunTime object</param>
		/// <param name="validator">The custom validator object for this PpmVesParticRunTimeEntity</param>
		public PpmVesParticRunTimeEntity(System.String pprId, IValidator validator):base("PpmVesParticRunTimeEntity")
		{
			InitClassEmpty(validator, null);
			this.PprId = pprId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PpmVesParticRunTimeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// deserialize set members
				_ppmVesParticRuntimeHistories = (EntityCollection<PpmVesParticRuntimeHistoryEntity>)info.GetValue("_ppmVesParticRuntimeHistories", typeof(EntityCollection<PpmVesParticRuntimeHistoryEntity>));
				_pPMVesselParticularFuelTypeReadingHistories = (EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>)info.GetValue("_pPMVesselParticularFuelTypeReadingHistories", typeof(EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>));
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// setup any FK desync logic which has to be dependent on foreign key fields. 
			switch((PpmVesParticRunTimeFieldIndex)fieldIndex)
			{
				case PpmVesParticRunTimeFieldIndex.PjiId:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				case PpmVesParticRunTimeFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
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
				case "PpmJobIntervalType":
					this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "PpmVesParticRuntimeHistories":
					this.PpmVesParticRuntimeHistories.Add((PpmVesParticRuntimeHistoryEntity)entity);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					this.PPMVesselParticularFuelTypeReadingHistories.Add((PPMVesselParticularFuelTypeReadingHistoryEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations this entity has for the field specified, which represent relations which carry the logic of the field in
		/// an IEntityField2 fieldinfo.</summary>
		/// <returns>An empty collection if the fieldname doesn't represent a field with logic in a related entity, otherwise the relations to follow to get to the field's related entity.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field specified, which represent relations which carry the logic of the field in
		/// an IEntityField2 fieldinfo.</summary>
		/// <returns>An empty collection if the fieldname doesn't represent a field with logic in a related entity, otherwise the relations to follow to get to the field's related entity.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					toReturn.Add(PpmVesParticRunTimeEntity.Relations.PpmJobIntervalTypeEntityUsingPjiId);
					break;
				case "Vesparticular":
					toReturn.Add(PpmVesParticRunTimeEntity.Relations.VesparticularEntityUsingPtrId);
					break;
				case "PpmVesParticRuntimeHistories":
					toReturn.Add(PpmVesParticRunTimeEntity.Relations.PpmVesParticRuntimeHistoryEntityUsingPprId);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					toReturn.Add(PpmVesParticRunTimeEntity.Relations.PPMVesselParticularFuelTypeReadingHistoryEntityUsingPprId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if this entity is the source of a one way relation defined in the entity model, otherwise false.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if it's a one way relation, otherwise false</returns>
		/// <remarks>Used by prefetch path generation logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int activeRelationsCount = 0;
			switch(propertyName)
			{
						default:
				break;
			}
			return (activeRelationsCount > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					SetupSyncPpmJobIntervalType(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "PpmVesParticRuntimeHistories":
					this.PpmVesParticRuntimeHistories.Add((PpmVesParticRuntimeHistoryEntity)relatedEntity);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					this.PPMVesselParticularFuelTypeReadingHistories.Add((PPMVesselParticularFuelTypeReadingHistoryEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property to set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmJobIntervalType":
					DesetupSyncPpmJobIntervalType(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "PpmVesParticRuntimeHistories":
					base.PerformRelatedEntityRemoval(this.PpmVesParticRuntimeHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMVesselParticularFuelTypeReadingHistories":
					base.PerformRelatedEntityRemoval(this.PPMVesselParticularFuelTypeReadingHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on the current entity object for their fields (so which have an object dependency on this entity) </summary>
		/// <returns>List of all entities which are dependent on the current object.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities on which this entity is dependent. (so which have to be present before this entity can be saved, because this
		/// entity has reverse dependencies on them) </summary>
		/// <returns>List of all entities which this entity depends on.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmJobIntervalType != null)
			{
				toReturn.Add(_ppmJobIntervalType);
			}
			if(_vesparticular != null)
			{
				toReturn.Add(_vesparticular);
			}
			return toReturn;
		}

		/// <summary>Gets a list of the EntityCollections this entity has references to. This list is used to save related entities the 'many' side of this
		/// relation.</summary>
		/// <returns>List of all EntityCollections with output parameters as result of a selfservicing save action, which have to be saved after this
		/// entity was saved. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PpmVesParticRuntimeHistories);
			toReturn.Add(PPMVesselParticularFuelTypeReadingHistories);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">Serialization info object.</param>
		/// <param name="context">Serialization context object.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// serialize set members
				info.AddValue("_ppmVesParticRuntimeHistories", ((_ppmVesParticRuntimeHistories!=null) && (_ppmVesParticRuntimeHistories.Count>0) && !this.MarkedForDeletion)?_ppmVesParticRuntimeHistories:null);
				info.AddValue("_pPMVesselParticularFuelTypeReadingHistories", ((_pPMVesselParticularFuelTypeReadingHistories!=null) && (_pPMVesselParticularFuelTypeReadingHistories.Count>0) && !this.MarkedForDeletion)?_pPMVesselParticularFuelTypeReadingHistories:null);
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?_ppmJobIntervalType:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns all IEntityRelation implementations which are defined in code for this entity. Used by persistence logic and others to maintain referential integrity.</summary>
		/// <returns>An array with all IEntityRelation implementation objects which represent the relation which this entity has with other entities.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PpmVesParticRunTimeRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info for the privately named field PpmVesParticRuntimeHistories. This is the related info for the PredicateExpression to use when joining with related entities.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmVesParticRuntimeHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmVesParticRuntimeHistoryFields.PprId, null, ComparisonOperator.Equal, this.PprId));
			return bucket;
		}

		/// <summary> Gets the relation info for the privately named field PPMVesselParticularFuelTypeReadingHistories. This is the related info for the PredicateExpression to use when joining with related entities.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPPMVesselParticularFuelTypeReadingHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMVesselParticularFuelTypeReadingHistoryFields.PprId, null, ComparisonOperator.Equal, this.PprId));
			return bucket;
		}

		/// <summary> Gets the relation info for the privately named field PpmJobIntervalType. This is the related info for the PredicateExpression to use when joining with related entities.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiId));
			return bucket;
		}

		/// <summary> Gets the relation info for the privately named field Vesparticular. This is the related info for the PredicateExpression to use when joining with related entities.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating instances of this entity's collection. Override to return a factory for your custom collection.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PpmVesParticRunTimeEntityFactory));
		}


		/// <summary>Adds all member entity collections queue to the collectionsQueue objects</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_ppmVesParticRuntimeHistories);
			collectionsQueue.Enqueue(_pPMVesselParticularFuelTypeReadingHistories);
		}

		/// <summary>Gets the member entity collections, from the queue. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_ppmVesParticRuntimeHistories = (EntityCollection<PpmVesParticRuntimeHistoryEntity>)collectionsQueue.Dequeue();
			_pPMVesselParticularFuelTypeReadingHistories = (EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this Entity instance has populated member entity collections which are referenced by its own foreign keys.</summary>
		/// <returns>Returns true if the entity has any related entities using its own foreign keys, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= this._ppmVesParticRuntimeHistories != null;
			toReturn |= this._pPMVesselParticularFuelTypeReadingHistories != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	
		
		/// <summary>Creates the member entity collections queue based on the required info in the requiredQueue. The entity requires it if it will read out
		/// entities of that type which will be linked to this entity</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PpmVesParticRuntimeHistoryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PpmVesParticRuntimeHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PPMVesselParticularFuelTypeReadingHistoryEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in instance variables.</summary>
		/// <returns>Dictionary with fieldname as key and RelatedEntityInfo object as value, or an empty collection if no related data objects were found.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("PpmVesParticRuntimeHistories", _ppmVesParticRuntimeHistories);
			toReturn.Add("PPMVesselParticularFuelTypeReadingHistories", _pPMVesselParticularFuelTypeReadingHistories);
			return toReturn;
		}


		/// <summary> Initializes the related entity references this Entity has as references. Should only be called by constructors ( also via deserialization ) </summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            this.PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MigratedDataSrcReferenceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PjiId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprActAverage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprForecastedRunTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprLastDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprLastMeterReading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprLastRunTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprParentPprid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprStartRunTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PprUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticPpmVesParticRunTimeRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, signalRelatedEntity, "PpmVesParticRunTimes", resetFKFields, new int[] { (int)PpmVesParticRunTimeFieldIndex.PjiId } );		
			_ppmJobIntervalType = null;
		}

		/// <summary>setups the sync logic for member _ppmJobIntervalType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
		{
			if(_ppmJobIntervalType!=relatedEntity)
			{		
				DesetupSyncPpmJobIntervalType(true, true);
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", StaticPpmVesParticRunTimeRelations.PpmJobIntervalTypeEntityUsingPjiIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which flow out of this entity from a related entity, which are recieved due to the fact that
		/// there is a sync action needed for the properties of this entity which are in a relationship with the property in the related entity for
		/// which the event was raised. The method PerformSetupSyncRelatedEntity is used for the action. </summary>
		/// <param name="sender">The related entity which fired the event for its property.</param>
		/// <param name="e">PropertyChangedEventArgs instance, which contains the property name of the related entity's property which 
		/// changed its value.</param>
		private void OnPpmJobIntervalTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary>Removes the sync logic for member _vesparticular</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticPpmVesParticRunTimeRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "PpmVesParticRunTimes", resetFKFields, new int[] { (int)PpmVesParticRunTimeFieldIndex.PtrId } );		
			_vesparticular = null;
		}

		/// <summary>setups the sync logic for member _vesparticular</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular!=relatedEntity)
			{		
				DesetupSyncVesparticular(true, true);
				_vesparticular = (VesparticularEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", StaticPpmVesParticRunTimeRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which flow out of this entity from a related entity, which are recieved due to the fact that
		/// there is a sync action needed for the properties of this entity which are in a relationship with the property in the related entity for
		/// which the event was raised. The method PerformSetupSyncRelatedEntity is used for the action. </summary>
		/// <param name="sender">The related entity which fired the event for its property.</param>
		/// <param name="e">PropertyChangedEventArgs instance, which contains the property name of the related entity's property which 
		/// changed its value.</param>
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
				break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PpmVesParticRunTimeEntity</param>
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
		/// <summary>Gets the relation objects which represent the relation the referenced entity has with this entity.</summary>
		/// <returns>relationobjects</returns>
		/// <remarks>used in combination with fieldname and the referenced entity</remarks>
		public static PpmVesParticRunTimeRelations Relations
		{
			get	{ return new PpmVesParticRunTimeRelations(); }
		}
		
		#region Custom Entity properties
		/// <summary>Gets the custom properties hashtable for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Returns the custom properties hashtable which contains propertyname-value pairs for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom fields properties hashtable for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Returns the custom fields hashtable which contains propertyname-value pairs per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion
		
		
		#region Class Property Declarations

		/// <summary> The MigratedDataSrcReferenceId property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."MigratedDataSrcReferenceId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36.</remarks>
		/// <summary>Gets / sets the value of the entity field MigratedDataSrcReferenceId.</summary>
		public virtual System.String MigratedDataSrcReferenceId
		{
			get { return (System.String)GetValue((int)PpmVesParticRunTimeFieldIndex.MigratedDataSrcReferenceId, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.MigratedDataSrcReferenceId, value); }
		}

		/// <summary> The PjiId property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PjiId".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.</remarks>
		/// <summary>Gets / sets the value of the entity field PjiId.</summary>
		public virtual System.String PjiId
		{
			get { return (System.String)GetValue((int)PpmVesParticRunTimeFieldIndex.PjiId, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PjiId, value); }
		}

		/// <summary> The PprActAverage property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprActAverage".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprActAverage.<br/><br/>Property is nullable. Mark column nullable/notnullable instead of the property for this property to be a system.Int32 property.</summary>
		public virtual System.Nullable<System.Int32> PprActAverage
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PpmVesParticRunTimeFieldIndex.PprActAverage, false); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprActAverage, value); }
		}

		/// <summary> The PprDeleted property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprDeleted.<br/><br/>Property is nullable. Mark column nullable/notnullable instead of the property for this property to be a system.Boolean property.</summary>
		public virtual System.Nullable<System.Boolean> PprDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PpmVesParticRunTimeFieldIndex.PprDeleted, false); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprDeleted, value); }
		}

		/// <summary> The PprForecastedRunTime property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprForecastedRunTime".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprForecastedRunTime.</summary>
		public virtual System.Int32 PprForecastedRunTime
		{
			get { return (System.Int32)GetValue((int)PpmVesParticRunTimeFieldIndex.PprForecastedRunTime, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprForecastedRunTime, value); }
		}

		/// <summary> The PprId property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.</remarks>
		/// <summary>Gets / sets the value of the entity field PprId.</summary>
		public virtual System.String PprId
		{
			get { return (System.String)GetValue((int)PpmVesParticRunTimeFieldIndex.PprId, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprId, value); }
		}

		/// <summary> The PprLastDate property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprLastDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprLastDate.<br/><br/>Property is nullable. Mark column nullable/notnullable instead of the property for this property to be a System.DateTime property.</summary>
		public virtual System.Nullable<System.DateTime> PprLastDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)PpmVesParticRunTimeFieldIndex.PprLastDate, false); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprLastDate, value); }
		}

		/// <summary> The PprLastMeterReading property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprLastMeterReading".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprLastMeterReading.<br/><br/>Property is nullable. Mark column nullable/notnullable instead of the property for this property to be a system.Int32 property.</summary>
		public virtual System.Nullable<System.Int32> PprLastMeterReading
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)PpmVesParticRunTimeFieldIndex.PprLastMeterReading, false); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprLastMeterReading, value); }
		}

		/// <summary> The PprLastRunTime property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprLastRunTime".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprLastRunTime.</summary>
		public virtual System.Int32 PprLastRunTime
		{
			get { return (System.Int32)GetValue((int)PpmVesParticRunTimeFieldIndex.PprLastRunTime, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprLastRunTime, value); }
		}

		/// <summary> The PprParentPprid property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprParentPprid".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.</remarks>
		/// <summary>Gets / sets the value of the entity field PprParentPprid.</summary>
		public virtual System.String PprParentPprid
		{
			get { return (System.String)GetValue((int)PpmVesParticRunTimeFieldIndex.PprParentPprid, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprParentPprid, value); }
		}

		/// <summary> The PprStartDate property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprStartDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprStartDate.</summary>
		public virtual System.DateTime PprStartDate
		{
			get { return (System.DateTime)GetValue((int)PpmVesParticRunTimeFieldIndex.PprStartDate, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprStartDate, value); }
		}

		/// <summary> The PprStartRunTime property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprStartRunTime".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprStartRunTime.</summary>
		public virtual System.Int32 PprStartRunTime
		{
			get { return (System.Int32)GetValue((int)PpmVesParticRunTimeFieldIndex.PprStartRunTime, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprStartRunTime, value); }
		}

		/// <summary> The PprUpdatedBy property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.</remarks>
		/// <summary>Gets / sets the value of the entity field PprUpdatedBy.</summary>
		public virtual System.String PprUpdatedBy
		{
			get { return (System.String)GetValue((int)PpmVesParticRunTimeFieldIndex.PprUpdatedBy, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprUpdatedBy, value); }
		}

		/// <summary> The PprUpdatedOn property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PprUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		/// <summary>Gets / sets the value of the entity field PprUpdatedOn.</summary>
		public virtual System.DateTime PprUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PpmVesParticRunTimeFieldIndex.PprUpdatedOn, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PprUpdatedOn, value); }
		}

		/// <summary> The PtrId property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."PtrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.</remarks>
		/// <summary>Gets / sets the value of the entity field PtrId.</summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)PpmVesParticRunTimeFieldIndex.PtrId, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.PtrId, value); }
		}

		/// <summary> The Rowguid property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36.</remarks>
		/// <summary>Gets / sets the value of the entity field Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PpmVesParticRunTimeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PpmVesParticRunTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPM_VesParticRunTime"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.</remarks>
		/// <summary>Gets / sets the value of the entity field VesId.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PpmVesParticRunTimeFieldIndex.VesId, true); }
			set	{ SetValue((int)PpmVesParticRunTimeFieldIndex.VesId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PpmVesParticRuntimeHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(PpmVesParticRuntimeHistoryEntity))]
		public virtual EntityCollection<PpmVesParticRuntimeHistoryEntity> PpmVesParticRuntimeHistories
		{
			get	{ return GetOrCreateEntityCollection<PpmVesParticRuntimeHistoryEntity, PpmVesParticRuntimeHistoryEntityFactory>("PpmVesParticRunTime", true, false, ref _ppmVesParticRuntimeHistories);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PPMVesselParticularFuelTypeReadingHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContained(typeof(PPMVesselParticularFuelTypeReadingHistoryEntity))]
		public virtual EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity> PPMVesselParticularFuelTypeReadingHistories
		{
			get	{ return GetOrCreateEntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity, PPMVesselParticularFuelTypeReadingHistoryEntityFactory>("PpmVesParticRunTime", true, false, ref _pPMVesselParticularFuelTypeReadingHistories);	}
		}

		/// <summary>Gets or sets the related entity of type 'PpmJobIntervalTypeEntity', and returns the entity, or sets it.
		/// Navigation Properties which aren't reported by the schemaloader extensions are flagged as Browsable(false))</summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get { return _ppmJobIntervalType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PpmVesParticRunTimes", "PpmJobIntervalType", _ppmJobIntervalType, true);
				}
			}
		}

		/// <summary>Gets or sets the related entity of type 'VesparticularEntity', and returns the entity, or sets it.
		/// Navigation Properties which aren't reported by the schemaloader extensions are flagged as Browsable(false))</summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesparticular(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "PpmVesParticRunTimes", "Vesparticular", _vesparticular, true);
				}
			}
		}
		#endregion

		/// <summary>Indicates what kind of inheritance this entity has.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		  
		/// <summary>Indicates whether the entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of	type 'PpmVesParticRuntimeHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmVesParticRuntimeHistories { get { return new PrefetchPathElement2(new EntityCollection<PpmVesParticRuntimeHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PpmVesParticRuntimeHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PpmVesParticRuntimeHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, 0, null, null, null, null, "PpmVesParticRuntimeHistories", RelationType.OneToMany);}}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of	type 'PPMVesselParticularFuelTypeReadingHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPPMVesselParticularFuelTypeReadingHistories { get { return new PrefetchPathElement2(new EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMVesselParticularFuelTypeReadingHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("PPMVesselParticularFuelTypeReadingHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity, 0, null, null, null, null, "PPMVesselParticularFuelTypeReadingHistories", RelationType.OneToMany);}}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of	type 'PpmJobIntervalType' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmJobIntervalType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", RelationType.ManyToOne);}}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of	type 'Vesparticular' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", RelationType.ManyToOne);}}
		
		/// <summary>The EntityType this entity represents, is used for constructing prefetch paths for the self servicing based fetches.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 	{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity; } }
		#endregion
		
		#region OnInitialized
		/// <summary>Called when the entire object graph is completely initialized. Wraps around call of OnInitialized() of the base class.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Validation

		// __LLBLGENPRO_USER_CODE_REGION_START ValidationStart
        /// <summary>Occurs when this Entity's validity state has changed.</summary>
        public event EventHandler ValidationChanged;

        private bool _isValid;
        /// <summary> Gets or sets property that indicates if the entity passes verification.</summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    // signal the change.
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Goes through each validation rule, executing the Func and adding any error
        /// to this entity validation system, using the name of the field as a key.</summary>
        /// <returns>If the whole entity is valid or not.</returns>
        public bool ValidateThis()
        {
            foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
            {
                var errorResult = rule.Value();
                if (!string.IsNullOrEmpty(errorResult))
                {
                    // set the error
                    SetEntityFieldError(rule.Key, errorResult, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // determine if valid
            IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
            return IsValidEntity;
        }

        /// <summary>This method handles the Auditing setting of the UpdatedOn and CreatedOn fields.</summary>
        private void SetAuditFields()
        {
            var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (IsNew && fieldName.EndsWith("CreatedBy"))
                {
                    // set the user that created this user
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }

                if (IsNew && fieldName.EndsWith("CreatedOn"))
                {
                    // set to datetime.now
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // set the user that updated this user
                    if (user.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
                    }
                }

                if (fieldName.EndsWith("UpdatedOn"))
                {
                    // set to datetime.now
                    Fields[fieldName].CurrentValue = System.DateTime.Now;
                }
            }
        }

        /// <summary>Specify if Auto-Auditing (CreatedBy, CreatedOn, UpdatedBy, UpdatedOn) should be bypassed on save.</summary>
        public bool ByPassAutoAuditing { get; set; } = false;

        /// <summary>This method handles the actual ORM-specific validation logic, providing an
        /// override to be used by custom-entity validation rules.</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // set the auditing fields
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // perform data error check
            if (!ValidateThis())
            {
                var errors = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errormessage in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(errormessage.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // SetEvraToStandardIdentifier
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        // strings only
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // no value set, check if the id is a EvraTo identifier
                            var pk = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (pk.IsEvraToStandardIdentifier(this))
                            {
                                // create a value
                                var newPkValue = pk.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPkValue;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sets the error text for the field specified and signals a change of that field, so a bound user interface
        /// re-evaluates its validation state.
        /// </summary>
        /// <param name="fieldname">The fieldname that has changed.</param>
        /// <param name="result">The error text if any</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        // __LLBLGENPRO_USER_CODE_REGION_END

        #endregion

		/// <summary>Models the navigator properties this entity has in an abstract way so other code can be written abstractly.</summary>
		public static class MemberNames
		{
			/// <summary>Member name PpmJobIntervalType</summary>
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
			/// <summary>Member name Vesparticular</summary>
			public static readonly string Vesparticular = "Vesparticular";
			/// <summary>Member name PpmVesParticRuntimeHistories</summary>
			public static readonly string PpmVesParticRuntimeHistories = "PpmVesParticRuntimeHistories";
			/// <summary>Member name PPMVesselParticularFuelTypeReadingHistories</summary>
			public static readonly string PPMVesselParticularFuelTypeReadingHistories = "PPMVesselParticularFuelTypeReadingHistories";
		}
	}
}
