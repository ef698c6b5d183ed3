using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'POSVoyageOrder'.<br /><br /></summary>
	[Serializable]
	public class POSVoyageOrderEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>	_pOSVoyageOrderConsumptions;
		private VesselEntity	_vessel;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
				/// <summary>Initializes the <see cref="POSVoyageOrderEntity"/> type.</summary>
		static POSVoyageOrderEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Creates a new "POSVoyageOrderEntity" instance.</summary>
		public POSVoyageOrderEntity() : base("POSVoyageOrderEntity")
		{
			InitClassEmpty(null, null);
		}

				/// <summary>Creates a new "POSVoyageOrderEntity" instance using the passed in Fieldscollection</summary>
		/// <param name="fields">IEntityFields2 instance to use as the containing Fields collection for this Entity</param>
		public POSVoyageOrderEntity(IEntityFields2 fields) : base("POSVoyageOrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new "POSVoyageOrderEntity" instance</summary>
		/// <param name="validator">The custom validator object for this POSVoyageOrderEntity</param>
		public POSVoyageOrderEntity(IValidator validator) : base("POSVoyageOrderEntity")
		{
			InitClassEmpty(validator, null);
		}
				/// <summary>Creates a new "POSVoyageOrderEntity" instance</summary>
		/// <param name="vodId">PK value for POSVoyageOrder which data should be fetched into this POSVoyageOrder object</param>
		public POSVoyageOrderEntity(System.String vodId) : base("POSVoyageOrderEntity")
		{
			InitClassEmpty(null, null);
			VodId = vodId; 
		}


		/// <summary>Creates a new "POSVoyageOrderEntity" instance</summary>
		/// <param name="vodId">PK value for POSVoyageOrder which data should be fetched into this POSVoyageOrder object</param>
		/// <param name="validator">The custom validator object for this POSVoyageOrderEntity</param>
		public POSVoyageOrderEntity(System.String vodId, IValidator validator) : base("POSVoyageOrderEntity")
		{
			InitClassEmpty(validator, null);
			VodId = vodId;
		}

		/// <summary> CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected POSVoyageOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// redundant, already set in the base ctor, but to make code analyzers happy:
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pOSVoyageOrderConsumptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>)info.GetValue("_pOSVoyageOrderConsumptions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((POSVoyageOrderFieldIndex)fieldIndex)
			{
				case POSVoyageOrderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets a related entity property to the passed in Entity instance. Responsible for the physical setter of the property, e.g. by calling the private setter method.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set. Can be null.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
						{
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "POSVoyageOrderConsumptions":
					this.POSVoyageOrderConsumptions.Add((POSVoyageOrderConsumptionEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
				}
				// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
				// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Gets the relations collection for the field passed in.</summary>
		/// <param name="fieldName">Field to get the relations collection for</param>
		/// <returns>RelationCollection instance or an empty collection in case the field doesn't exist, its equivalent FK fieldname or it has no relations.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForFieldOfType
			// __LLBLGENPRO_USER_CODE_REGION_END
			return GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(POSVoyageOrderEntity.Relations.VesselEntityUsingVesId);
					break;
				case "POSVoyageOrderConsumptions":
					toReturn.Add(POSVoyageOrderEntity.Relations.POSVoyageOrderConsumptionEntityUsingVodId);
					break;
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Checks if any one-way relations are specified in code which aren't defined in the database.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the resolved relation needs to be set for updates/aggregate retrieval/related entity sync (PKPersistenceInfo)</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity passed in, with the name fieldName</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation to set the related entity for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "POSVoyageOrderConsumptions":
					this.POSVoyageOrderConsumptions.Add((POSVoyageOrderConsumptionEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property referenced by the passed in Relation object. Nulls out the property, but doesn't set it to Null in the db.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation to unset the related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will remove the entity from a related eventual Many-To-One collection. Otherwise it won't. In situations where the on the 'one' side of an 1:n relation the delete cascade is set to cascade, the entity will already be deleted in the persistence storage, but the object on the m:1 side will not be in sync with that. When the episode that triggered the unset occurs, this flag is set to false to avoid that the entity which is passed in will be deleted again in the persistence storage.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "POSVoyageOrderConsumptions":
					base.PerformRelatedEntityRemoval(this.POSVoyageOrderConsumptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entity references where the entity is a dependent entity of this entity.</summary>
		/// <returns>List with entities which are depending on this entity, so have to be deleted after this entity was deleted or nulled out.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Gets a list of all entity references where the entity is a dependee of this entity.</summary>
		/// <returns>List with entities which this entity depends on, so which have to be saved before this entity is saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}







		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methodshould be overriden in concrete, derived entity classes which actually have member entity collections. These
		/// entity collections are then serialized.</summary>
		/// <returns>List with entity collections which are member variable in this entity, or an empty list.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.POSVoyageOrderConsumptions);
			return toReturn;
		}
	




#if !CF && !SILVERLIGHT
		/// <summary>Gets the info object which is to be serialized inside the specified SerializationInfo and StreamingContext</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_pOSVoyageOrderConsumptions", ((_pOSVoyageOrderConsumptions!=null) && (_pOSVoyageOrderConsumptions.Count>0) && !this.MarkedForDeletion)?_pOSVoyageOrderConsumptions:null);
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
#endif


		/// <summary> Creates and returns the array of primitive IEntityRelation instances this Entity type has. </summary>
		/// <returns>an array of relations this entity type has</returns>
		/// <remarks>probably not useful for entity authors, but for framework developers.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new POSVoyageOrderRelations().GetAllRelations();
		}


		/// <summary>Gets all related data objects, stored in Properties of this instance. This method is used for deep fetches. </summary>
		/// <returns>All objects related to this entity as a key-value pair. The key of the KeyValuePair is the property name, which should be succeeded by Collection if it's a collection. The value in the KeyValuePair is the object or entity collection retrieved/referenced</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("POSVoyageOrderConsumptions", _pOSVoyageOrderConsumptions);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'POSVoyageOrderConsumption'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the VodId of this entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPOSVoyageOrderConsumptions()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSVoyageOrderConsumptionFields.VodId, null, ComparisonOperator.Equal, this.VodId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoPOSVoyageOrderConsumptions1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}	

		/// <summary>Creates a new RelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Vessel'.</summary>
		/// <returns>A RelationPredicateBucket which filters on the VesId of this entity.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			var bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoVessel1
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}	

		/// <summary>Creates the entity factory related to the entity type associated to this instance.</summary>
		/// <returns>Entity factory for this entity object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory
			// __LLBLGENPRO_USER_CODE_REGION_END
			return EntityFactoryCache2.GetEntityFactory(typeof(POSVoyageOrderEntityFactory));
		}
#if !CF && !SILVERLIGHT
	
		/// <summary>Adds the member collections to the collections queue (EntityCollectionBase) which will be serialized.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)		
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pOSVoyageOrderConsumptions);
		}

#endif
#if !CF && !SILVERLIGHT

		/// <summary>Gets the member collections from the collections queue (EntityCollectionBase) which were serialized.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)		
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pOSVoyageOrderConsumptions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>)collectionsQueue.Dequeue();
		}
#endif

		/// <summary>Determines whether the entity has populated any of the member entity collections which have to be serialized.</summary>
		/// <returns>
		/// 	<br/>
		/// 	true if all collection(s) which need to be serialized are populated; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool wasAnyCollectionSet = false;
			wasAnyCollectionSet |= _pOSVoyageOrderConsumptions!=null;
			return wasAnyCollectionSet || base.HasPopulatedMemberEntityCollections();
		}
#if !CF && !SILVERLIGHT

		/// <summary>Creates the queue with member entity collections queued up so they can be deserialized into after this instance has been deserialized.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The queue containing booleans which indicate whether a predefined entity collection object should be created, or null should be assigned. The boolean values
		/// are added to the queue as we don't know at deserialization time which members had their collections set to null. The framework has to be able to set the entity collections to null, as the serialization
		/// is compiler independent.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)		
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVoyageOrderConsumptionEntityFactory))) : null);
		}
#endif


				/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlkIdType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PosId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SpaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodEnddate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodOrderspeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodRpm", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodStartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VodUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVoyageOrderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "POSVoyageOrders", resetFKFields, new int[] { (int)POSVoyageOrderFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPOSVoyageOrderRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		/// <summary>Handles property change notifications on relation properties</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the specified validator. If validator is null, a new one will be instantiated.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			   OnInitializing();	
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty2
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations

	    /// <summary>Returns a new instance of the relations factory for this entity type.</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSVoyageOrderRelations Relations
        {
            get {	    	return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.POSVoyageOrderRelations(); }
        }



		/// <summary>Gets the custom properties hashtable per field, which contains custom properties tagged on the fields by the developer/designer.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Prefetch path to POSVoyageOrderConsumptions for this entity. Used for prefetches.</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSVoyageOrderConsumptions
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVoyageOrderConsumptionEntityFactory))), (IEntityRelation)GetRelationsForField("POSVoyageOrderConsumptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderConsumptionEntity, 0, null, null, null, null, "POSVoyageOrderConsumptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Prefetch path to Vessel for this entity. Used for prefetches.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>CustomProperties of this type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field, which contains custom properties tagged on the fields by the developer/designer. 1st key is fieldname, 2nd key is property name in that fields' custom properties, value is the value of the custom property.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>FieldsCustomProperties of this type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>The PlkIdReason property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.PLKIdReason"<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String PlkIdReason
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.PlkIdReason, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.PlkIdReason, value); }
		}

		/// <summary>The PlkIdType property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.PLKIdType"<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String PlkIdType
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.PlkIdType, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.PlkIdType, value); }
		}

		/// <summary>The PosId property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.POSId"<br/>Table field type characteristics (type, precision, scale, length): CHAR, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String PosId
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.PosId, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.PosId, value); }
		}

		/// <summary>The Rowguid property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)POSVoyageOrderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.Rowguid, value); }
		}

		/// <summary>The SpaId property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.SPAId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String SpaId
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.SpaId, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.SpaId, value); }
		}

		/// <summary>The VesId property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VESId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.VesId, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VesId, value); }
		}

		/// <summary>The VodComment property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODComment"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String VodComment
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.VodComment, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodComment, value); }
		}

		/// <summary>The VodCreatedBy property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String VodCreatedBy
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.VodCreatedBy, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodCreatedBy, value); }
		}

		/// <summary>The VodCreatedOn property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime VodCreatedOn
		{
			get { return (System.DateTime)GetValue((int)POSVoyageOrderFieldIndex.VodCreatedOn, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodCreatedOn, value); }
		}

		/// <summary>The VodDeleted property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODDeleted"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.Boolean> VodDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)POSVoyageOrderFieldIndex.VodDeleted, false); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodDeleted, value); }
		}

		/// <summary>The VodEnddate property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODEnddate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime VodEnddate
		{
			get { return (System.DateTime)GetValue((int)POSVoyageOrderFieldIndex.VodEnddate, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodEnddate, value); }
		}

		/// <summary>The VodId property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is readonly): false, true</remarks>
		public virtual System.String VodId
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.VodId, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodId, value); }
		}

		/// <summary>The VodOrderspeed property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODOrderspeed"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.Decimal> VodOrderspeed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSVoyageOrderFieldIndex.VodOrderspeed, false); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodOrderspeed, value); }
		}

		/// <summary>The VodRpm property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODRpm"<br/>Table field type characteristics (type, precision, scale, length): Decimal, 12, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual Nullable<System.Decimal> VodRpm
		{
			get { return (Nullable<System.Decimal>)GetValue((int)POSVoyageOrderFieldIndex.VodRpm, false); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodRpm, value); }
		}

		/// <summary>The VodStartDate property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODStartDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime VodStartDate
		{
			get { return (System.DateTime)GetValue((int)POSVoyageOrderFieldIndex.VodStartDate, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodStartDate, value); }
		}

		/// <summary>The VodUpdatedBy property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 12.<br/>Table field behavior characteristics (is nullable, is readonly): true, false</remarks>
		public virtual System.String VodUpdatedBy
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.VodUpdatedBy, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodUpdatedBy, value); }
		}

		/// <summary>The VodUpdatedOn property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VODUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.DateTime VodUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)POSVoyageOrderFieldIndex.VodUpdatedOn, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VodUpdatedOn, value); }
		}

		/// <summary>The VoyId property of the Entity POSVoyageOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "POSVoyageOrder_.VOYId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is readonly): false, false</remarks>
		public virtual System.String VoyId
		{
			get { return (System.String)GetValue((int)POSVoyageOrderFieldIndex.VoyId, true); }
			set	{ SetValue((int)POSVoyageOrderFieldIndex.VoyId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'POSVoyageOrderConsumptionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, a new instance of the EntityCollection is returned.</summary>
		[TypeContainedAttribute(typeof(POSVoyageOrderConsumptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity> POSVoyageOrderConsumptions
		{
			get { return GetOrCreateEntityCollection<POSVoyageOrderConsumptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVoyageOrderConsumptionEntityFactory>("POSVoyageOrder", true, false, ref _pOSVoyageOrderConsumptions);	}
		}
		
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "POSVoyageOrders", "Vessel", _vessel, true); 
				}
			}
		}
		

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}
		
		/// <summary>Returns the value of Property LLBLGenProIsSubType, which isn't used in TargetPerEntity hierarchy</summary>
		/// <returns>false (default) - in TargetPerEntity hierarchy</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the entity type mapped on this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSVoyageOrderEntity; }
		}

		#endregion


		#region Code in file which runs at the end of the constructor
				/// <summary>
		/// Method which is called at the end of all constructors, after InitClassMembers and InitClassEmpty are called. For wiring event handlers, use InitClassMembers instead!
		/// </summary>
		protected override void OnInitialized()
		{ 			
			try
			{
				// __LLBLGENPRO_USER_CODE_REGION_START OnInitializedMethodStart
	
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.OnInitialized();
			}
			finally
			{
				// __LLBLGENPRO_USER_CODE_REGION_START OnInitializedMethodEnd

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion

	// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
	/// <summary>Notifies when the entity validation state has changed.</summary>
		public event EventHandler ValidationChanged;
		private bool _isValid;
	
		#region Custom Entity Validation

		/// <summary>Gets a value indicating whether this entity is valid.</summary>
		/// <value>
		/// 	<c>true</c> if this entity is valid; otherwise, <c>false</c>.
		/// </value>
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
					if (ValidationChanged != null)
					{
						ValidationChanged.Invoke(this, EventArgs.Empty);
					}
				}
			}
		}


		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}

			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		/// <summary>
		/// Sets the field audits
		/// </summary>
		private void SetAuditFields()
		{
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy")) { if (contextUserService.GetCurrentUser().UserId != null) { Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; } }
					if (fieldName.EndsWith("CreatedOn")) { Fields[fieldName].CurrentValue = DateTime.Now; } 
				}
				if (fieldName.EndsWith("UpdatedBy")) { if (contextUserService.GetCurrentUser().UserId != null) { Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; } }
				if (fieldName.EndsWith("UpdatedOn")) { Fields[fieldName].CurrentValue = DateTime.Now; }
			}			
		}
		
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// This fires before the save process begins and can be used for technical rules.
		/// </summary>
		/// <remarks>
		/// This is interesting as in the case of deleting it will never be called.
		/// Validation failures are exposed to the front end by throwing an exception.
		/// </remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (KeyValuePair<string, string> kv in DataErrorInfoErrorsPerField)
                    {
                        stringBuilder.Append(Environment.NewLine);
                        stringBuilder.Append(kv.Value);
                    }
                }

				throw new ORMEntityValidationException( string.Concat("An attempt to save invalid data was identified. Please review the following errors - ", Environment.NewLine, stringBuilder.ToString()), this);
			}

		    // Setting the Id field based on a validator class due to one PK being a varchar in many cases
            // We need to want to do this as late as possible as we don't need the Id until we save.
            if (IsNew)
            {
                // Id will most likely be varchar, but we want to support both, including ints
                // primary key is always required so we can assume that there is one.
                if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string))
                {
                    // Don't attempt any ids if the field is not set to null
                    // Let's assume developer know what they are doing.
                    if (PrimaryKeyFields[0].CurrentValue == null)
                    {
                        var primaryKeyGenerator =
                            Microsoft.Practices.ServiceLocation.ServiceLocator.Current
                                .GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                        if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                        {
                            var primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);

                            // Set the new PK
                            PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
                        }
                    }
                }
            }
		}
		#region Validation Rule Methods

		// Use the data error info for a set entity error
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

		#endregion
	// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Vessel = "Vessel";
			public static readonly string POSVoyageOrderConsumptions = "POSVoyageOrderConsumptions";
		}
	}
}
