using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectReportWorkOrderPartsUsed'.<br/><br/></summary>
	[Serializable]
	public class HotelDefectReportWorkOrderPartsUsedEntity : CommonEntityBase
	{
		private HotelDefectReportWorkOrderEntity _hotelDefectReportWorkOrder;
		private PpmInventoryLocationEntity _ppmInventoryLocation;
		private WorkOrderHistoryPartsUsedEntity _workOrderHistoryPartsUsed;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static HotelDefectReportWorkOrderPartsUsedEntity()
		{
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderPartsUsedEntity"/> class.</summary>
		public HotelDefectReportWorkOrderPartsUsedEntity() : base("HotelDefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(null, null );
		}
		
		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderPartsUsedEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectReportWorkOrderPartsUsedEntity(IEntityFields2 fields) : base("HotelDefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderPartsUsedEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this HotelDefectReportWorkOrderPartsUsedEntity</param>
		public HotelDefectReportWorkOrderPartsUsedEntity(IValidator validator) : base("HotelDefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderPartsUsedEntity"/> class.</summary>
		/// <param name="hrpId">PK value for HotelDefectReportWorkOrderPartsUsed which data should be fetched into this HotelDefectReportWorkOrderPartsUsed object</param>
		public HotelDefectReportWorkOrderPartsUsedEntity(System.String hrpId) : base("HotelDefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(null, null);
			HrpId = hrpId;
		}

		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderPartsUsedEntity"/> class.</summary>
		/// <param name="hrpId">PK value for HotelDefectReportWorkOrderPartsUsed which data should be fetched into this HotelDefectReportWorkOrderPartsUsed object</param>
		/// <param name="validator">The custom validator object for this HotelDefectReportWorkOrderPartsUsedEntity</param>
		public HotelDefectReportWorkOrderPartsUsedEntity(System.String hrpId, IValidator validator) : base("HotelDefectReportWorkOrderPartsUsedEntity")
		{
			InitClassEmpty(validator, null);
			HrpId = hrpId;
		}
		/// <summary>Required for serialization. 
		///			 DO NOT USE</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected HotelDefectReportWorkOrderPartsUsedEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization skips field initializers, so the rule dictionary is recreated here;
			// otherwise ValidateThis would fail on a null dictionary.
			_validationRules = new Dictionary<string, Func<string>>();

			// With Fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either; both sides must use the same setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)info.GetValue("_hotelDefectReportWorkOrder", typeof(HotelDefectReportWorkOrderEntity));
				if(_hotelDefectReportWorkOrder!=null)
				{
					// The AfterSave handlers are re-attached because event subscriptions are not
					// restored by deserialization.
					_hotelDefectReportWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmInventoryLocation = (PpmInventoryLocationEntity)info.GetValue("_ppmInventoryLocation", typeof(PpmInventoryLocationEntity));
				if(_ppmInventoryLocation!=null)
				{
					_ppmInventoryLocation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderHistoryPartsUsed = (WorkOrderHistoryPartsUsedEntity)info.GetValue("_workOrderHistoryPartsUsed", typeof(WorkOrderHistoryPartsUsedEntity));
				if(_workOrderHistoryPartsUsed!=null)
				{
					_workOrderHistoryPartsUsed.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs last, after all three related references are restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function will collect all related entities over FK fields which are now unreferenced due to the FK field change
		/// and will set them up for delete.</summary>
		/// <param name="fieldIndex">The index of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign key field detaches the matching related entity without resetting
			// the key that was just set, so the new value stands.
			switch((HotelDefectReportWorkOrderPartsUsedFieldIndex)fieldIndex)
			{
				case HotelDefectReportWorkOrderPartsUsedFieldIndex.HrwId:
					DesetupSyncHotelDefectReportWorkOrder(true, false);
					break;
				case HotelDefectReportWorkOrderPartsUsedFieldIndex.PilId:
					DesetupSyncPpmInventoryLocation(true, false);
					break;
				case HotelDefectReportWorkOrderPartsUsedFieldIndex.PwpId:
					DesetupSyncWorkOrderHistoryPartsUsed(true, false);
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
				case "HotelDefectReportWorkOrder":
					HotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)entity;
					break;
				case "PpmInventoryLocation":
					PpmInventoryLocation = (PpmInventoryLocationEntity)entity;
					break;
				case "WorkOrderHistoryPartsUsed":
					WorkOrderHistoryPartsUsed = (WorkOrderHistoryPartsUsedEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity instance for a field of type entity. Used by the field specific GetSingle() and GetMulti() methods.</summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity instance for a field of type entity. Used by the field specific GetSingle() and GetMulti() methods.</summary>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingHrwId);
					break;
				case "PpmInventoryLocation":
					toReturn.Add(Relations.PpmInventoryLocationEntityUsingPilId);
					break;
				case "WorkOrderHistoryPartsUsed":
					toReturn.Add(Relations.WorkOrderHistoryPartsUsedEntityUsingPwpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the entity has a certain one-way relation defined and does not have the many-way relation defined with the same fieldname</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if entity has a specific one-way relation, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var oneWayCount = 0;
			switch(propertyName)
			{
				default:
					return oneWayCount > 0 || base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the specified property on this instance to the related entity specified. It will setup the FK fields and resets FK fields if necessary.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Property to set to.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					SetupSyncHotelDefectReportWorkOrder(relatedEntity);
					break;
				case "PpmInventoryLocation":
					SetupSyncPpmInventoryLocation(relatedEntity);
					break;
				case "WorkOrderHistoryPartsUsed":
					SetupSyncWorkOrderHistoryPartsUsed(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. If it's a single value it will set it to null, otherwise it will remove the passed entity from the collection.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Property to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will call the ManyToOne relationship removal logic on the related entity.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting resets the foreign key field as well as clearing the reference, the
			// reverse of the FK-change path.
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					DesetupSyncHotelDefectReportWorkOrder(false, true);
					break;
				case "PpmInventoryLocation":
					DesetupSyncPpmInventoryLocation(false, true);
					break;
				case "WorkOrderHistoryPartsUsed":
					DesetupSyncWorkOrderHistoryPartsUsed(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that are depending on this entity as defined by their delete rule relationships. 
		/// Used by the entity graph functionality.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so nothing has to be handled before it when it is
			// deleted.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity depends on as defined by their delete rule relationships. 
		/// Used by the entity graph functionality.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The three parents this row refers to are returned so the graph saves them before
			// this row; null references are left out.
			var toReturn = new List<IEntity2>();
			if(_hotelDefectReportWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectReportWorkOrder);
			}
			if(_ppmInventoryLocation!=null)
			{
				toReturn.Add(_ppmInventoryLocation);
			}
			if(_workOrderHistoryPartsUsed!=null)
			{
				toReturn.Add(_workOrderHistoryPartsUsed);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. 
		/// Used by the entity graph functionality.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Required for serialization.  DO NOT USE</summary>		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized when this entity is marked for deletion, so
				// it comes back with no related references.
				info.AddValue("_hotelDefectReportWorkOrder", (!this.MarkedForDeletion?_hotelDefectReportWorkOrder:null));
				info.AddValue("_ppmInventoryLocation", (!this.MarkedForDeletion?_ppmInventoryLocation:null));
				info.AddValue("_workOrderHistoryPartsUsed", (!this.MarkedForDeletion?_workOrderHistoryPartsUsed:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Gets all the relations of this type.</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectReportWorkOrderPartsUsedRelations().GetAllRelations();
		}

		/// <summary>Gets the refetch relation info of the 'fake' relation type.</summary>
		/// <returns>Relations fitting the requirement for use with the Refetch method</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrder()
		{
			var bucket = new RelationPredicateBucket();
			// The predicate uses the current HrwId value; if that is null, the refetch matches no
			// work order.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.HrwId, null, ComparisonOperator.Equal, this.HrwId));
			return bucket;
		}

		/// <summary>Gets the refetch relation info of the 'fake' relation type.</summary>
		/// <returns>Relations fitting the requirement for use with the Refetch method</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmInventoryLocation()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmInventoryLocationFields.PilId, null, ComparisonOperator.Equal, this.PilId));
			return bucket;
		}

		/// <summary>Gets the refetch relation info of the 'fake' relation type.</summary>
		/// <returns>Relations fitting the requirement for use with the Refetch method</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderHistoryPartsUsed()
		{
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderHistoryPartsUsedFields.PwpId, null, ComparisonOperator.Equal, this.PwpId));
			return bucket;
		}


		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderPartsUsedEntityFactory));
		}

		/// <summary>Adds the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with related entities which are named properties in this class.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder);
			toReturn.Add("PpmInventoryLocation", _ppmInventoryLocation);
			toReturn.Add("WorkOrderHistoryPartsUsed", _workOrderHistoryPartsUsed);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty dictionary of its own, so a lookup by any field name finds
			// an entry; the names must match the property names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpQuantityUsed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpRob", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpRobafter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PilId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _hotelDefectReportWorkOrder</summary>
		private void DesetupSyncHotelDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectReportWorkOrder, new PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderPartsUsedRelations.HotelDefectReportWorkOrderEntityUsingHrwIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrderPartsUseds", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrwId } );
			_hotelDefectReportWorkOrder = null;
		}

		/// <summary>setups the sync logic for member _hotelDefectReportWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectReportWorkOrder(IEntityCore relatedEntity)
		{
			// Assigning the already linked instance does nothing; otherwise the old link is torn
			// down, with its key reset, before the new one is attached.
			if(_hotelDefectReportWorkOrder!=relatedEntity)
			{
				DesetupSyncHotelDefectReportWorkOrder(true, true);
				_hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _hotelDefectReportWorkOrder, new PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderPartsUsedRelations.HotelDefectReportWorkOrderEntityUsingHrwIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Called when a property is changed on the currently set related entity through an IEntity interface reference, so the entity this entity has a reference to has changed one of it's properties.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnHotelDefectReportWorkOrderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _ppmInventoryLocation</summary>
		private void DesetupSyncPpmInventoryLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmInventoryLocation, new PropertyChangedEventHandler( OnPpmInventoryLocationPropertyChanged ), "PpmInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderPartsUsedRelations.PpmInventoryLocationEntityUsingPilIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrderPartsUseds", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.PilId } );
			_ppmInventoryLocation = null;
		}

		/// <summary>setups the sync logic for member _ppmInventoryLocation</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmInventoryLocation(IEntityCore relatedEntity)
		{
			// Same rule as for the work order: re-assigning the current location does nothing.
			if(_ppmInventoryLocation!=relatedEntity)
			{
				DesetupSyncPpmInventoryLocation(true, true);
				_ppmInventoryLocation = (PpmInventoryLocationEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmInventoryLocation, new PropertyChangedEventHandler( OnPpmInventoryLocationPropertyChanged ), "PpmInventoryLocation", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderPartsUsedRelations.PpmInventoryLocationEntityUsingPilIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Called when a property is changed on the currently set related entity through an IEntity interface reference, so the entity this entity has a reference to has changed one of it's properties.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnPpmInventoryLocationPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _workOrderHistoryPartsUsed</summary>
		private void DesetupSyncWorkOrderHistoryPartsUsed(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _workOrderHistoryPartsUsed, new PropertyChangedEventHandler( OnWorkOrderHistoryPartsUsedPropertyChanged ), "WorkOrderHistoryPartsUsed", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderPartsUsedRelations.WorkOrderHistoryPartsUsedEntityUsingPwpIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrderPartsUseds", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderPartsUsedFieldIndex.PwpId } );
			_workOrderHistoryPartsUsed = null;
		}

		/// <summary>setups the sync logic for member _workOrderHistoryPartsUsed</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderHistoryPartsUsed(IEntityCore relatedEntity)
		{
			// Same rule as for the work order: re-assigning the current history record does
			// nothing.
			if(_workOrderHistoryPartsUsed!=relatedEntity)
			{
				DesetupSyncWorkOrderHistoryPartsUsed(true, true);
				_workOrderHistoryPartsUsed = (WorkOrderHistoryPartsUsedEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrderHistoryPartsUsed, new PropertyChangedEventHandler( OnWorkOrderHistoryPartsUsedPropertyChanged ), "WorkOrderHistoryPartsUsed", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderPartsUsedRelations.WorkOrderHistoryPartsUsedEntityUsingPwpIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Called when a property is changed on the currently set related entity through an IEntity interface reference, so the entity this entity has a reference to has changed one of it's properties.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnWorkOrderHistoryPartsUsedPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectReportWorkOrderPartsUsedEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given; otherwise a fresh set is created, so the entity
			// always has fields before its members are initialized.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderPartsUsedRelations Relations
		{
			// A new relations object is built on every access, so callers should cache it when
			// they use it in a loop.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderPartsUsedRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectReportWorkOrderEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrder
		{
			get
			{
				// Index 0 is safe because GetRelationsForField always adds exactly one relation
				// for each of these three names.
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)HotelDefectReportWorkOrderPartsUsedEntity.GetRelationsForField("HotelDefectReportWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmInventoryLocationEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmInventoryLocation
		{
			get
			{
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmInventoryLocationEntityFactory))), (IEntityRelation)HotelDefectReportWorkOrderPartsUsedEntity.GetRelationsForField("PpmInventoryLocation")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmInventoryLocationEntity, 0, null, null, null, null, "PpmInventoryLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToReturn;
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkOrderHistoryPartsUsedEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderHistoryPartsUsed
		{
			get
			{
				var pathToReturn = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderHistoryPartsUsedEntityFactory))), (IEntityRelation)HotelDefectReportWorkOrderPartsUsedEntity.GetRelationsForField("WorkOrderHistoryPartsUsed")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderPartsUsedEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderHistoryPartsUsedEntity, 0, null, null, null, null, "WorkOrderHistoryPartsUsed", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathToReturn;
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom field properties for all fields for this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The HrpId property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.String HrpId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpId, value); }
		}

		/// <summary>The HrpQuantityUsed property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.Int32 HrpQuantityUsed
		{
			// A non-nullable Int32, so an unset quantity reads as the default value rather than
			// null.
			get { return (System.Int32)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpQuantityUsed, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpQuantityUsed, value); }
		}

		/// <summary>The HrpRob property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HrpRob
		{
			// HrpRob and HrpRobafter are nullable, so a null stock figure is kept as null and is
			// not read as zero.
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpRob, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpRob, value); }
		}

		/// <summary>The HrpRobafter property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.Nullable<System.Int32> HrpRobafter
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpRobafter, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpRobafter, value); }
		}

		/// <summary>The HrpUpdatedBy property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.String HrpUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpUpdatedBy, value); }
		}

		/// <summary>The HrpUpdatedOn property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.DateTime HrpUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrpUpdatedOn, value); }
		}

		/// <summary>The HrwId property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.String HrwId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrwId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.HrwId, value); }
		}

		/// <summary>The PilId property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.String PilId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.PilId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.PilId, value); }
		}

		/// <summary>The PwpId property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.String PwpId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.PwpId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.PwpId, value); }
		}

		/// <summary>The Rowguid property of the Entity HotelDefectReportWorkOrderPartsUsed<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderPartsUsedFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the HotelDefectReportWorkOrderEntity instance related to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual HotelDefectReportWorkOrderEntity HotelDefectReportWorkOrder
		{
			get { return _hotelDefectReportWorkOrder; }
			// During deserialization the link is rebuilt directly, without the navigator that
			// would also update the related side.
			set { if(IsDeserializing) { SetupSyncHotelDefectReportWorkOrder(value);} else {
				SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrderPartsUseds", "HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder, true);} }
		}

		/// <summary>Gets or sets the PpmInventoryLocationEntity instance related to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmInventoryLocationEntity PpmInventoryLocation
		{
			get { return _ppmInventoryLocation; }
			// During deserialization the link is rebuilt directly, without the navigator that
			// would also update the related side.
			set { if(IsDeserializing) { SetupSyncPpmInventoryLocation(value);} else {
				SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrderPartsUseds", "PpmInventoryLocation", _ppmInventoryLocation, true);} }
		}

		/// <summary>Gets or sets the WorkOrderHistoryPartsUsedEntity instance related to this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual WorkOrderHistoryPartsUsedEntity WorkOrderHistoryPartsUsed
		{
			get { return _workOrderHistoryPartsUsed; }
			// During deserialization the link is rebuilt directly, without the navigator that
			// would also update the related side.
			set { if(IsDeserializing) { SetupSyncWorkOrderHistoryPartsUsed(value);} else {
				SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrderPartsUseds", "WorkOrderHistoryPartsUsed", _workOrderHistoryPartsUsed, true);} }
		}

		/// <summary>Returns the InheritanceHierarchyType this entity is in. When the entity isn't a subtype, it returns InheritanceHierarchyType.None.</summary>		
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns whether this entity is a subtype</summary>		
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the value of the EntityType enum belonging to this entity. </summary>		
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderPartsUsedEntity; }
		}

		/// <summary>Called when the entity is initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}


		/// <summary>Event triggered when the IsValid property changes</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets a value indicating whether this instance is valid.</summary>
		/// <value><c>true</c> if this instance is valid; otherwise, <c>false</c>.</value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change, so repeated validation with
				// the same outcome raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged!=null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Validates this instance.</summary>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all failing fields are marked in a single
			// pass; a rule returning null or empty counts as passed. This entity registers no
			// rules here, so validity depends only on errors set from outside.
			foreach(var entry in _validationRules)
			{
				string propname = entry.Value();
				if ( ! String.IsNullOrEmpty(propname))
				{
					SetEntityFieldError(entry.Key, propname, false);
					// Raising PropertyChanged for the field lets bound views pick up the new error
					// text.
					OnPropertyChanged(entry.Key);
				}
			}
			// Validity is computed from the full error store, not only from the rules run just
			// now.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		/// <summary>
		/// Stamps audit fields by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is written, not just the Hrp ones; on this entity only
		/// HrpUpdatedBy and HrpUpdatedOn match.
		/// </summary>
		private void SetAuditFields()
		{
			var context = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var entityField in Fields.GetFieldNames())
			{
				// Creation stamps are written only while the entity is new; update stamps are
				// written on every save, including the first.
				if (IsNew)
				{
					// The user id is looked up again for each matching field; when it is null the
					// By field keeps its previous value while the On field is still stamped.
					if (entityField.EndsWith("CreatedBy") && context.GetCurrentUser().UserId != null)
						Fields[entityField].CurrentValue = context.GetCurrentUser().UserId;
					if (entityField.EndsWith("CreatedOn"))
						Fields[entityField].CurrentValue = DateTime.Now;
				}
				if (entityField.EndsWith("UpdatedBy") && context.GetCurrentUser().UserId != null)
					Fields[entityField].CurrentValue = context.GetCurrentUser().UserId;
				// DateTime.Now is local server time and is read once per field, so two stamped
				// fields can differ by a few ticks.
				if (entityField.EndsWith("UpdatedOn"))
					Fields[entityField].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save hook in three steps whose order matters: audit stamps are written first so
		/// validation sees them, validation then throws before any key is assigned, and the key
		/// comes last so a rejected entity never consumes a generated identifier.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave ();

			// ByPassAutoAuditing leaves every CreatedBy, CreatedOn, UpdatedBy and UpdatedOn field
			// as the caller set it; validation and key assignment still run.
			if(!ByPassAutoAuditing)
			SetAuditFields();

			// ValidateThis runs the registered rules and then reports valid only when no field
			// error of any origin is recorded, so an error set earlier through
			// SetRelatedEntityFieldError also blocks the save.
			if (!ValidateThis())
			{
				var invalidErrors = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null, and in that case the exception carries
				// the header text alone.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> err in DataErrorInfoErrorsPerField)
					{
						invalidErrors.Append(Environment.NewLine);
						invalidErrors.Append(err.Value);
					}
				}
				// Each field error is placed on its own line after the header, for example two
				// errors give the header, a blank line break and then the two messages one per
				// line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + invalidErrors.ToString(), this);
			}

			// A key is generated only for a new entity with a single string primary key that is
			// still null; any value the caller set, including an empty string, is kept unchanged.
			if (IsNew)
			{
				if ((PrimaryKeyFields).Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
					    if (PrimaryKeyFields[0].CurrentValue == null)
					    {
							var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					        // The generator decides per entity whether the standard identifier
					        // applies; when it declines, the key stays null and the save goes
					        // ahead with no key set here.
					        if (keyGenerator.IsEvraToStandardIdentifier(this))
					        {
					            var systemId = keyGenerator.GeneratePrimaryKey(this);
					            PrimaryKeyFields[0].CurrentValue = systemId;
					        }
					    }
					}
				}
			}
		}

		/// <summary>
		/// Lets callers record an error against a field from outside; that error makes the next
		/// ValidateThis and the next save fail until it is cleared.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Member names. This is used when these names are passed to methods accepting property names as strings. Using these members is verifiable at compile-time, as using plain property names as strings is not.</summary>
		public static class MemberNames
		{
			/// <summary>Member name HotelDefectReportWorkOrder</summary>
			public static readonly string HotelDefectReportWorkOrder = "HotelDefectReportWorkOrder";
			/// <summary>Member name PpmInventoryLocation</summary>
			public static readonly string PpmInventoryLocation = "PpmInventoryLocation";
			/// <summary>Member name WorkOrderHistoryPartsUsed</summary>
			public static readonly string WorkOrderHistoryPartsUsed = "WorkOrderHistoryPartsUsed";
		}
	}
}
