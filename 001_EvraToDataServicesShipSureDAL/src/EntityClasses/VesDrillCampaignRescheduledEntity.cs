using System;

using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesDrillCampaignRescheduled'.<br/><br/>
	/// </summary>
	[Serializable]
	public class VesDrillCampaignRescheduledEntity : CommonEntityBase
	{
		private VesDrillCampaignDetailEntity _vesDrillCampaignDetail;
		private VesDrillCampaignHistoryEntity _vesDrillCampaignHistory;
		private VesDrillCampaignLookupEntity _vesDrillCampaignLookup;
		private RoleEntity _role, _role_;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesDrillCampaignRescheduledEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Maps a field name to a rule that returns an error message, or null or empty when the
		/// field is valid. The list starts empty, so ValidateThis passes unless rules are added or
		/// errors are set some other way.
		/// </summary>
		private readonly Dictionary<string, System.Func<string>> _validationRules = new Dictionary<string, System.Func<string>>(); 

		/// <summary> CTor</summary>
		public VesDrillCampaignRescheduledEntity():base("VesDrillCampaignRescheduledEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesDrillCampaignRescheduledEntity(IEntityFields2 fields):base("VesDrillCampaignRescheduledEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this VesDrillCampaignRescheduledEntity</param>
		public VesDrillCampaignRescheduledEntity(IValidator validator):base("VesDrillCampaignRescheduledEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="vdrId">PK value for VesDrillCampaignRescheduled which data should be fetched into this VesDrillCampaignRescheduled object</param>
		public VesDrillCampaignRescheduledEntity(System.String vdrId):base("VesDrillCampaignRescheduledEntity")
		{
			InitClassEmpty(null, null);
			VdrId = vdrId;
		}

		/// <summary> CTor</summary>
		/// <param name="vdrId">PK value for VesDrillCampaignRescheduled which data should be fetched into this VesDrillCampaignRescheduled object</param>
		/// <param name="validator">The custom validator object for this VesDrillCampaignRescheduledEntity</param>
		public VesDrillCampaignRescheduledEntity(System.String vdrId, IValidator validator):base("VesDrillCampaignRescheduledEntity")
		{
			InitClassEmpty(validator, null);
			VdrId = vdrId;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesDrillCampaignRescheduledEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not run field initializers, so the rule
			// dictionary has to be created here. Without it, ValidateThis would fail on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization the related entities are not written out, so there is
			// nothing to read back here. This must stay in step with the same check in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesDrillCampaignDetail = (VesDrillCampaignDetailEntity)info.GetValue("_vesDrillCampaignDetail", typeof(VesDrillCampaignDetailEntity));
				if(_vesDrillCampaignDetail!=null)
				{
					// The AfterSave handler is attached again to each related entity that was
					// restored, because event subscriptions are not serialized.
					_vesDrillCampaignDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)info.GetValue("_vesDrillCampaignHistory", typeof(VesDrillCampaignHistoryEntity));
				if(_vesDrillCampaignHistory!=null)
				{
					_vesDrillCampaignHistory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)info.GetValue("_vesDrillCampaignLookup", typeof(VesDrillCampaignLookupEntity));
				if(_vesDrillCampaignLookup!=null)
				{
					_vesDrillCampaignLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role_ = (RoleEntity)info.GetValue("_role_", typeof(RoleEntity));
				if(_role_!=null)
				{
					_role_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all five related references have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion


	
		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field cuts the link to the related entity it no longer points
			// to. The key value itself is kept; only the link is removed.
			switch((VesDrillCampaignRescheduledFieldIndex)fieldIndex)
			{
				case VesDrillCampaignRescheduledFieldIndex.DclIdStatus:
					DesetupSyncVesDrillCampaignLookup(true, false);
					break;
				case VesDrillCampaignRescheduledFieldIndex.VdcId:
					DesetupSyncVesDrillCampaignDetail(true, false);
					break;
				case VesDrillCampaignRescheduledFieldIndex.VdhId:
					DesetupSyncVesDrillCampaignHistory(true, false);
					break;
				// VdrApprovedByRoleIdentifier belongs to Role and VdrRequestedByRoleIdentifier
				// belongs to Role_. Both point at RoleEntity, so swapping these cases would mix up
				// the approver and the requester.
				case VesDrillCampaignRescheduledFieldIndex.VdrApprovedByRoleIdentifier:
					DesetupSyncRole(true, false);
					break;
				case VesDrillCampaignRescheduledFieldIndex.VdrRequestedByRoleIdentifier:
					DesetupSyncRole_(true, false);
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
				case "VesDrillCampaignDetail":
					VesDrillCampaignDetail = (VesDrillCampaignDetailEntity)entity;
					break;
				case "VesDrillCampaignHistory":
					VesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)entity;
					break;
				case "VesDrillCampaignLookup":
					VesDrillCampaignLookup = (VesDrillCampaignLookupEntity)entity;
					break;
				case "Role":
					Role = (RoleEntity)entity;
					break;
				case "Role_":
					Role_ = (RoleEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations collection with a relation to the type of the currently referenced entity by the property with the name specified. If there are multiple relations, this method should be overwritten in the derived entity classes so
		/// the relation to the entity can be addressed properly.</summary>
		/// <param name="fieldName">Name of the property of which the type of the referenced entity is to be determined.</param>
		/// <returns>The relations collection with a relation to the type of the currently referenced entity.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection with a relation to the type of the currently referenced entity by the property with the name specified. If there are multiple relations, this method should be overwritten in the derived entity classes so
		/// the relation to the entity can be addressed properly.</summary>
		/// <param name="fieldName">Name of the property of which the type of the referenced entity is to be determined.</param>
		/// <returns>The relations collection with a relation to the type of the currently referenced entity.</returns>
		/// <remarks>Used by (Convenience) Prefetch property logic + LLBLGenProDataSource DesignTime</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "VesDrillCampaignDetail":
					toReturn.Add(Relations.VesDrillCampaignDetailEntityUsingVdcId);
					break;
				case "VesDrillCampaignHistory":
					toReturn.Add(Relations.VesDrillCampaignHistoryEntityUsingVdhId);
					break;
				case "VesDrillCampaignLookup":
					toReturn.Add(Relations.VesDrillCampaignLookupEntityUsingDclIdStatus);
					break;
				case "Role":
					toReturn.Add(Relations.RoleEntityUsingVdrApprovedByRoleIdentifier);
					break;
				case "Role_":
					toReturn.Add(Relations.RoleEntityUsingVdrRequestedByRoleIdentifier);
					break;
				default:
					break;
			}
			return toReturn;
		}



		/// <summary>Checks whether the relation between this entity and the entity the property with the name specified refers to is a one way relation. If the relation is a two way relation, or the propertyname isn't known, an exception is thrown</summary>
		/// <param name="propertyName">Name of the property of which the type of the referenced entity is to be determined.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the count stays zero and the decision
			// always falls through to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfOneWayRelations == 1) ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the specified related entity. Which segment depends on the fieldName parameter specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related 1:1/n:1 entity</param>
		/// <param name="fieldName">the field corresponding to the property which will have the relatedEntity set. This method will throw an exception when this name is unknown.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignDetail":
					SetupSyncVesDrillCampaignDetail(relatedEntity);
					break;
				case "VesDrillCampaignHistory":
					SetupSyncVesDrillCampaignHistory(relatedEntity);
					break;
				case "VesDrillCampaignLookup":
					SetupSyncVesDrillCampaignLookup(relatedEntity);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					break;
				case "Role_":
					SetupSyncRole_(relatedEntity);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the specified related entity. Which segment depends on the fieldName parameter specified.</summary>
		/// <param name="relatedEntity">IEntity to unset as a related 1:1/n:1 entity</param>
		/// <param name="fieldName">the field corresponding to the property which will have the relatedEntity unset. This method will ignore calls to this method with an unknown fieldName value</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true, it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "VesDrillCampaignDetail":
					DesetupSyncVesDrillCampaignDetail(false, true);
					break;
				case "VesDrillCampaignHistory":
					DesetupSyncVesDrillCampaignHistory(false, true);
					break;
				case "VesDrillCampaignLookup":
					DesetupSyncVesDrillCampaignLookup(false, true);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					break;
				case "Role_":
					DesetupSyncRole_(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by foreign keys in this entity</summary>
		/// <returns>List of all entities referenced by FK fields in this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This always returns an empty list, even though all five related entities are reached
			// through this entity's foreign keys.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list of entities which are depending on this entity, entities which have a FK to this entity</summary>
		/// <returns>List of entities which have a relation to this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This lists all five related entities that are currently set. Null ones are skipped,
			// so the list may hold anywhere from zero to five items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_vesDrillCampaignDetail!=null)
			{
				toReturn.Add(_vesDrillCampaignDetail);
			}
			if(_vesDrillCampaignHistory!=null)
			{
				toReturn.Add(_vesDrillCampaignHistory);
			}
			if(_vesDrillCampaignLookup!=null)
			{
				toReturn.Add(_vesDrillCampaignLookup);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			if(_role_!=null)
			{
				toReturn.Add(_role_);
			}
			return toReturn;
		}

		/// <summary>Gets the list of member-entity collections which are depending on this entity, entities which have a relation to this entity</summary>
		/// <returns>List of entities which have a relation to this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}



        /// <summary>Gets the info required for serialization of the entity.</summary>
		/// <param name="info">The parameter passed to GetObjectData by the runtime.</param>
		/// <param name="context">The parameter passed to GetObjectData by the runtime.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The keys written here must match the keys read in the deserialization constructor.
			// An entity marked for deletion stores null for every related entity, so they do not
			// come back after a round trip.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_vesDrillCampaignDetail", (!this.MarkedForDeletion ? _vesDrillCampaignDetail : null));
				info.AddValue("_vesDrillCampaignHistory", (!this.MarkedForDeletion ? _vesDrillCampaignHistory : null));
				info.AddValue("_vesDrillCampaignLookup", (!this.MarkedForDeletion ? _vesDrillCampaignLookup : null));
				info.AddValue("_role", (!this.MarkedForDeletion ? _role : null));
				info.AddValue("_role_", (!this.MarkedForDeletion ? _role_ : null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, returned in a List. </summary>
		/// <returns>List with all relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesDrillCampaignRescheduledRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignDetail()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignDetailFields.VdcId, null, ComparisonOperator.Equal, this.VdcId));
			return filter;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignHistory()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignHistoryFields.VdhId, null, ComparisonOperator.Equal, this.VdhId));
			return filter;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesDrillCampaignLookup()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(VesDrillCampaignLookupFields.DclId, null, ComparisonOperator.Equal, this.DclIdStatus));
			return filter;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.VdrApprovedByRoleIdentifier));
			return filter;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRole_()
		{
			IRelationPredicateBucket filter = new RelationPredicateBucket();
			filter.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.RoleIdentifier, null, ComparisonOperator.Equal, this.VdrRequestedByRoleIdentifier));
			return filter;
		}

		/// <summary>Creates the entity factory for entities of this type.</summary>
		/// <returns>An entity factory to produce new entity objects of the type with which it was generated.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignRescheduledEntityFactory));
		}

		/// <summary>Adds the member entity collections queue for pre- and postprocessing of a fetch to the passed in queue</summary>
		/// <param name="collectionsQueue">The collections queue</param>
		/// /// <remarks>Only usefull in llblgenpro runtime framework code</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the member entity collections queue for pre- and postprocessing of a fetch the passed in queue</summary>
		/// <param name="collectionsQueue">The collections queue</param>
		/// /// <remarks>Only usefull in llblgenpro runtime framework code</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates all member entity collections and adds it to the passed in queues for pre- and postprocessing of a fetch
		/// </summary>
		/// <param name="collectionsQueue">The collections queue</param>
		/// <param name="requiredQueue">The collections required queue</param>
		/// <remarks>Only usefull in llblgenpro runtime framework code</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

	
		/// <summary>
		/// Gets the list of related entities with their field names they use in a dictionary, so the related entities can
		/// be reset or deleted because the entity is being deleted
		/// </summary>
		/// <returns>Filled dictionary if there are related entities, otherwise empty list</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null entries are added too, so the dictionary always has exactly five keys.
			var toReturn = new Dictionary<string, object>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedDataHookup
			toReturn.Add("VesDrillCampaignDetail", _vesDrillCampaignDetail);
			toReturn.Add("VesDrillCampaignHistory", _vesDrillCampaignHistory);
			toReturn.Add("VesDrillCampaignLookup", _vesDrillCampaignLookup);
			toReturn.Add("Role", _role);
			toReturn.Add("Role_", _role_);
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DclIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrApprovedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrApproverRemark", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrReason", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrRequestedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrRequestedByRoleIdentifier", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrRequestedDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrRescheduleDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VdrUpdatedOn", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _vesDrillCampaignDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// After unlinking, the field is cleared so the entity stops tracking the old related
			// instance.
			base.PerformDesetupSyncRelatedEntity(_vesDrillCampaignDetail, new PropertyChangedEventHandler( OnVesDrillCampaignDetailPropertyChanged ), "VesDrillCampaignDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.VesDrillCampaignDetailEntityUsingVdcIdStatic, true, signalRelatedEntity, "VesDrillCampaignRescheduleds", resetFKFields, new int[] { (int)VesDrillCampaignRescheduledFieldIndex.VdcId } );
			_vesDrillCampaignDetail = null;
		}
		
		/// <summary>setups the sync logic for member _vesDrillCampaignDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignDetail(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already linked does nothing. Assigning a different one
			// first unlinks the old one, with signalling and a foreign key reset, and then links
			// the new one.
			if(_vesDrillCampaignDetail!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignDetail(true, true);
				_vesDrillCampaignDetail = (VesDrillCampaignDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesDrillCampaignDetail, new PropertyChangedEventHandler( OnVesDrillCampaignDetailPropertyChanged ), "VesDrillCampaignDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.VesDrillCampaignDetailEntityUsingVdcIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are required for maintaining referential integrity in entity graph.</summary>
		private void OnVesDrillCampaignDetailPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesDrillCampaignHistory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignHistory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesDrillCampaignHistory, new PropertyChangedEventHandler( OnVesDrillCampaignHistoryPropertyChanged ), "VesDrillCampaignHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.VesDrillCampaignHistoryEntityUsingVdhIdStatic, true, signalRelatedEntity, "VesDrillCampaignRescheduleds", resetFKFields, new int[] { (int)VesDrillCampaignRescheduledFieldIndex.VdhId } );
			_vesDrillCampaignHistory = null;
		}
		
		/// <summary>setups the sync logic for member _vesDrillCampaignHistory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignHistory(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignHistory!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignHistory(true, true);
				_vesDrillCampaignHistory = (VesDrillCampaignHistoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesDrillCampaignHistory, new PropertyChangedEventHandler( OnVesDrillCampaignHistoryPropertyChanged ), "VesDrillCampaignHistory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.VesDrillCampaignHistoryEntityUsingVdhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are required for maintaining referential integrity in entity graph.</summary>
		private void OnVesDrillCampaignHistoryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesDrillCampaignLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.VesDrillCampaignLookupEntityUsingDclIdStatusStatic, true, signalRelatedEntity, "VesDrillCampaignRescheduleds", resetFKFields, new int[] { (int)VesDrillCampaignRescheduledFieldIndex.DclIdStatus } );
			_vesDrillCampaignLookup = null;
		}
		
		/// <summary>setups the sync logic for member _vesDrillCampaignLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesDrillCampaignLookup(IEntityCore relatedEntity)
		{
			if(_vesDrillCampaignLookup!=relatedEntity)
			{		
				DesetupSyncVesDrillCampaignLookup(true, true);
				_vesDrillCampaignLookup = (VesDrillCampaignLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vesDrillCampaignLookup, new PropertyChangedEventHandler( OnVesDrillCampaignLookupPropertyChanged ), "VesDrillCampaignLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.VesDrillCampaignLookupEntityUsingDclIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are required for maintaining referential integrity in entity graph.</summary>
		private void OnVesDrillCampaignLookupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName )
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
			// The reverse navigator name is what tells the approver role and the requester role
			// apart: VesDrillCampaignRescheduledsApprovedBy here, and
			// VesDrillCampaignRescheduledsRequestedBy for Role_.
			base.PerformDesetupSyncRelatedEntity(_role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.RoleEntityUsingVdrApprovedByRoleIdentifierStatic, true, signalRelatedEntity, "VesDrillCampaignRescheduledsApprovedBy", resetFKFields, new int[] { (int)VesDrillCampaignRescheduledFieldIndex.VdrApprovedByRoleIdentifier } );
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
				base.PerformSetupSyncRelatedEntity(_role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.RoleEntityUsingVdrApprovedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are required for maintaining referential integrity in entity graph.</summary>
		private void OnRolePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _role_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_role_, new PropertyChangedEventHandler( OnRole_PropertyChanged ), "Role_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.RoleEntityUsingVdrRequestedByRoleIdentifierStatic, true, signalRelatedEntity, "VesDrillCampaignRescheduledsRequestedBy", resetFKFields, new int[] { (int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedByRoleIdentifier } );
			_role_ = null;
		}
		
		/// <summary>setups the sync logic for member _role_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole_(IEntityCore relatedEntity)
		{
			if(_role_!=relatedEntity)
			{		
				DesetupSyncRole_(true, true);
				_role_ = (RoleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_role_, new PropertyChangedEventHandler( OnRole_PropertyChanged ), "Role_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesDrillCampaignRescheduledRelations.RoleEntityUsingVdrRequestedByRoleIdentifierStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are required for maintaining referential integrity in entity graph.</summary>
		private void OnRole_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch( propertyName )
			{
				default:
					break;
			}
		}
			/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesDrillCampaignRescheduledEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When fields are passed in, they are used as given. Otherwise a fresh set of fields
			// is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}
		



		#region Custom Property Hashtable Setup

		/// <summary>Gets all relations of the VesDrillCampaignRescheduledEntity as a list of IEntityRelation objects.</summary>
		public static VesDrillCampaignRescheduledRelations Relations { get { return new VesDrillCampaignRescheduledRelations(); } }

		/// <summary>Creates a new prefetch path element to fetch the related entity of type 'VesDrillCampaignDetailEntity'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))) , (IEntityRelation)GetRelationsForField("VesDrillCampaignDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>Creates a new prefetch path element to fetch the related entity of type 'VesDrillCampaignHistoryEntity'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistory { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))) , (IEntityRelation)GetRelationsForField("VesDrillCampaignHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>Creates a new prefetch path element to fetch the related entity of type 'VesDrillCampaignLookupEntity'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("VesDrillCampaignLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignLookupEntity, 0, null, null, null, null, "VesDrillCampaignLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>Creates a new prefetch path element to fetch the related entity of type 'RoleEntity' referenced by the approver role</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))) , (IEntityRelation)GetRelationsForField("Role")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>Creates a new prefetch path element to fetch the related entity of type 'RoleEntity' referenced by the requester role</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole_ { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))) , (IEntityRelation)GetRelationsForField("Role_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>The returned Dictionary should not be modified, and is writable for backwards compatiblity reasons</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;} }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks> The returned Dictionary and the Dictionaries it contains should not be modified, and is writable for backwards compatiblity reasons</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		#endregion

		
		#region Custom Attributes

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks> The returned Dictionary and the Dictionaries it contains should not be modified, and is writable for backwards compatiblity reasons</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion


		/// <summary>The Rowguid property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesDrillCampaignRescheduledFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.Rowguid, value, true); }
		}

		/// <summary>The VdcId property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdcId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdcId, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdcId, value, true); }
		}

		/// <summary>The VdhId property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdhId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdhId, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdhId, value, true); }
		}

		/// <summary>The VdrApprovedBy property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrApprovedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrApprovedBy, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrApprovedBy, value, true); }
		}

		/// <summary>The VdrApprovedByRoleIdentifier property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrApprovedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrApprovedByRoleIdentifier, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrApprovedByRoleIdentifier, value, true); }
		}

		/// <summary>The VdrApproverRemark property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrApproverRemark
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrApproverRemark, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrApproverRemark, value, true); }
		}

		/// <summary>The VdrCreatedBy property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrCreatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrCreatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrCreatedBy, value, true); }
		}

		/// <summary>The VdrCreatedOn property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.DateTime VdrCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrCreatedOn, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrCreatedOn, value, true); }
		}

		/// <summary>The VdrDeleted property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.Boolean VdrDeleted
		{
			get { return (System.Boolean)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrDeleted, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrDeleted, value, true); }
		}

		/// <summary>The VdrDueDate property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> VdrDueDate
		{
			// This getter passes false, unlike the non-nullable fields. Together with the nullable
			// type, this lets a missing date come back as null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrDueDate, false); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrDueDate, value, true); }
		}

		/// <summary>The VdrId property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrId
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrId, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrId, value, true); }
		}

		/// <summary>The VdrReason property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrReason
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrReason, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrReason, value, true); }
		}

		/// <summary>The VdrRequestedBy property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrRequestedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedBy, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedBy, value, true); }
		}

		/// <summary>The VdrRequestedByRoleIdentifier property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrRequestedByRoleIdentifier
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedByRoleIdentifier, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedByRoleIdentifier, value, true); }
		}

		/// <summary>The VdrRequestedDueDate property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> VdrRequestedDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedDueDate, false); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrRequestedDueDate, value, true); }
		}

		/// <summary>The VdrRescheduleDate property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> VdrRescheduleDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrRescheduleDate, false); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrRescheduleDate, value, true); }
		}

		/// <summary>The VdrUpdatedBy property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String VdrUpdatedBy
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrUpdatedBy, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrUpdatedBy, value, true); }
		}

		/// <summary>The VdrUpdatedOn property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.DateTime VdrUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrUpdatedOn, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.VdrUpdatedOn, value, true); }
		}
		/// <summary>The DclIdStatus property of the Entity VesDrillCampaignRescheduled<br/><br/></summary>
		public virtual System.String DclIdStatus
		{
			get { return (System.String)GetValue((int)VesDrillCampaignRescheduledFieldIndex.DclIdStatus, true); }
			set	{ SetValue((int)VesDrillCampaignRescheduledFieldIndex.DclIdStatus, value, true); }
		}
		/// <summary>Gets / sets related entity of type 'VesDrillCampaignDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesDrillCampaignDetailEntity VesDrillCampaignDetail
		{
			get { return _vesDrillCampaignDetail; }
			set
			{
				// During deserialization the sync runs directly. At other times the base navigator
				// setter also updates the collection on the other side.
				if( base.IsDeserializing )
					SetupSyncVesDrillCampaignDetail(value);
				else
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignRescheduleds", "VesDrillCampaignDetail", _vesDrillCampaignDetail, true); 
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesDrillCampaignHistoryEntity VesDrillCampaignHistory
		{
			get { return _vesDrillCampaignHistory; }
			set
			{
				if( base.IsDeserializing )
					SetupSyncVesDrillCampaignHistory(value);
				else
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignRescheduleds", "VesDrillCampaignHistory", _vesDrillCampaignHistory, true); 
			}
		}

		/// <summary>Gets / sets related entity of type 'VesDrillCampaignLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesDrillCampaignLookupEntity VesDrillCampaignLookup
		{
			get { return _vesDrillCampaignLookup; }
			set
			{
				if( base.IsDeserializing )
					SetupSyncVesDrillCampaignLookup(value);
				else
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignRescheduleds", "VesDrillCampaignLookup", _vesDrillCampaignLookup, true); 
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get { return _role; }
			set
			{
				if( base.IsDeserializing )
					SetupSyncRole(value);
				else
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignRescheduledsApprovedBy", "Role", _role, true); 
			}
		}

		/// <summary>Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role_
		{
			get { return _role_; }
			set
			{
				if( base.IsDeserializing )
					SetupSyncRole_(value);
				else
					base.SetSingleRelatedEntityNavigator(value, "VesDrillCampaignRescheduledsRequestedBy", "Role_", _role_, true); 
			}
		}

		/// <summary>Gets the inheritance type for the entity class.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }

		/// <summary> Determines if this entity is a subtype of another entity, inherited with typed inheritance. The return value is always false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the EntityType value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignRescheduledEntity; } }


		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

	
		#region AuditFields IsValidEntity - Custom Code

		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only when validity actually changes, not on every
				// assignment.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs every registered rule. Each rule returns an error text, or null or empty when it
		/// passes. Errors are recorded per field and a property change is raised for that field.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var erroritem = validationRule.Value.Invoke();
				if (!string.IsNullOrEmpty(erroritem))
				{
					// Rules only add errors; they never clear them. A field error set earlier
					// stays until something else removes it, so validity depends on the whole
					// error dictionary and not just on this run.
					SetEntityFieldError(validationRule.Key, erroritem, false);
                    OnPropertyChanged(validationRule.Key);
				}
			}
			// The entity counts as valid only when there are no field errors at all, including
			// errors added through SetRelatedEntityFieldError.
			IsValidEntity = ( DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0 );
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by matching the end of each field name, not by exact name, so any
		/// field ending in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is filled. The Created
		/// fields are set only on new entities; the Updated fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator, so a registered
			// IContextUserService must exist before any save, or resolution fails.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has a null UserId, the existing CreatedBy or
						// UpdatedBy value is kept rather than overwritten with null.
						if (contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save runs in a fixed order: audit stamps first, so validation rules see the stamped
		/// values; then validation, which throws before any key is made; then key generation, only
		/// for new entities.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Setting ByPassAutoAuditing leaves the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
			// fields exactly as the caller set them.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			// A failed validation throws ORMEntityValidationException, so the save stops here and
			// no primary key is generated for an invalid entity.
			if (!ValidateThis())
			{
				var validationerrors = new StringBuilder();
				// The message lists every field error on its own line. When the error dictionary
				// is null, only the fixed opening sentence is thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var fielderror in DataErrorInfoErrorsPerField)
					{
						validationerrors.Append(Environment.NewLine);
						validationerrors.Append(fielderror.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + validationerrors.ToString(),
								this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and the field is still null. An empty
			// string counts as set, so it is kept and no key is generated.
			if (IsNew)
			{
				// A composite key or a non-string key is never generated here, so the caller must
				// set it before saving.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var primarykeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. When it does not, the key stays null and the save
							// goes ahead without one.
							if (primarykeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var generatedPrimarykey = primarykeyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = generatedPrimarykey;
							}
						}
					}
				}
			}
		}

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>
		/// Set errors relating to Releted entities
		/// </summary>
		/// <param name="fieldname">This is the property which holds the related entity</param>
		/// <param name="result">The validation error</param>
		public void SetRelatedEntityFieldError(String fieldname ,String result)
		{
			// Records an error against a navigator property. The error counts toward validity in
			// ValidateThis, because validity checks the whole error dictionary.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
        // __LLBLGENPRO_USER_CODE_REGION_END


        public static class MemberNames
        {
		 	public static readonly string VesDrillCampaignDetail = "VesDrillCampaignDetail";
			public static readonly string VesDrillCampaignHistory = "VesDrillCampaignHistory";
			public static readonly string VesDrillCampaignLookup = "VesDrillCampaignLookup";
			public static readonly string Role = "Role";
			public static readonly string Role_ = "Role_";
        }
	}
}
