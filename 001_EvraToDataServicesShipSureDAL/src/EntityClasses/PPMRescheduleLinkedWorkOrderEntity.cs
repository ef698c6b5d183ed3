using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMRescheduleLinkedWorkOrder'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PPMRescheduleLinkedWorkOrderEntity : CommonEntityBase
	{
		private JsaJobDetailEntity _jsaJobDetail;
		private PpmWorkOrderRescheduledEntity _ppmWorkOrderRescheduled;
		private WorkOrderHistoryEntity _workOrderHistory;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>
		/// The static constructor fills the custom-property tables before any instance or static
		/// member is used.
		/// </summary>
		static PPMRescheduleLinkedWorkOrderEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// This is per instance and starts empty. With no rules added, ValidateThis passes unless
		/// field errors were set from outside.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>();
    		
		/// <summary> Initializes a new instance of the <see cref="PPMRescheduleLinkedWorkOrderEntity"/> class.</summary>
		public PPMRescheduleLinkedWorkOrderEntity()
			: base("PPMRescheduleLinkedWorkOrderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PPMRescheduleLinkedWorkOrderEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PPMRescheduleLinkedWorkOrderEntity(IEntityFields2 fields)
			: base("PPMRescheduleLinkedWorkOrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="PPMRescheduleLinkedWorkOrderEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Custom validator implementation to use.</param>
		public PPMRescheduleLinkedWorkOrderEntity(IValidator validator)
			: base("PPMRescheduleLinkedWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PPMRescheduleLinkedWorkOrderEntity"/> class.</summary>
		/// <param name="rlwId"></param>
		public PPMRescheduleLinkedWorkOrderEntity(System.String rlwId)
			: base("PPMRescheduleLinkedWorkOrderEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after InitClassEmpty, because initialization replaces the fields.
			RlwId = rlwId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="PPMRescheduleLinkedWorkOrderEntity"/> class using a custom validator.</summary>
		/// <param name="rlwId"></param>
		public PPMRescheduleLinkedWorkOrderEntity(System.String rlwId, IValidator validator) 
			: base("PPMRescheduleLinkedWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
			RlwId = rlwId;
		}

		/// <summary>
		/// Private constructor, for (de)serialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMRescheduleLinkedWorkOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			// Readonly field initializers do not run for the serialization constructor, so the
			// rules dictionary has to be created here.
			_validationRules = new Dictionary<string, System.Func<string>>();
			// In Fast optimization mode the related entities are not written by GetObjectData, so
			// none are read back and no fixup is done here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jsaJobDetail = (JsaJobDetailEntity)info.GetValue("_jsaJobDetail", typeof(JsaJobDetailEntity));
				if(_jsaJobDetail!=null)
				{
					// Re-attaches the AfterSave handler on the restored related entity, because
					// event handlers are not serialized.
					_jsaJobDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)info.GetValue("_ppmWorkOrderRescheduled", typeof(PpmWorkOrderRescheduledEntity));
				if(_ppmWorkOrderRescheduled!=null)
				{
					_ppmWorkOrderRescheduled.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistory = (WorkOrderHistoryEntity)info.GetValue("_workOrderHistory", typeof(WorkOrderHistoryEntity));
				if(_workOrderHistory!=null)
				{
					_workOrderHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after all four related entities are restored, so the fixup sees
				// the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. For textual FK fields, this method will read the
		/// row in the related table to synchronize with and if no/multiple entities are found, this method will 
		/// throw an ORMException. For numeric FK fields with a value of 0 the item will be reset and for nullable
		/// fields with a null value the item will be reset.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field cuts the link to the cached related entity, so it no
			// longer points at a row the key no longer names. The foreign key value is kept, and
			// the related side is not signalled.
			switch((PPMRescheduleLinkedWorkOrderFieldIndex)fieldIndex)
			{
				case PPMRescheduleLinkedWorkOrderFieldIndex.JjdId:
					DesetupSyncJsaJobDetail(true, false);
					break;
				case PPMRescheduleLinkedWorkOrderFieldIndex.PorId:
					DesetupSyncPpmWorkOrderRescheduled(true, false);
					break;
				case PPMRescheduleLinkedWorkOrderFieldIndex.PwhId:
					DesetupSyncWorkOrderHistory(true, false);
					break;
				case PPMRescheduleLinkedWorkOrderFieldIndex.VesId:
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
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "JsaJobDetail":
					this.JsaJobDetail = (JsaJobDetailEntity)entity;
					break;
				case "PpmWorkOrderRescheduled":
					this.PpmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)entity;
					break;
				case "WorkOrderHistory":
					this.WorkOrderHistory = (WorkOrderHistoryEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection to be used for a field of this entity of type EntityRelation or EntityCollection</summary>
        /// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// RelationCollection containing the relations for the specified field representing a collection
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary> Gets the relations collection to be used for a field of this entity.</summary>
        /// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// RelationCollection containing the relations for the specified field 
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "JsaJobDetail": 
					toReturn.Add(Relations.JsaJobDetailEntityUsingJjdId);
					break;
				case "PpmWorkOrderRescheduled": 
					toReturn.Add(Relations.PpmWorkOrderRescheduledEntityUsingPorId);
					break;
				case "WorkOrderHistory": 
					toReturn.Add(Relations.WorkOrderHistoryEntityUsingPwhId);
					break;
				case "Vessel": 
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				default: 
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int fieldIndex = 0;
			switch(propertyName) 
			{
				case null:
					// fieldIndex is always 0 here, so a null name is always passed to the base.
					return (fieldIndex > 0) ? true : base.CheckOneWayRelations(null);
			} 
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set to the property .</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					SetupSyncJsaJobDetail(relatedEntity);
					break;
				case "PpmWorkOrderRescheduled":
					SetupSyncPpmWorkOrderRescheduled(relatedEntity);
					break;
				case "WorkOrderHistory":
					SetupSyncWorkOrderHistory(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset the property for.</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "JsaJobDetail":
					// Unsetting from the related side resets the foreign key here and does not
					// signal back, which avoids a loop between the two entities.
					DesetupSyncJsaJobDetail(false, true);
					break;
				case "PpmWorkOrderRescheduled":
					DesetupSyncPpmWorkOrderRescheduled(false, true);
					break;
				case "WorkOrderHistory":
					DesetupSyncWorkOrderHistory(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all the related entities which are depending on this entity, thus all entities
		/// which will be deleted as well when this entity is deleted (all entities for which this entity is the parent)</summary>
		/// <returns>List with entities which are dependent on this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so deleting it cascades to no other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}

		/// <summary> Gets a list of all the related entities on which this entity depend, thus all entities which will be
		/// deleted before this entity will be deleted. Typically these entities are the target of 1:n relations in which this entity is the 'n'.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All four parents are many-to-one targets, so on delete they come after this row and
			// are never removed because of it.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_jsaJobDetail!=null)
			{
				toReturn.Add(_jsaJobDetail);
			}
			if(_ppmWorkOrderRescheduled!=null)
			{
				toReturn.Add(_ppmWorkOrderRescheduled);
			}
			if(_workOrderHistory!=null)
			{
				toReturn.Add(_workOrderHistory);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}
		
		/// <summary>
		/// Gets a list of all entity collections stored as member variables in this entity.
		/// </summary>
		/// <returns>
		/// List with all entity collections stored as member variables in this entity, for
		/// use with entity persistence actions like saving, refetching, etc.
		/// </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A deleted entity is serialized without its related entities, so a deleted record
				// does not carry its related graph across.
				info.AddValue("_jsaJobDetail", (!this.MarkedForDeletion?_jsaJobDetail:null));
				info.AddValue("_ppmWorkOrderRescheduled", (!this.MarkedForDeletion?_ppmWorkOrderRescheduled:null));
				info.AddValue("_workOrderHistory", (!this.MarkedForDeletion?_workOrderHistory:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base data is always written, whatever the optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the PPMRescheduleLinkedWorkOrderEntity</summary>
		/// <returns>A list of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMRescheduleLinkedWorkOrderRelations().GetAllRelations();
		}

		/// <summary> Removes the sync logic for member _jsaJobDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncJsaJobDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRescheduleLinkedWorkOrderRelations.JsaJobDetailEntityUsingJjdIdStatic, true, signalRelatedEntity, "PPMRescheduleLinkedWorkOrders", resetFKFields, new int[] { (int)PPMRescheduleLinkedWorkOrderFieldIndex.JjdId } );
			_jsaJobDetail = null;
		}
		
		/// <summary> setups the sync logic for member _jsaJobDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncJsaJobDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. Otherwise the old link is removed,
			// with a signal and a foreign key reset, before the new one is attached.
			if(_jsaJobDetail!=relatedEntity)
			{		
				DesetupSyncJsaJobDetail(true, true);
				_jsaJobDetail = (JsaJobDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _jsaJobDetail, new PropertyChangedEventHandler( OnJsaJobDetailPropertyChanged ), "JsaJobDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRescheduleLinkedWorkOrderRelations.JsaJobDetailEntityUsingJjdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from JsaJobDetailEntity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnJsaJobDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmWorkOrderRescheduled</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderRescheduled(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_ppmWorkOrderRescheduled, new PropertyChangedEventHandler( OnPpmWorkOrderRescheduledPropertyChanged ), "PpmWorkOrderRescheduled", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRescheduleLinkedWorkOrderRelations.PpmWorkOrderRescheduledEntityUsingPorIdStatic, true, signalRelatedEntity, "PPMRescheduleLinkedWorkOrders", resetFKFields, new int[] { (int)PPMRescheduleLinkedWorkOrderFieldIndex.PorId } );
			_ppmWorkOrderRescheduled = null;
		}
		
		/// <summary> setups the sync logic for member _ppmWorkOrderRescheduled</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmWorkOrderRescheduled(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderRescheduled!=relatedEntity)
			{		
				DesetupSyncPpmWorkOrderRescheduled(true, true);
				_ppmWorkOrderRescheduled = (PpmWorkOrderRescheduledEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmWorkOrderRescheduled, new PropertyChangedEventHandler( OnPpmWorkOrderRescheduledPropertyChanged ), "PpmWorkOrderRescheduled", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRescheduleLinkedWorkOrderRelations.PpmWorkOrderRescheduledEntityUsingPorIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from PpmWorkOrderRescheduledEntity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnPpmWorkOrderRescheduledPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _workOrderHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRescheduleLinkedWorkOrderRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, signalRelatedEntity, "PPMRescheduleLinkedWorkOrders", resetFKFields, new int[] { (int)PPMRescheduleLinkedWorkOrderFieldIndex.PwhId } );
			_workOrderHistory = null;
		}
		
		/// <summary> setups the sync logic for member _workOrderHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistory(IEntityCore relatedEntity)
		{
			if(_workOrderHistory!=relatedEntity)
			{		
				DesetupSyncWorkOrderHistory(true, true);
				_workOrderHistory = (WorkOrderHistoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrderHistory, new PropertyChangedEventHandler( OnWorkOrderHistoryPropertyChanged ), "WorkOrderHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRescheduleLinkedWorkOrderRelations.WorkOrderHistoryEntityUsingPwhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from WorkOrderHistoryEntity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnWorkOrderHistoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRescheduleLinkedWorkOrderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMRescheduleLinkedWorkOrders", resetFKFields, new int[] { (int)PPMRescheduleLinkedWorkOrderFieldIndex.VesId } );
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
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMRescheduleLinkedWorkOrderRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from VesselEntity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter for the related entity of type 'JsaJobDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJsaJobDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the current JjdId. A null key gives an equality filter
			// on null.
			bucket.PredicateExpression.Add(JsaJobDetailFields.JjdId == this.JjdId);

			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter for the related entity of type 'PpmWorkOrderRescheduled' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderRescheduled()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(PpmWorkOrderRescheduledFields.PorId == this.PorId);

			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter for the related entity of type 'WorkOrderHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(WorkOrderHistoryFields.PwhId == this.PwhId);

			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the filter for the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(VesselFields.VesId == this.VesId);

			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMRescheduleLinkedWorkOrderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("JsaJobDetail", _jsaJobDetail);
			toReturn.Add("PpmWorkOrderRescheduled", _ppmWorkOrderRescheduled);
			toReturn.Add("WorkOrderHistory", _workOrderHistory);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}

		/// <summary> Gets an instance of the strong typed relations factory for this entity</summary>
		/// <returns>instance of RelationFactory</returns>
		public static PPMRescheduleLinkedWorkOrderRelations Relations { get { return new PPMRescheduleLinkedWorkOrderRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'JsaJobDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathJsaJobDetail
		{
			// GetRelationsForField returns a single relation for this name, so index 0 is the only
			// element.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(JsaJobDetailEntityFactory))), (IEntityRelation)GetRelationsForField("JsaJobDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRescheduleLinkedWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.JsaJobDetailEntity, 0, null, null, null, null, "JsaJobDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmWorkOrderRescheduled' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduled
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderRescheduledEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduled")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRescheduleLinkedWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduled", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistory
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("WorkOrderHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRescheduleLinkedWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryEntity, 0, null, null, null, null, "WorkOrderHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRescheduleLinkedWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary so that lookups by field name never fail. A
			// duplicate name would throw in the type initializer.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JjdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PorId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RlwCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RlwCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RlwDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RlwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RlwUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RlwUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
					
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PPMRescheduleLinkedWorkOrderEntity </param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are. Otherwise a fresh set of fields is created,
			// as for a new record.
			Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the custom properties hashtable containing the custom properties for this entity type</summary>
		/// <remarks>should be overriden in subclasses to return the right member</remarks>
		[Browsable(false), XmlIgnore()]	
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PPMRescheduleLinkedWorkOrderEntity.CustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field containing the hashtables with the custom properties</summary>
		/// <remarks>should be overriden in subclasses to return the right member</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field containing the hashtables with the custom properties</summary>
		/// <remarks>should be overriden in subclasses to return the right member</remarks>
		[Browsable(false), XmlIgnore()]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PPMRescheduleLinkedWorkOrderEntity.FieldsCustomProperties; } }

		/// <summary>The JjdId property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."JjdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String JjdId
		{
			get { return (System.String)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.JjdId, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.JjdId, value); }
		}
		/// <summary>The PorId property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."PorId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String PorId
		{
			get { return (System.String)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.PorId, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.PorId, value); }
		}
		/// <summary>The PwhId property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."PwhId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String PwhId
		{
			get { return (System.String)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.PwhId, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.PwhId, value); }
		}
		/// <summary>The RlwCreatedBy property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."RlwCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String RlwCreatedBy
		{
			get { return (System.String)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwCreatedBy, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwCreatedBy, value); }
		}
		/// <summary>The RlwCreatedOn property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."RlwCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.DateTime RlwCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwCreatedOn, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwCreatedOn, value); }
		}
		/// <summary>The RlwDeleted property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."RlwDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, false</remarks>
		public virtual System.Boolean RlwDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwDeleted, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwDeleted, value); }
		}
		/// <summary>The RlwId property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."RlwId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, true, false, false</remarks>
		public virtual System.String RlwId
		{
			get { return (System.String)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwId, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwId, value); }
		}
		/// <summary>The RlwUpdatedBy property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."RlwUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String RlwUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwUpdatedBy, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwUpdatedBy, value); }
		}
		/// <summary>The RlwUpdatedOn property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."RlwUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.DateTime RlwUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwUpdatedOn, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.RlwUpdatedOn, value); }
		}
		/// <summary>The Rowguid property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): false, false, false, true</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.Rowguid, value); }
		}
		/// <summary>The VesId property of the Entity PPMRescheduleLinkedWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMRescheduleLinkedWorkOrder"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity, is generated): true, false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMRescheduleLinkedWorkOrderFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'JsaJobDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual JsaJobDetailEntity JsaJobDetail
		{
			get { return _jsaJobDetail; }
			set
			{
				// While deserializing, the link is wired directly because the navigator logic
				// expects a fully built graph.
				if(IsDeserializing)
				{
					SetupSyncJsaJobDetail(value);
				}
				else
				{
					// In normal use the navigator updates the foreign key field and the reverse
					// collection named PPMRescheduleLinkedWorkOrders.
					SetSingleRelatedEntityNavigator(value, "PPMRescheduleLinkedWorkOrders", "JsaJobDetail", _jsaJobDetail, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'PpmWorkOrderRescheduledEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderRescheduledEntity PpmWorkOrderRescheduled
		{
			get { return _ppmWorkOrderRescheduled; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPpmWorkOrderRescheduled(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRescheduleLinkedWorkOrders", "PpmWorkOrderRescheduled", _ppmWorkOrderRescheduled, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'WorkOrderHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkOrderHistoryEntity WorkOrderHistory
		{
			get { return _workOrderHistory; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncWorkOrderHistory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRescheduleLinkedWorkOrders", "WorkOrderHistory", _workOrderHistory, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMRescheduleLinkedWorkOrders", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value of the instance. This value determines if the entity is part of a type hierarchy (TargetPerEntityHierarchy or
		/// TargetPerEntity) or not (None).</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity object is a subtype in an inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the EntityType enum field in the entity for this object instance.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRescheduleLinkedWorkOrderEntity; } }
		#region Included code

		#endregion
		/// <summary>
		/// This is called when the entity has completed its initial construction, all members
		/// initialized and is ready for use.
		/// </summary>
		protected override void OnInitialized() 
		{ 
			base.OnInitialized(); 
		}

		/// <summary>
		/// Event to handle when the validation status has been changed
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// This starts as false, so a new entity reports invalid until ValidateThis has run once.
		/// </summary>
		private bool _isValid = false;

		/// <summary>
		/// Gets or sets the validation status and fires the event when status has changed
		/// </summary>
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
					// The delegate is read twice, so a handler removed between the null check and
					// the call can cause a NullReferenceException on another thread.
					if (ValidationChanged != null)
						ValidationChanged(this, System.EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validation method to run the validation rules
		/// </summary>
		/// <returns> True if validation passes. In all other cases false. </returns>
		public bool ValidateThis()
		{
			// Each rule returns an error message, and a null or empty message means it passed. A
			// passing rule does not clear an error set by an earlier run, so validity comes from
			// the whole error dictionary, not only from this loop.
			foreach (KeyValuePair<string, System.Func<string>> rule in _validationRules)
			{
				var errorMessage = rule.Value();
				if (!string.IsNullOrEmpty(errorMessage))
				{
					SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);
				}
			}

			// A null error dictionary counts as valid. Setting IsValidEntity raises
			// ValidationChanged only when the value actually flips.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		/// <summary>
		/// Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. Here those are RlwCreatedBy, RlwCreatedOn,
		/// RlwUpdatedBy and RlwUpdatedOn. The Created fields are set only while the entity is new,
		/// and the Updated fields on every save. If the current user id is null, the existing By
		/// value is kept and the On value is still set to local time.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on each save, so a locator
			// must be configured before any entity is saved.
			var user = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var field in Fields.GetFieldNames())
			{
				//Set Defaults - Only for Create calls

				if (IsNew)
				{
					if (field.EndsWith(@"CreatedBy"))
					{
						if (user.GetCurrentUser().UserId != null)
							Fields[field].CurrentValue = user.GetCurrentUser().UserId;
					}
					if (field.EndsWith(@"CreatedOn"))
					{
						// Local server time is used, not UTC. The columns are SmallDateTime, which
						// the database keeps only to the minute.
						Fields[field].CurrentValue = System.DateTime.Now;
					}

				}

				if (field.EndsWith(@"UpdatedBy"))
				{ 
					if (user.GetCurrentUser().UserId != null)
						Fields[field].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (field.EndsWith(@"UpdatedOn")) 
				{ 
					Fields[field].CurrentValue = System.DateTime.Now; 
				}
			}
		}

		/// <summary>
		/// Flag to indicate if auto-auditing should be applied
		/// This is used when disabling auditing on record update, etc.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }


		/// <summary>
		/// Called when [before entity save].
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			//Only update audit fields if their wasn't a bypass passed
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation runs after the audit fields are stamped, so rules see the final
			// CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values. A failure throws before the
			// key is generated, so a rejected new entity keeps a null key.
			if (!ValidateThis())
			{
				// Every recorded field error goes into the exception message, one per line. This
				// includes errors set earlier through SetRelatedEntityFieldError and not only
				// those from the current rule run.
				var errors = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> error in DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}


			// Only a new entity whose single primary key is a string and still null gets a
			// generated key. A composite key, a non-string key or a caller-supplied value is left
			// as it is. The key is also set only when the generator reports that this entity uses
			// the standard identifier format.
			if (IsNew)
			{
				//Set the PK field
				if (PrimaryKeyFields.Count == 1)
					if (PrimaryKeyFields[0].DataType == typeof(string))
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								var newPk = pkGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = newPk;
							}
						}

			}
		}

		/// <summary>
		/// Helper method to forcibly set the error state on a specified property.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		/// <summary>Gets a list of the names of all member entity collections of this entity type. This
		/// includes all collections defined in the inheritance tree.</summary>
		public static class MemberNames
		{
			/// <summary>Member name JsaJobDetail</summary>
			public static readonly string JsaJobDetail = "JsaJobDetail";
			/// <summary>Member name PpmWorkOrderRescheduled</summary>
			public static readonly string PpmWorkOrderRescheduled = "PpmWorkOrderRescheduled";
			/// <summary>Member name WorkOrderHistory</summary>
			public static readonly string WorkOrderHistory = "WorkOrderHistory";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
