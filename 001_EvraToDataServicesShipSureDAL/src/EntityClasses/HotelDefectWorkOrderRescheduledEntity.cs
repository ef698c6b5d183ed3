using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectWorkOrderRescheduled'.<br/><br/></summary>
	[Serializable]
	public class HotelDefectWorkOrderRescheduledEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		static HotelDefectWorkOrderRescheduledEntity()
		{
			// The static constructor builds the custom property tables once per type. Every field
			// gets an entry, even when its table stays empty.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public HotelDefectWorkOrderRescheduledEntity() : base("HotelDefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectWorkOrderRescheduledEntity(IEntityFields2 fields) : base("HotelDefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectWorkOrderRescheduledEntity</param>
		public HotelDefectWorkOrderRescheduledEntity(IValidator validator) : base("HotelDefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="HotelDefectWorkOrderRescheduledEntity"/> class</summary>
		/// <param name="hdrId">PK value for HotelDefectWorkOrderRescheduled which data should be fetched into this HotelDefectWorkOrderRescheduled object</param>
		public HotelDefectWorkOrderRescheduledEntity(System.String hdrId) : base("HotelDefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is assigned, so the entity still counts as new until it is fetched.
			this.HdrId = hdrId;
		}
		/// <summary>Initializes a new instance of the <see cref="HotelDefectWorkOrderRescheduledEntity"/> class</summary>
		/// <param name="hdrId">PK value for HotelDefectWorkOrderRescheduled which data should be fetched into this HotelDefectWorkOrderRescheduled object</param>
		/// <param name="validator">The custom validator object for this HotelDefectWorkOrderRescheduledEntity</param>
		public HotelDefectWorkOrderRescheduledEntity(System.String hdrId, IValidator validator) : base("HotelDefectWorkOrderRescheduledEntity")
		{
			InitClassEmpty(validator, null);
			// The validator is set before the key is assigned.
			this.HdrId = hdrId;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectWorkOrderRescheduledEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor starts with an empty rule set, so any rules have to
			// be added again after the entity is restored.
			_validationRules = new Dictionary<string, Func<string>>();
	
			// With Fast optimization the related entities are neither written nor read, so after a
			// round trip all six references are null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each read must use the same name that GetObjectData writes. Renaming one side
				// alone loses that reference.
				_hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)info.GetValue("_hotelDefectReportWorkOrder", typeof(HotelDefectReportWorkOrderEntity));
				if(_hotelDefectReportWorkOrder!=null)
				{
					// Each restored related entity gets this entity's AfterSave handler attached
					// again. References that came back null are skipped.
					_hotelDefectReportWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(HotelDefectWorkOrderEntity));
				if(_hotelDefectWorkOrder!=null)
				{
					_hotelDefectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmWorkOrderReason = (PpmWorkOrderReasonEntity)info.GetValue("_ppmWorkOrderReason", typeof(PpmWorkOrderReasonEntity));
				if(_ppmWorkOrderReason!=null)
				{
					_ppmWorkOrderReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role1 = (RoleEntity)info.GetValue("_role1", typeof(RoleEntity));
				if(_role1!=null)
				{
					_role1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after all related references are read back, and only in the
				// non-Fast branch.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the in-memory related entity and tells that
			// entity. The FK value is not reset, so the new value just set stays in place.
			switch((HotelDefectWorkOrderRescheduledFieldIndex)fieldIndex)
			{
				case HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedByRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedByRoleIdentifier:
					DesetupSyncRole1(true, false);
					break;
				// HdwId links to HotelDefectWorkOrder and HrwId to HotelDefectReportWorkOrder.
				// Keep these pairs in step with GetRelationsForField.
				case HotelDefectWorkOrderRescheduledFieldIndex.HdwId:
					DesetupSyncHotelDefectWorkOrder(true, false);
					break;
				case HotelDefectWorkOrderRescheduledFieldIndex.HrwId:
					DesetupSyncHotelDefectReportWorkOrder(true, false);
					break;
				case HotelDefectWorkOrderRescheduledFieldIndex.MlaIdStatus:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				case HotelDefectWorkOrderRescheduledFieldIndex.PwrId:
					DesetupSyncPpmWorkOrderReason(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Unknown names go to OnSetRelatedEntityProperty rather than being ignored.
			switch(propertyName)
			{
				case "HotelDefectReportWorkOrder":
					this.HotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)entity;
					break;
				case "HotelDefectWorkOrder":
					this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
					break;
				case "PpmAttributeLookup":
					this.PpmAttributeLookup = (PpmAttributeLookupEntity)entity;
					break;
				case "PpmWorkOrderReason":
					this.PpmWorkOrderReason = (PpmWorkOrderReasonEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "Role1":
					this.Role1 = (RoleEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations for the field with the fieldname specified </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field or an empty collection if none</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static lookup, so instance and static relation queries always
			// agree.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations for the field with the fieldname specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations for the field or an empty collection if none</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection. The prefetch properties index
			// element [0], so their names must match one of these cases exactly.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					toReturn.Add(Relations.HotelDefectReportWorkOrderEntityUsingHrwId);
					break;
				case "HotelDefectWorkOrder":
					toReturn.Add(Relations.HotelDefectWorkOrderEntityUsingHdwId);
					break;
				case "PpmAttributeLookup":
					toReturn.Add(Relations.PpmAttributeLookupEntityUsingMlaIdStatus);
					break;
				case "PpmWorkOrderReason":
					toReturn.Add(Relations.PpmWorkOrderReasonEntityUsingPwrId);
					break;
				case "Role":
					// The Role field uses the approver identifier and Role1 the requester
					// identifier, matching GetRelationInfoRole and GetRelationInfoRole1.
					toReturn.Add(Relations.RoleEntityUsingHdrApprovedByRoleIdentifier);
					break;
				case "Role1":
					toReturn.Add(Relations.RoleEntityUsingHdrRequestedByRoleIdentifier);
					break;
			}

			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// 			will check if the entity has any single-sided relations </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The local count is always zero, so a null name defers wholly to the base
					// class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Unknown field names are ignored here without error.
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					SetupSyncHotelDefectReportWorkOrder(relatedEntity);
					break;
				case "HotelDefectWorkOrder":
					SetupSyncHotelDefectWorkOrder(relatedEntity);
					break;
				case "PpmAttributeLookup":
					SetupSyncPpmAttributeLookup(relatedEntity);
					break;
				case "PpmWorkOrderReason":
					SetupSyncPpmWorkOrderReason(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "Role1":
					SetupSyncRole1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unsetting detaches without signalling back to the related entity, but it resets the
			// matching FK field, which is the reverse of the FK-change path above.
			switch(fieldName)
			{
				case "HotelDefectReportWorkOrder":
					DesetupSyncHotelDefectReportWorkOrder(false, true);
					break;
				case "HotelDefectWorkOrder":
					DesetupSyncHotelDefectWorkOrder(false, true);
					break;
				case "PpmAttributeLookup":
					DesetupSyncPpmAttributeLookup(false, true);
					break;
				case "PpmWorkOrderReason":
					DesetupSyncPpmWorkOrderReason(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "Role1":
					DesetupSyncRole1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity instance has a direct dependency on, meaning these entities have to be persisted before this entity when a recursive save is performed.</summary>
		/// <returns>List of entities this Entity instance depends on when saving</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, because this entity reports no entities that must be saved
			// before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities this Entity instance has a dependency on, meaning these entities have to be persisted after this entity when a recursive save is performed.</summary>
		/// <returns>List of entities this Entity instance depends on when saving</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Every related reference that is set is returned. Null ones are skipped, so the list
			// holds between 0 and 6 entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_hotelDefectReportWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectReportWorkOrder);
			}
			if(_hotelDefectWorkOrder!=null)
			{
				toReturn.Add(_hotelDefectWorkOrder);
			}
			if(_ppmAttributeLookup!=null)
			{
				toReturn.Add(_ppmAttributeLookup);
			}
			if(_ppmWorkOrderReason!=null)
			{
				toReturn.Add(_ppmWorkOrderReason);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_role1!=null)
			{
				toReturn.Add(_role1);
			}

			return toReturn;
		}





		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used for recursive operation support.</summary>
		/// <returns>List with 0 or more IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}
		
		/// <summary>Performs the serialization process for this entity class</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
 			{
				// An entity marked for deletion writes null for every related reference, so its
				// graph is not carried through serialization.
				info.AddValue("_hotelDefectReportWorkOrder", (!this.MarkedForDeletion?_hotelDefectReportWorkOrder:null));
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?_hotelDefectWorkOrder:null));
				info.AddValue("_ppmAttributeLookup", (!this.MarkedForDeletion?_ppmAttributeLookup:null));
				info.AddValue("_ppmWorkOrderReason", (!this.MarkedForDeletion?_ppmWorkOrderReason:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
				info.AddValue("_role1", (!this.MarkedForDeletion?_role1:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Returns the list of all relations available in this type hierarchy. Used for cascaded save.</summary>
		/// <returns>All relations for this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so callers never share an instance.
			return new HotelDefectWorkOrderRescheduledRelations().GetAllRelations();
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'HotelDefectReportWorkOrderEntity'</summary>
		/// <returns>Filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.HrwId, null, ComparisonOperator.Equal, this.HrwId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'HotelDefectWorkOrderEntity'</summary>
		/// <returns>Filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'PpmAttributeLookupEntity'</summary>
		/// <returns>Filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The status FK MlaIdStatus is matched against the lookup's MlaId, so the names differ
			// across the two sides.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdStatus));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'PpmWorkOrderReasonEntity'</summary>
		/// <returns>Filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderReason()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderReasonFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'RoleEntity' for the approver</summary>
		/// <returns>Filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current approver identifier. If that identifier is null, the
			// fetch depends on how the predicate treats a null value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.HdrApprovedByRoleIdentifier));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket to fetch the related entity of type 'RoleEntity' for the requester</summary>
		/// <returns>Filter to fetch the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.HdrRequestedByRoleIdentifier));
			return bucket;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache rather than being created for each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderRescheduledEntityFactory));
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
			// The keys match the property names in MemberNames and the switch cases. Null values
			// are included for unset references.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder);
			toReturn.Add("HotelDefectWorkOrder", _hotelDefectWorkOrder);
			toReturn.Add("PpmAttributeLookup", _ppmAttributeLookup);
			toReturn.Add("PpmWorkOrderReason", _ppmWorkOrderReason);
			toReturn.Add("Role", _role);
			toReturn.Add("Role1", _role1);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Field entries are added with Add, so listing the same field name twice would throw
			// at type load.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrApprovedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrApprovedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrApproverRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrRequestedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrRequestedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrRequestedDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrRequestedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrRescheduledDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdrUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HdwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MlaIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		/// <summary>Removes the sync logic for member _hotelDefectReportWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectReportWorkOrder, new PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.HotelDefectReportWorkOrderEntityUsingHrwIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)HotelDefectWorkOrderRescheduledFieldIndex.HrwId } );
			_hotelDefectReportWorkOrder = null;
		}
		

		/// <summary>setups the sync logic for member _hotelDefectReportWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectReportWorkOrder(IEntityCore relatedEntity)
		{
			// Assigning the instance already held does nothing. Without this check a repeat
			// assignment would detach the entity and reset its FK.
			if(_hotelDefectReportWorkOrder!=relatedEntity)
			{		
				// The old entity is detached and its FK reset before the new one is stored, so the
				// FK always follows the last assigned entity.
				DesetupSyncHotelDefectReportWorkOrder(true, true);
				_hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)relatedEntity;
				// The cast throws InvalidCastException if the entity is of another type. A null
				// argument just leaves the reference cleared.
				base.PerformSetupSyncRelatedEntity( _hotelDefectReportWorkOrder, new PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.HotelDefectReportWorkOrderEntityUsingHrwIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from the related entity HotelDefectReportWorkOrder. This handler will be called when the property has changed on the related entity.</summary>
		private void OnHotelDefectReportWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)HotelDefectWorkOrderRescheduledFieldIndex.HdwId } );
			_hotelDefectWorkOrder = null;
		}
		

		/// <summary>setups the sync logic for member _hotelDefectWorkOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
		{
			if(_hotelDefectWorkOrder!=relatedEntity)
			{		
				DesetupSyncHotelDefectWorkOrder(true, true);
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from the related entity HotelDefectWorkOrder. This handler will be called when the property has changed on the related entity.</summary>
		private void OnHotelDefectWorkOrderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, signalRelatedEntity, "HotelDefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)HotelDefectWorkOrderRescheduledFieldIndex.MlaIdStatus } );
			_ppmAttributeLookup = null;
		}
		

		/// <summary>setups the sync logic for member _ppmAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmAttributeLookup(IEntityCore relatedEntity)
		{
			if(_ppmAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPpmAttributeLookup(true, true);
				_ppmAttributeLookup = (PpmAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmAttributeLookup, new PropertyChangedEventHandler( OnPpmAttributeLookupPropertyChanged ), "PpmAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.PpmAttributeLookupEntityUsingMlaIdStatusStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from the related entity PpmAttributeLookup. This handler will be called when the property has changed on the related entity.</summary>
		private void OnPpmAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _ppmWorkOrderReason</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmWorkOrderReason(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, signalRelatedEntity, "HotelDefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)HotelDefectWorkOrderRescheduledFieldIndex.PwrId } );
			_ppmWorkOrderReason = null;
		}
		

		/// <summary>setups the sync logic for member _ppmWorkOrderReason</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmWorkOrderReason(IEntityCore relatedEntity)
		{
			if(_ppmWorkOrderReason!=relatedEntity)
			{		
				DesetupSyncPpmWorkOrderReason(true, true);
				_ppmWorkOrderReason = (PpmWorkOrderReasonEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from the related entity PpmWorkOrderReason. This handler will be called when the property has changed on the related entity.</summary>
		private void OnPpmWorkOrderReasonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// Role is the approver relation, keyed on HdrApprovedByRoleIdentifier.
			base.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.RoleEntityUsingHdrApprovedByRoleIdentifierStatic, true, signalRelatedEntity, "HotelDefectWorkOrderRescheduleds", resetFKFields, new int[] { (int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedByRoleIdentifier } );
			_role = null;
		}
		

		/// <summary>setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntityCore relatedEntity)
		{
			if(_role!=relatedEntity)
			{		
				DesetupSyncRole(true, true);
				_role = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.RoleEntityUsingHdrApprovedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from the related entity Role. This handler will be called when the property has changed on the related entity.</summary>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _role1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Role1 is the requester relation. Its reverse name ends in 1 so it stays apart from
			// the approver relation on the same role type.
			base.PerformDesetupSyncRelatedEntity( _role1, new PropertyChangedEventHandler( OnRole1PropertyChanged ), "Role1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.RoleEntityUsingHdrRequestedByRoleIdentifierStatic, true, signalRelatedEntity, "HotelDefectWorkOrderRescheduleds1", resetFKFields, new int[] { (int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedByRoleIdentifier } );
			_role1 = null;
		}
		

		/// <summary>setups the sync logic for member _role1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole1(IEntityCore relatedEntity)
		{
			if(_role1!=relatedEntity)
			{		
				DesetupSyncRole1(true, true);
				_role1 = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _role1, new PropertyChangedEventHandler( OnRole1PropertyChanged ), "Role1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectWorkOrderRescheduledRelations.RoleEntityUsingHdrRequestedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Handles property change notifications which are sent from the related entity Role1. This handler will be called when the property has changed on the related entity.</summary>
		private void OnRole1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HotelDefectWorkOrderRescheduledEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as they are. Otherwise a fresh empty field set is created,
			// as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs only after Fields and Validator are set.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion	

		#region Included code

		#endregion
		
		/// <summary>Returns the relations of this entity.</summary>
		public static RelationClasses.HotelDefectWorkOrderRescheduledRelations Relations {get  { return new RelationClasses.HotelDefectWorkOrderRescheduledRelations(); }}
		
		/// <summary>Gets the custom properties hashtable per entity type, which contains the custom properties collected for this entity 
		/// by reading in the XML-based mapping file specified upon generation.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }
		/// <summary>Gets the custom properties hashtable per field, which contains a hashtable per field with custom properties. 
		/// All fields are mentioned in this collection. The individual hashtables can be empty for a particular field.
		/// by reading in the XML-based mapping file specified upon generation.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectReportWorkOrderEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrder { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectReportWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HotelDefectWorkOrderEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("HotelDefectWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmAttributeLookupEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookup { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PpmAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PpmWorkOrderReasonEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderReason { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderReasonEntityFactory))), (IEntityRelation)GetRelationsForField("PpmWorkOrderReason")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, 0, null, null, null, null, "PpmWorkOrderReason", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RoleEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RoleEntity' </summary>
		public static IPrefetchPathElement2 PrefetchPathRole1 { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), (IEntityRelation)GetRelationsForField("Role1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The Dictionary key is the fieldname, the value is the Dictionary of properties for that field</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>The HdrActive property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.</remarks>
		public virtual System.Boolean HdrActive
		{
			get { return (System.Boolean)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrActive, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrActive, value); }
		}

		/// <summary>The HdrApprovedBy property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_ApprovedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String HdrApprovedBy
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedBy, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedBy, value); }
		}

		/// <summary>The HdrApprovedByRoleIdentifier property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_ApprovedByRoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.</remarks>
		public virtual System.String HdrApprovedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedByRoleIdentifier, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedByRoleIdentifier, value); }
		}

		/// <summary>The HdrApprovedOn property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_ApprovedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> HdrApprovedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedOn, false); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApprovedOn, value); }
		}

		/// <summary>The HdrApproverRemark property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_ApproverRemark".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.</remarks>
		public virtual System.String HdrApproverRemark
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApproverRemark, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrApproverRemark, value); }
		}

		/// <summary>The HdrCreatedBy property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String HdrCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrCreatedBy, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrCreatedBy, value); }
		}

		/// <summary>The HdrCreatedOn property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime HdrCreatedOn
		{
			// SmallDateTime keeps only whole minutes, so the stored time can differ from the value
			// set here.
			get { return (System.DateTime)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrCreatedOn, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrCreatedOn, value); }
		}

		/// <summary>The HdrDueDate property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_DueDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime HdrDueDate
		{
			get { return (System.DateTime)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrDueDate, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrDueDate, value); }
		}

		/// <summary>The HdrId property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.</remarks>
		public virtual System.String HdrId
		{
			// The key column holds at most 15 characters, which caps the length of any generated
			// key.
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrId, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrId, value); }
		}

		/// <summary>The HdrReason property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_Reason".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.</remarks>
		public virtual System.String HdrReason
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrReason, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrReason, value); }
		}

		/// <summary>The HdrRequestedBy property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_RequestedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String HdrRequestedBy
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedBy, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedBy, value); }
		}

		/// <summary>The HdrRequestedByRoleIdentifier property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_RequestedByRoleIdentifier".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 128.</remarks>
		public virtual System.String HdrRequestedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedByRoleIdentifier, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedByRoleIdentifier, value); }
		}

		/// <summary>The HdrRequestedDueDate property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_RequestedDueDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> HdrRequestedDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedDueDate, false); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedDueDate, value); }
		}

		/// <summary>The HdrRequestedOn property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_RequestedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual System.Nullable<System.DateTime> HdrRequestedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedOn, false); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRequestedOn, value); }
		}

		/// <summary>The HdrRescheduledDate property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_RescheduledDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime HdrRescheduledDate
		{
			get { return (System.DateTime)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRescheduledDate, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrRescheduledDate, value); }
		}

		/// <summary>The HdrUpdatedBy property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String HdrUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrUpdatedBy, value); }
		}

		/// <summary>The HdrUpdatedOn property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDR_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime HdrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdrUpdatedOn, value); }
		}

		/// <summary>The HdwId property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HDW_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 15.</remarks>
		public virtual System.String HdwId
		{
			// HdwId maps to an NChar(15) column, so shorter values read back from the database are
			// padded with trailing spaces. Compare trimmed values.
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdwId, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HdwId, value); }
		}

		/// <summary>The HrwId property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."HRW_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.</remarks>
		public virtual System.String HrwId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HrwId, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.HrwId, value); }
		}

		/// <summary>The MlaIdStatus property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."MLA_Id_Status".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1.</remarks>
		public virtual System.String MlaIdStatus
		{
			// The column is Char(1), so the status key holds one character.
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.MlaIdStatus, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.MlaIdStatus, value); }
		}

		/// <summary>The PwrId property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."PWR_Id".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.</remarks>
		public virtual System.String PwrId
		{
			get { return (System.String)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.PwrId, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.PwrId, value); }
		}

		/// <summary>The Rowguid property of the Entity HotelDefectWorkOrderRescheduled<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectWorkOrderRescheduled"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectWorkOrderRescheduledFieldIndex.Rowguid, value); }
		}


		/// <summary>Gets / sets related entity of type 'HotelDefectReportWorkOrderEntity' which has to be set using a fetch action earlier. If not set, it is Null.</summary>
		[Browsable(false)]
		public virtual HotelDefectReportWorkOrderEntity HotelDefectReportWorkOrder
		{
			get { return _hotelDefectReportWorkOrder; }
			// During deserialization the reference is wired directly through the sync setup,
			// bypassing the navigator logic used at other times.
			set { if(this.IsDeserializing) { SetupSyncHotelDefectReportWorkOrder(value);} else { SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrderRescheduleds", "HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder, true); } }
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectWorkOrderEntity' which has to be set using a fetch action earlier. If not set, it is Null.</summary>
		[Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get { return _hotelDefectWorkOrder; }
			set { if(this.IsDeserializing) { SetupSyncHotelDefectWorkOrder(value);} else { SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrderRescheduleds", "HotelDefectWorkOrder", _hotelDefectWorkOrder, true); } }
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, it is Null.</summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookup
		{
			get { return _ppmAttributeLookup; }
			set { if(this.IsDeserializing) { SetupSyncPpmAttributeLookup(value);} else { SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrderRescheduleds", "PpmAttributeLookup", _ppmAttributeLookup, true); } }
		}

		/// <summary>Gets / sets related entity of type 'PpmWorkOrderReasonEntity' which has to be set using a fetch action earlier. If not set, it is Null.</summary>
		[Browsable(false)]
		public virtual PpmWorkOrderReasonEntity PpmWorkOrderReason
		{
			get { return _ppmWorkOrderReason; }
			set { if(this.IsDeserializing) { SetupSyncPpmWorkOrderReason(value);} else { SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrderRescheduleds", "PpmWorkOrderReason", _ppmWorkOrderReason, true); } }
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If not set, it is Null.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set { if(this.IsDeserializing) { SetupSyncRole(value);} else { SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrderRescheduleds", "Role", _role, true); } }
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If not set, it is Null.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role1
		{
			get { return _role1; }
			// The reverse name HotelDefectWorkOrderRescheduleds1 must match the one used in
			// DesetupSyncRole1.
			set { if(this.IsDeserializing) { SetupSyncRole1(value);} else { SetSingleRelatedEntityNavigator(value, "HotelDefectWorkOrderRescheduleds1", "Role1", _role1, true); } }
		}

		/// <summary>Returns true or false depending on whether or not this entity is involved in an inheritance type. Override to return true in inherited entities.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true or false depending on whether or not this entity is involved in an inheritance type and is the subtype. Override to return true in inherited entities.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the EntityType enum value of this object instance. Only used in inheritance.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity; } }
		#region Custom Entity code

		/// <summary>Performs all actions wrapping up the constructor logic.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Class Member Declarations

		private HotelDefectReportWorkOrderEntity _hotelDefectReportWorkOrder;

		private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;

		private PpmAttributeLookupEntity _ppmAttributeLookup;

		private PpmWorkOrderReasonEntity _ppmWorkOrderReason;

		private RoleEntity _role;

		private RoleEntity _role1; 
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties; 
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
		public event EventHandler ValidationChanged;
		private bool _isValid;

		/// <summary>
		/// Validity flag error
		/// </summary>
		/// <value>
		///   <c>true</c> if valid; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when the flag actually flips. Setting the same
				// value again raises nothing.
				if (_isValid != value)
				{
					_isValid = value;
					// The handler is copied to a local first, so an unsubscribe between the null
					// check and the call cannot cause a null invocation.
					var handler = ValidationChanged;
					if (handler != null)
					{
						handler(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Recalculate validity event-driven
		/// </summary>
		public bool ValidateThis()
		{
			// When no rules are registered, the loop does nothing and validity rests only on
			// errors already recorded.
			foreach (var validationRule in _validationRules)
			{
				// A rule passes by returning null or an empty string. Any other text is stored as
				// the error for the field named by the rule's key. A passing rule does not clear
				// an earlier error for that field here.
				var result = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					// Change notification lets bound views show the new error for that field.
					OnPropertyChanged(validationRule.Key);
				}
			}
			// A null or empty per-field error dictionary counts as valid. Errors recorded
			// elsewhere, such as through SetRelatedEntityFieldError, make the entity invalid even
			// when no rule fails.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields with the current user and time. The user service is resolved from
		/// the service locator on every call, so one must be registered before any save.
		/// </summary>
		private void SetAuditFields()
		{
			var currentUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped, for example HdrCreatedBy and HdrUpdatedOn. Adding
			// a field with one of those endings makes it an audit field too.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only on the first save of a new record. Updated
				// fields are stamped on every save, so a new record gets both.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged rather than clearing it. The
						// current user is fetched again for the read and for the write.
						if (currentUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local time and is read separately for each field, so the
						// created and updated stamps of one save can differ slightly. The
						// SmallDateTime columns store them only to the minute.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As for the creator, a null user id keeps whatever value the field already
					// holds.
					if (currentUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = currentUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips stamping the audit fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			// Base logic runs first, before any of the custom stamping, validation or key
			// generation below.
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing to true leaves the created and updated fields exactly as
			// the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamps, so rules see the stamped values. On failure
			// the save stops with an exception that lists every recorded field error, each on its
			// own line.
			if (!ValidateThis())
			{
				var exceptionMessageBuilder = new System.Text.StringBuilder();
				// The error dictionary may be null. In that case the message carries only the
				// fixed lead-in text.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						exceptionMessageBuilder.Append(Environment.NewLine);
						exceptionMessageBuilder.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + exceptionMessageBuilder.ToString(), this);
			}

			// A key is generated only for a new entity whose primary key is a single string field
			// still set to null. Any value the caller already assigned, including an empty string,
			// is kept. Generation runs after validation, so a record that fails validation never
			// takes a key.
			if (IsNew && PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof (string))
			{				
				if (PrimaryKeyFields[0].CurrentValue == null)
				{
					var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
					// The generator decides whether this entity uses its standard identifier. If
					// it does not, the key stays null and the save goes on without one.
					if (keyGenerator.IsEvraToStandardIdentifier(this))
					{
						var newValue = keyGenerator.GeneratePrimaryKey(this);
						PrimaryKeyFields[0].CurrentValue = newValue;
					}
				}
			}
		}

		/// <summary>
		/// Sets the related entity error.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error for a field and raises change notification. The error counts
			// against IsValidEntity at the next ValidateThis, which never clears it.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// These strings must match the related-entity names used in the switch statements and in
		/// GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string HotelDefectReportWorkOrder = "HotelDefectReportWorkOrder";
			public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";
			public static readonly string PpmAttributeLookup = "PpmAttributeLookup";
			public static readonly string PpmWorkOrderReason = "PpmWorkOrderReason";
			public static readonly string Role = "Role";
			public static readonly string Role1 = "Role1";
		}
	}
}
