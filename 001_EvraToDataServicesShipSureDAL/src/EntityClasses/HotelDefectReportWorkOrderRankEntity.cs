namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectReportWorkOrderRank'.<br/><br/></summary>
	[global::System.Serializable]
	public class HotelDefectReportWorkOrderRankEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private HotelDefectReportWorkOrderEntity _hotelDefectReportWorkOrder;
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Static CTor
		static HotelDefectReportWorkOrderRankEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		private bool _isValid;
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();


		/// <summary> The default CTor, which will create an empty entity. Only used by the generated entity factory.</summary>
		public HotelDefectReportWorkOrderRankEntity() : base("HotelDefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectReportWorkOrderRankEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("HotelDefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectReportWorkOrderRankEntity</param>
		public HotelDefectReportWorkOrderRankEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("HotelDefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="hwrId">PK value for HotelDefectReportWorkOrderRank which data should be fetched into this HotelDefectReportWorkOrderRank object</param>
		public HotelDefectReportWorkOrderRankEntity(System.String hwrId) : base("HotelDefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(null, null);
			HwrId = hwrId;
		}
		/// <summary> CTor</summary>
		/// <param name="hwrId">PK value for HotelDefectReportWorkOrderRank which data should be fetched into this HotelDefectReportWorkOrderRank object</param>
		/// <param name="validator">The custom validator object for this HotelDefectReportWorkOrderRankEntity</param>
		public HotelDefectReportWorkOrderRankEntity(System.String hwrId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("HotelDefectReportWorkOrderRankEntity")
		{
			InitClassEmpty(validator, null);
			HwrId = hwrId;
		}

		/// <summary> CTor for deserialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected HotelDefectReportWorkOrderRankEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The readonly field initializer is not relied on for the rule dictionary under
			// serialization, so it is set explicitly here; without it ValidateThis would see a
			// null dictionary.
			_validationRules = new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();

			// Under the fast serialization mode, related entities are not written by
			// GetObjectData, so they are not read back here either. Both branches must check the
			// same condition.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// The related entities' AfterSave events are re-wired by hand because event
					// subscriptions do not survive serialization.
					_crewRank.AfterSave += new global::System.EventHandler(OnEntityAfterSave);
				}
				_hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)info.GetValue("_hotelDefectReportWorkOrder", typeof(HotelDefectReportWorkOrderEntity));
				if(_hotelDefectReportWorkOrder!=null)
				{
					_hotelDefectReportWorkOrder.AfterSave += new global::System.EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both related references have been restored, so the field
				// info it applies sees the complete entity.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by value detaches the related object that no longer
			// matches. HrwId pairs with HotelDefectReportWorkOrder and RnkId pairs with CrewRank.
			// The FK fields are not reset, because the new value was just assigned.
			switch((HotelDefectReportWorkOrderRankFieldIndex)fieldIndex)
			{
				case HotelDefectReportWorkOrderRankFieldIndex.HrwId:
					DesetupSyncHotelDefectReportWorkOrder(true, false);
					break;
				case HotelDefectReportWorkOrderRankFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Will set the property identified by the propertyname string to the value specified in relatedEntity. Which property to set depends on the type of relatedEntity</summary>
		/// <param name="propertyName">Name of the property to set in the current entity. </param>
		/// <param name="entity">Instance to set as a related entity, can be NULL</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "HotelDefectReportWorkOrder":
					HotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Returns the relations the fields of this object make use of, for the fieldname specified. </summary>
		/// <param name="fieldName">The name of the field to get the related relations of. If empty string or NULL, it will return an empty set.</param>
		/// <returns>A set of relations.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return HotelDefectReportWorkOrderRankEntity.GetRelationsForField(fieldName);
		}
		/// <summary>Returns the relations the specified fieldname uses. </summary>
		/// <param name="fieldName">The name of the field to get the related relations of. If empty string or NULL, it will return an empty set.</param>
		/// <returns>A set of relations.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Any other name, including null or empty, returns an empty collection. The prefetch
			// paths index item 0, so they rely on these two names matching.
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "HotelDefectReportWorkOrder":
					toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingHrwId);
					break;
				default:
					break;
			}
			return toReturn;
		}
		/// <summary>Checks the relations to the specified propertyname for if they're one way. If not specified (null) all relations are checked.</summary>
		/// <param name="propertyName">Name of the property to get the related entity of. If null, all property relations are considered</param>
		/// <returns>true if property is one way related on itself, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// No relations here are one-way, so the count stays zero and the answer comes
					// from the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Will set the entity on the related entity instance which is mapped by the specified field name.</summary>
		/// <param name="relatedEntity">The entity to set</param>
		/// <param name="fieldName">The name of the field to relate this entity to the entity passed in</param>
		protected override void SetRelatedEntity( SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "HotelDefectReportWorkOrder":
					SetupSyncHotelDefectReportWorkOrder(relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the entity on the related entity instance which is mapped by the specified field name.</summary>
		/// <param name="relatedEntity">The entity to unset</param>
		/// <param name="fieldName">The name of the field to relate this entity to the entity passed in</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true signals related entity (2 way related only)</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Unsetting from the other side resets RnkId but does not signal back, which
					// avoids the two entities calling each other in a loop.
					DesetupSyncCrewRank(false, true);
					break;
				case "HotelDefectReportWorkOrder":
					DesetupSyncHotelDefectReportWorkOrder(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references made by the fields of the current entity. References to entities are returned together with the name of the field referencing the related entity.</summary>
		/// <returns>Name-EntityReference combinations.</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entity references made to this entity from other entities. References to entities are returned together with the name of the field referencing this entity.</summary>
		/// <returns>Name-EntityReference combinations.</returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Both referenced entities are listed as ones this row depends on, so they are saved
			// before this row and their keys are available for HrwId and RnkId.
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_hotelDefectReportWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectReportWorkOrder);
			}

			return toReturn;
		}
		/// <summary> returns a List with all Entity Collections this entity has a reference to</summary>
		/// <returns></returns>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the info.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{

			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null instead of its related entities,
				// so they are not carried along with a row that is about to be removed.
				info.AddValue("_crewRank", ((this.MarkedForDeletion) ? null : _crewRank));
				info.AddValue("_hotelDefectReportWorkOrder", ((this.MarkedForDeletion) ? null : _hotelDefectReportWorkOrder));
			}

			base.GetObjectData(info, context);
		}
		/// <summary> Gets all relations of this entity, returned with the type of the relation. Used by singleton.</summary>
		protected override global::System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderRankRelations().GetAllRelations();
		}


		/// <summary> Retrieves in an IRelationPredicateBucket instance all the predicates which are used to define the filter to select the right related data for a 1:1 relation, including any type filters found on the relation(s)</summary>
		/// <returns>IRelationPredicateBucket reference with the bucket loaded with the predicates required to get the CrewRank for this HotelDefectReportWorkOrderRankEntity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters ranks on this entity's current RnkId, so the result reflects the key value
			// as it stands, even one not yet saved.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary> Retrieves in an IRelationPredicateBucket instance all the predicates which are used to define the filter to select the right related data for a 1:1 relation, including any type filters found on the relation(s)</summary>
		/// <returns>IRelationPredicateBucket reference with the bucket loaded with the predicates required to get the HotelDefectReportWorkOrder for this HotelDefectReportWorkOrderRankEntity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters work orders on this entity's current HrwId, so the result reflects the key
			// value as it stands, even one not yet saved.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderFields.HrwId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HrwId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 object which is the factory for entities of the same type as this entity.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderRankEntityFactory));
		}
		/// <summary>Adds an entity to the member queue used for deserialization of this entity. Used by InitClassMembers() during deserialization.</summary>
		/// <param name="collectionsQueue">queue with collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member collection associated to the type passed in. Used by InitClassMembers() during deserialization.</summary>
		/// <param name="collectionsQueue">queue with collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Checks if any of the member entity collections is filled.</summary>
		/// <returns>true if any of the member entity collections referenced has been filled, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Fills the queue passed in with member collections with new collection instances. These collections are collections which are collected in this instance, like OrderEntity has a collection of OrderDetailEntity instances.</summary>
		/// <param name="collectionsQueue">queue with collections.</param>
		/// <param name="requiredQueue">if set to <b>true</b> [required queue].</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related entities of this entity, keyed by member name.</summary>
		/// <returns>Dictionary with the member names and the related entities.</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("CrewRank", this._crewRank);
			toReturn.Add("HotelDefectReportWorkOrder", this._hotelDefectReportWorkOrder);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the initialization-complete hook, so injected
			// members are available to that hook.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the FieldsCustomProperties and CustomProperties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary, so FieldsCustomProperties lookups
			// by field name succeed for all nine fields. The static constructor runs this once per
			// type.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrwId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwrCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwrCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwrHours", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwrId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwrUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HwrUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRankRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrderRanks", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderRankFieldIndex.RnkId } );
			_crewRank = null;
		}

		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op, so repeated sets neither drop nor
			// re-add the sync handlers.
			if(_crewRank==relatedEntity)
			{
				return;
			}
			// The old link is torn down before the new one is stored. That removes the
			// property-changed handler and this entity from the old rank's
			// HotelDefectReportWorkOrderRanks.
			DesetupSyncCrewRank(true, true);
			_crewRank = (CrewRankEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewRank, new global::System.ComponentModel.PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRankRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via its PropertyChanged event.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data, containing the name of the property which has changed its value.</param>
		private void OnCrewRankPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _hotelDefectReportWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _hotelDefectReportWorkOrder, new global::System.ComponentModel.PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRankRelations.HotelDefectReportWorkOrderEntityUsingHrwIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrderRanks", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderRankFieldIndex.HrwId } );
			_hotelDefectReportWorkOrder = null;
		}

		/// <summary>setups the sync logic for member _hotelDefectReportWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectReportWorkOrder(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Assigning the instance already held is a no-op, so repeated sets neither drop nor
			// re-add the sync handlers.
			if(_hotelDefectReportWorkOrder==relatedEntity)
			{
				return;
			}
			// The old work order link is torn down and its HrwId reset before the new instance is
			// stored and synced.
			DesetupSyncHotelDefectReportWorkOrder(true, true);
			_hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _hotelDefectReportWorkOrder, new global::System.ComponentModel.PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRankRelations.HotelDefectReportWorkOrderEntityUsingHrwIdStatic, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity via its PropertyChanged event.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The actual event data, containing the name of the property which has changed its value.</param>
		private void OnHotelDefectReportWorkOrderPropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectReportWorkOrderRankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are supplied they are used as given; otherwise a fresh set is created.
			// Validator is assigned after Fields and may be null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		#region Custom Property Hashtable Setup
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderRankRelations Relations
		{
			// A new relations object is returned on every access; callers should not expect
			// reference equality between reads.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderRankRelations(); }
		}


		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities or collections specified with this method (n:1 relation) </summary>
		/// <returns> IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// Builds a new many-to-one prefetch element on every read. Its relation comes from the
			// "CrewRank" case of GetRelationsForField.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities or collections specified with this method (n:1 relation) </summary>
		/// <returns> IPrefetchPathElement2 instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrder
		{
			// Builds a new many-to-one prefetch element on every read. Its relation comes from the
			// "HotelDefectReportWorkOrder" case of GetRelationsForField.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.HotelDefectReportWorkOrderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		#endregion

		/// <summary>The HrwId property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.HrwId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String HrwId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HrwId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HrwId, value); }		}

		/// <summary>The HwrCreatedBy property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.HwrCreatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String HwrCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrCreatedBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrCreatedBy, value); }		}

		/// <summary>The HwrCreatedOn property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.HwrCreatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime HwrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrCreatedOn, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrCreatedOn, value); }		}

		/// <summary>The HwrHours property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.HwrHours"<br/>Table field type characteristics (type, precision, scale, length): Numeric, 18, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Decimal> HwrHours
		{
			// HwrHours is nullable and read without a default, so an unset value comes back as
			// null rather than zero. The column is numeric with precision 18 and scale 0, so any
			// fractional hours are not kept by the database.
			get { return (System.Nullable<System.Decimal>)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrHours, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrHours, value); }		}

		/// <summary>The HwrId property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.HwrId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String HwrId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrId, value); }		}

		/// <summary>The HwrUpdatedBy property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.HwrUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String HwrUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrUpdatedBy, value); }		}

		/// <summary>The HwrUpdatedOn property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.HwrUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime HwrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.HwrUpdatedOn, value); }		}

		/// <summary>The RnkId property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.RnkId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.RnkId, value); }		}

		/// <summary>The Rowguid property of the Entity HotelDefectReportWorkOrderRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWOrk_Rank.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectReportWorkOrderRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderRankFieldIndex.Rowguid, value); }		}




		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectReportWorkOrderRank.CrewRank - CrewRank.HotelDefectReportWorkOrderRanks (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				// During deserialization the link is rebuilt directly without the navigator logic,
				// because the other side of the graph may not be restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrderRanks", "CrewRank", _crewRank, true);
				}
			}
		}


		/// <summary> Represents the navigator which is mapped onto the association 'HotelDefectReportWorkOrderRank.HotelDefectReportWorkOrder - HotelDefectReportWorkOrder.HotelDefectReportWorkOrderRanks (m:1)'</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual HotelDefectReportWorkOrderEntity HotelDefectReportWorkOrder
		{
			get
			{
				return _hotelDefectReportWorkOrder;
			}
			set
			{
				// During deserialization the link is rebuilt directly without the navigator logic,
				// because the other side of the graph may not be restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncHotelDefectReportWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrderRanks", "HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder, true);
				}
			}
		}



		/// <summary> Returns how the entity hierarchy is build up. Some entities directly inherit from a root entity, others inherit from a sub entity. This method is used for inheritance related queries.</summary>
		/// <remarks>Only useful for entity classes which are in an inheritance hierarchy. Always returns None for entity classes which aren't in a hierarchy.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get					{ return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}


		/// <summary>Returns true if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get	{ return (int) EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderRankEntity; } 
		}


		#region Included code

		#region OnInitialized
		/// <summary> 
		/// When overridden in a derived class, enables consumers to hook in custom logic when initialization has completed.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		#region INotifyDataErrorInfo
		public event global::System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// ValidationChanged fires only on a real change of state, so repeated validations
				// with the same outcome raise no event.
				if (this._isValid != value)
				{
					this._isValid = value;
					if (this.ValidationChanged != null)
					{
						this.ValidationChanged(this, global::System.EventArgs.Empty);
					}
				}
			}
		}
		 /// <summary>Performs the rules checks for this entity and sets its error state</summary>
		/// <returns>True if the entity is valid, otherwise false</returns>
		public bool ValidateThis()
		{
			// Rules only add errors; none are cleared here. A field that failed earlier stays in
			// DataErrorInfoErrorsPerField until something else clears it. A rule that returns null
			// or an empty string counts as passing.
			foreach (var kvp in _validationRules)
			{
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}
			
			// Validity comes from the whole error set, not just the rules run above, so errors set
			// through SetRelatedEntityFieldError also make the entity invalid. With no rules and
			// no errors the result is true.
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			
			return IsValidEntity;
		}
		#endregion
		#region AuditFields
		/// <summary>Set the audit fields for this entity</summary>
		private void SetAuditFields()
		{
			//CreatedBy, CreatedOn, UpdatedBy, UpdatedOn
			var ctxUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					// Created fields are written only while the entity is new, so a later save
					// never moves the creation user or time. If the context user has a null
					// UserId, CreatedBy keeps whatever value it already had.
					if (fieldName.EndsWith("CreatedBy") && ctxUser.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = ctxUser.GetCurrentUser().UserId;
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local machine time, not UTC, so stored times depend on
						// the clock and time zone of the server doing the save.
						Fields[fieldName].CurrentValue = global::System.DateTime.Now;
					}
				}

				//UPDATED - UPDATE REGARDLESS OF NEW OR NOT
				if (fieldName.EndsWith("UpdatedBy") && ctxUser.GetCurrentUser().UserId != null)
				{
					Fields[fieldName].CurrentValue = ctxUser.GetCurrentUser().UserId;
				}
			
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = global::System.DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Disable Auditing from framework. Used when doing a batch update and you dont want the timestamps to change
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion AuditFields
		#region OnBeforeSave
		/// <summary>When overridden in a derived class, enables consumers to hook in custom logic before an entity is saved but after CommandValidators have been executed.</summary>
		/// <remarks>Will only be called when the entity has changed and is about to be sent to the database.</remarks>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves all four audit fields as they are. A new entity
			// saved this way must already carry values for the non-nullable HwrCreatedBy,
			// HwrCreatedOn, HwrUpdatedBy and HwrUpdatedOn columns.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after audit stamping, so rules see the stamped values. An invalid
			// entity throws before a key is generated, which leaves the primary key null for the
			// retry.
			if(!ValidateThis())
			{
				var validationerrors = new global::System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						validationerrors.Append(global::System.Environment.NewLine);
						validationerrors.Append(item.Value);
					}
				}

				// Each field's error text goes on its own line after the fixed message. If
				// DataErrorInfoErrorsPerField is null, the message ends after the leading newline.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + global::System.Environment.NewLine + validationerrors.ToString(), this);
			}
			else
			{
				//if IsNew check for string Id and create one
				if (this.IsNew)
				{
					if (this.PrimaryKeyFields.Count == 1)
					{
						if (this.PrimaryKeyFields[0].DataType == typeof(string))
						{
							if (this.PrimaryKeyFields[0].CurrentValue == null)
							{
								// The generator is resolved through the service locator at save
								// time, so a container must be configured before any insert
								// reaches this point.
								var pkgenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
								if (pkgenerator.IsEvraToStandardIdentifier(this))
								{
									var cuttheno = pkgenerator.GeneratePrimaryKey(this);
									this.PrimaryKeyFields[0].CurrentValue = cuttheno;
								}
							}
						}
					}
				}
			}
		}
		#endregion

		#region Custom UI Validation
		/// <summary>
		/// Lets callers attach an error to any field name. OnBeforeEntitySave treats that error
		/// like a rule failure and blocks the save until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result,false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion

		#endregion

		/// <summary>Contains the field names of all related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";

			/// <summary>Member name HotelDefectReportWorkOrder</summary>
			public static readonly string HotelDefectReportWorkOrder = "HotelDefectReportWorkOrder";

		}
	}
}
