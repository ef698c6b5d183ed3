using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'PPMWorkOrderBlockDetail'.</summary>
	[Serializable]
	public class PPMWorkOrderBlockDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode1
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity> _pPMWorkOrderBlockedInventoryDetails;
		private PpmAttributeLookupEntity _ppmAttributeLookupSource;
		private PpmAttributeLookupEntity _ppmAttributeLookupStatus;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		private bool _isValid;
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PPMWorkOrderBlockDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Starts empty, so ValidateThis passes unless rules are added or field errors are already
		/// recorded; each rule returns an error text, or null or empty when the field is fine.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor.<br/><br/>This constructors uses the originalValues collection as the set of fields / values to initialize newly created entity objects.</summary>
		/// <remarks>Additional Constructor</remarks>
		public PPMWorkOrderBlockDetailEntity() : base("PPMWorkOrderBlockDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor. Using this constructor will create a new entity of this type, but will not set it's name. This constructor is required for database entity polymorphism.<br/><br/>This constructors uses the IEntityFields object as the set of fields / values to initialize newly created entity objects.</summary>
		/// <remarks>Additional Constructor</remarks>
		public PPMWorkOrderBlockDetailEntity(IEntityFields2 fields) : base("PPMWorkOrderBlockDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PPMWorkOrderBlockDetailEntity</param>
		public PPMWorkOrderBlockDetailEntity(IValidator validator) : base("PPMWorkOrderBlockDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTOR</summary>
		/// <param name="wbdId">PK value for PPMWorkOrderBlockDetail which data should be fetched into this PPMWorkOrderBlockDetail object</param>
		/// <remarks>Additional Constructor</remarks>
		public PPMWorkOrderBlockDetailEntity(System.String wbdId) : base("PPMWorkOrderBlockDetailEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set here; no fetch happens in this constructor.
			this.WbdId = wbdId;
		}

		/// <summary> CTOR</summary>
		/// <remarks>Additional Constructor</remarks>
		/// <param name="wbdId">PK value for PPMWorkOrderBlockDetail which data should be fetched into this PPMWorkOrderBlockDetail object</param>
		/// <param name="validator">The custom validator object for this PPMWorkOrderBlockDetailEntity</param>
		public PPMWorkOrderBlockDetailEntity(System.String wbdId, IValidator validator) : base("PPMWorkOrderBlockDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.WbdId = wbdId;
		}

		/// <summary> Protected CTor, for (framework) deserialization propose.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected PPMWorkOrderBlockDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pPMWorkOrderBlockedInventoryDetails = (EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>)info.GetValue("_pPMWorkOrderBlockedInventoryDetails", typeof(EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>));
				_ppmAttributeLookupSource = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupSource", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupSource!=null)
				{
					// The AfterSave hooks are attached again because event subscriptions are not
					// carried across serialization.
					_ppmAttributeLookupSource.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookupStatus = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupStatus", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookupStatus!=null)
				{
					_ppmAttributeLookupStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related members are restored so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START AfterDeserializationFixups
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalActions
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a field which is focused on by an FK is changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity that no longer matches it,
			// but keeps the field's new value, since resetFKFields is false.
			switch((PPMWorkOrderBlockDetailFieldIndex)fieldIndex)
			{
				case PPMWorkOrderBlockDetailFieldIndex.MlaIdSource:
					DesetupSyncPpmAttributeLookupSource(true, false);
					break;
				case PPMWorkOrderBlockDetailFieldIndex.MlaIdStatus:
					DesetupSyncPpmAttributeLookupStatus(true, false);
					break;
				case PPMWorkOrderBlockDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "PpmAttributeLookupSource":
					PpmAttributeLookupSource = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmAttributeLookupStatus":
					PpmAttributeLookupStatus = (PpmAttributeLookupEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PPMWorkOrderBlockedInventoryDetails.Add((PPMWorkOrderBlockedInventoryDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the relations which are specific for the passed in field</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for this field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "PpmAttributeLookupSource":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdSource);
					break;
				case "PpmAttributeLookupStatus":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdStatus);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					toReturn.Add(Relations.PPMWorkOrderBlockedInventoryDetailEntityUsingWbdId);
					break;

				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks one way related data, so the related entities which are related through fields not mapped onto the context of this entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations exist for this entity, so the answer comes only from the base
			// class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity, including any required setup and synchronization.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookupSource":
					SetupSyncPpmAttributeLookupSource(relatedEntity);
					break;
				case "PpmAttributeLookupStatus":
					SetupSyncPpmAttributeLookupStatus(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					this.PPMWorkOrderBlockedInventoryDetails.Add((PPMWorkOrderBlockedInventoryDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to NULL, including any required cleanup and synchronization.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to TRUE, the many-to-one counterpart on the related entity should be signalled as well (if it needs to be signalled, depends on the relation).</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PpmAttributeLookupSource":
					// Unsetting from the related side clears the foreign key field but does not
					// signal the related entity again, which avoids a loop between the two sides.
					DesetupSyncPpmAttributeLookupSource(false, true);
					break;
				case "PpmAttributeLookupStatus":
					DesetupSyncPpmAttributeLookupStatus(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PPMWorkOrderBlockedInventoryDetails":
					base.PerformRelatedEntityRemoval(this.PPMWorkOrderBlockedInventoryDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all related entities which depend on this entity.</summary>
		/// <returns>List with entities which depend on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity at save time; the inventory lines are reached through
			// the member collection instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all related entities this entity depends on.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The lookups and the vessel are returned so they can be saved before this entity and
			// their keys are available for its foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_ppmAttributeLookupSource!=null)
			{
				toReturn.Add(_ppmAttributeLookupSource);
			}
			if(_ppmAttributeLookupStatus!=null)
			{
				toReturn.Add(_ppmAttributeLookupStatus);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all directly related entity collections this entity has.</summary>
		/// <returns>List with related entity collections this entity has</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PPMWorkOrderBlockedInventoryDetails);
			return toReturn;
		}
		
		/// <summary>Stores the data of this entity for (framework) serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and an entity marked for deletion writes
				// no related data, so such graphs come back without related members.
				info.AddValue("_pPMWorkOrderBlockedInventoryDetails", ((_pPMWorkOrderBlockedInventoryDetails!=null) && (_pPMWorkOrderBlockedInventoryDetails.Count>0) && !this.MarkedForDeletion)?_pPMWorkOrderBlockedInventoryDetails:null);
				info.AddValue("_ppmAttributeLookupSource", (!this.MarkedForDeletion?_ppmAttributeLookupSource:null));
				info.AddValue("_ppmAttributeLookupStatus", (!this.MarkedForDeletion?_ppmAttributeLookupStatus:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, including relations pointing to this entity</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMWorkOrderBlockDetailRelations().GetAllRelations();
		}
		


		/// <summary>Gets the RelationPredicateBucket object to get a filter for related entities of type 'PPMWorkOrderBlockedInventoryDetails' to this entity.</summary>
		/// <returns>IRelationPredicateBucket with all meta data to get all PPMWorkOrderBlockedInventoryDetails objects related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPPMWorkOrderBlockedInventoryDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PPMWorkOrderBlockedInventoryDetailFields.WbdId, null, ComparisonOperator.Equal, this.WbdId));
			return bucket;
		}
	
		/// <summary>Gets the RelationPredicateBucket object to get a filter for the related  'PpmAttributeLookupSource' entity.</summary>
		/// <returns>IRelationPredicateBucket with all meta data to get the related entity 'PpmAttributeLookupSource' related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupSource()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdSource));
			return bucket;
		}
		
		/// <summary>Gets the RelationPredicateBucket object to get a filter for the related  'PpmAttributeLookupStatus' entity.</summary>
		/// <returns>IRelationPredicateBucket with all meta data to get the related entity 'PpmAttributeLookupStatus' related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupStatus()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdStatus));
			return bucket;
		}
		
		/// <summary>Gets the RelationPredicateBucket object to get a filter for the related  'Vessel' entity.</summary>
		/// <returns>IRelationPredicateBucket with all meta data to get the related entity 'Vessel' related to this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		/// <summary>Creates the entity factory this entity uses to create new related entities.</summary>
		/// <returns>factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderBlockDetailEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue order must match the base class and
			// CreateMemberEntityCollectionsQueue; adding another collection means changing all
			// three in the same order.
			collectionsQueue.Enqueue(_pPMWorkOrderBlockedInventoryDetails);
		}
		
		/// <summary>Gets from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pPMWorkOrderBlockedInventoryDetails = (EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has a field / property with a ppopulated field.</summary>
		/// <returns>true if this entity has a field/property which is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even when it is empty.
			toReturn |= (_pPMWorkOrderBlockedInventoryDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the required member collections queue for fetch purposes.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which indicates which collections are required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue per collection; false puts null in its
			// slot so that the slot positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderBlockedInventoryDetailEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, represented as EntityCollections or as an IEntity2 instance. It returns only the instances of the members which are currently in memory.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("PpmAttributeLookupSource", _ppmAttributeLookupSource);
			toReturn.Add("PpmAttributeLookupStatus", _ppmAttributeLookupStatus);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("PPMWorkOrderBlockedInventoryDetails", _pPMWorkOrderBlockedInventoryDetails);
			return toReturn;
		}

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
			// Every field gets an empty property map, so a lookup by any field name shown here
			// never misses.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdSource", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdRequestedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdRequestedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdSourceHistoryId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdSourceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WbdUpdatedOn", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _ppmAttributeLookupSource</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupSource(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupSource, new PropertyChangedEventHandler( OnPpmAttributeLookupSourcePropertyChanged ), "PpmAttributeLookupSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockDetailRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, signalRelatedEntity, "PpmworkOrderBlockDetailsSource", resetFKFields, new int[] { (int)PPMWorkOrderBlockDetailFieldIndex.MlaIdSource } );		
			_ppmAttributeLookupSource = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookupSource</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupSource(IEntityCore relatedEntity)
		{
			// Assigning the entity already held is a no-op, so no handlers are attached twice.
			if(_ppmAttributeLookupSource==relatedEntity)
			{
				return;
			}
			// The old entity is detached first, its handlers removed and the foreign key reset,
			// before the new one is attached.
			DesetupSyncPpmAttributeLookupSource(true, true);
			_ppmAttributeLookupSource = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookupSource, new PropertyChangedEventHandler( OnPpmAttributeLookupSourcePropertyChanged ), "PpmAttributeLookupSource", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockDetailRelations.PpmAttributeLookupEntityUsingMlaIdSourceStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity named PpmAttributeLookupSource.</summary>
		/// <param name="sender">The object which triggered the event. This parameter is not used but required by the event signature.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmAttributeLookupSourcePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _ppmAttributeLookupStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookupStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupStatus, new PropertyChangedEventHandler( OnPpmAttributeLookupStatusPropertyChanged ), "PpmAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockDetailRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, signalRelatedEntity, "PpmworkOrderBlockDetailsStatus", resetFKFields, new int[] { (int)PPMWorkOrderBlockDetailFieldIndex.MlaIdStatus } );		
			_ppmAttributeLookupStatus = null;
		}
		
		/// <summary>setups the sync logic for member _ppmAttributeLookupStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookupStatus(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookupStatus==relatedEntity)
			{
				return;
			}
			DesetupSyncPpmAttributeLookupStatus(true, true);
			_ppmAttributeLookupStatus = (PpmAttributeLookupEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _ppmAttributeLookupStatus, new PropertyChangedEventHandler( OnPpmAttributeLookupStatusPropertyChanged ), "PpmAttributeLookupStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockDetailRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity named PpmAttributeLookupStatus.</summary>
		/// <param name="sender">The object which triggered the event. This parameter is not used but required by the event signature.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnPpmAttributeLookupStatusPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMWorkOrderBlockDetails", resetFKFields, new int[] { (int)PPMWorkOrderBlockDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMWorkOrderBlockDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are coming from the related entity named Vessel.</summary>
		/// <param name="sender">The object which triggered the event. This parameter is not used but required by the event signature.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMWorkOrderBlockDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Given fields are used as they are; otherwise a new field set is built for a fresh
			// entity.
			this.Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static PPMWorkOrderBlockDetailRelations Relations
		{
			// Returns a new instance on every call, so repeated access creates a new object each
			// time.
			get	{ return new PPMWorkOrderBlockDetailRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMWorkOrderBlockedInventoryDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMWorkOrderBlockedInventoryDetails
		{
			// Each index-0 lookup relies on GetRelationsForField returning exactly one relation
			// for the name; an unknown name returns an empty collection and the indexer would
			// throw.
			get	{ return new PrefetchPathElement2( new EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMWorkOrderBlockedInventoryDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMWorkOrderBlockedInventoryDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity, 0, null, null, null, null, "PPMWorkOrderBlockedInventoryDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupSource
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupSource", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookup' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupStatus
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookupStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The MlaIdSource property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String MlaIdSource
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.MlaIdSource, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.MlaIdSource, value); }
		}

		/// <summary> The MlaIdStatus property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String MlaIdStatus
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.MlaIdStatus, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.MlaIdStatus, value); }
		}

		/// <summary> The Rowguid property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.VesId, value); }
		}

		/// <summary> The WbdCreatedBy property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String WbdCreatedBy
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdCreatedBy, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdCreatedBy, value); }
		}

		/// <summary> The WbdCreatedOn property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.DateTime WbdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdCreatedOn, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdCreatedOn, value); }
		}

		/// <summary> The WbdId property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String WbdId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdId, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdId, value); }
		}

		/// <summary> The WbdRequestedBy property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String WbdRequestedBy
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdRequestedBy, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdRequestedBy, value); }
		}

		/// <summary> The WbdRequestedDate property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.DateTime WbdRequestedDate
		{
			get { return (System.DateTime)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdRequestedDate, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdRequestedDate, value); }
		}

		/// <summary> The WbdSourceHistoryId property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String WbdSourceHistoryId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdSourceHistoryId, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdSourceHistoryId, value); }
		}

		/// <summary> The WbdSourceId property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String WbdSourceId
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdSourceId, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdSourceId, value); }
		}

		/// <summary> The WbdUpdatedBy property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.String WbdUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdUpdatedBy, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdUpdatedBy, value); }
		}

		/// <summary> The WbdUpdatedOn property of the Entity PPMWorkOrderBlockDetail</summary>
		public virtual System.DateTime WbdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdUpdatedOn, true); }
			set	{ SetValue((int)PPMWorkOrderBlockDetailFieldIndex.WbdUpdatedOn, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PPMWorkOrderBlockedInventoryDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PPMWorkOrderBlockedInventoryDetailEntity))]
		public virtual EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity> PPMWorkOrderBlockedInventoryDetails
		{
			// Created on first access, so reading this property always gives a collection even
			// when nothing was fetched.
			get { return GetOrCreateEntityCollection<PPMWorkOrderBlockedInventoryDetailEntity, PPMWorkOrderBlockedInventoryDetailEntityFactory>("PPMWorkOrderBlockDetail", true, false, ref _pPMWorkOrderBlockedInventoryDetails);	}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupSource
		{
			get { return _ppmAttributeLookupSource; }
			set
			{
				// While deserializing, the member is wired directly; otherwise the navigator also
				// updates the reverse collection named by the second argument.
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupSource(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderBlockDetailsSource", "PpmAttributeLookupSource", _ppmAttributeLookupSource, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupStatus
		{
			get { return _ppmAttributeLookupStatus; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupStatus(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmworkOrderBlockDetailsStatus", "PpmAttributeLookupStatus", _ppmAttributeLookupStatus, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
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
					SetSingleRelatedEntityNavigator(value, "PPMWorkOrderBlockDetails", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity; }
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether this entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only when the flag actually changes, so repeated validation
				// with the same outcome raises nothing.
				if(_isValid == value)
				{
					return;
				}
				_isValid = value;
				if(ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>Runs the validation rules of this entity and records the errors per field.</summary>
		/// <returns>true if the entity has no field errors, false otherwise</returns>
		public bool ValidateThis()
		{
			// Errors are only added here, never cleared, so a field error from an earlier run
			// stays until it is cleared elsewhere and keeps the entity invalid.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					this.OnPropertyChanged(rule.Key);
				}
			}
			// The entity counts as valid when the per-field error map is null or empty, so errors
			// set through SetRelatedEntityFieldError also make this return false.
			IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>Fills the created / updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
			// CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Wbd ones.
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new entity; later saves
				// leave them unchanged and touch only the updated fields.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the by-field with its current value instead of
						// overwriting it with null; the on-field is always stamped with local
						// time.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Sets the audit fields, validates the entity and generates a missing primary key before the entity is saved.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation runs, so rules see the current user and
			// time; a rule that checks created or updated values would fail if the order were
			// swapped.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs on every save, including when auditing is bypassed; any rule
			// returning a non-empty string blocks the save with an exception listing each field
			// error on its own line.
			if(!ValidateThis())
			{
				System.Text.StringBuilder errors = new System.Text.StringBuilder();
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				// The exception carries this entity so a caller can read its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// The key is generated only for new entities, after validation passes, so a save that
			// fails validation never consumes a generated key.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				// Only a single-column string key whose value is still null is filled in; a
				// composite key, a non-string key or a key already set, even to an empty string,
				// is left as it is.
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides per entity whether it applies; when it
							// declines, the key stays null and the save goes ahead without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on a field of this entity and signals the change.</summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The error text.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Raising the property change lets bound views show the new error at once.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included code

		#endregion

		/// <summary>Holds the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			///<summary>Member name PpmAttributeLookupSource</summary>
			public static readonly string PpmAttributeLookupSource = "PpmAttributeLookupSource";
			///<summary>Member name PpmAttributeLookupStatus</summary>
			public static readonly string PpmAttributeLookupStatus = "PpmAttributeLookupStatus";
			///<summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			///<summary>Member name PPMWorkOrderBlockedInventoryDetails</summary>
			public static readonly string PPMWorkOrderBlockedInventoryDetails = "PPMWorkOrderBlockedInventoryDetails";
		}
	}	//End of class PPMWorkOrderBlockDetailEntity

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
}
