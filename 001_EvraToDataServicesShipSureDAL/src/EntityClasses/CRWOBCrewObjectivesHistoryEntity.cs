///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.9
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections;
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
using System;
using System.Text;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CRWOBCrewObjectivesHistory'.<br/></summary>
	[Serializable]
	public class CRWOBCrewObjectivesHistoryEntity : CommonEntityBase
	{
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewAppraisalAttributeLookupEntity _crewAppraisalAttributeLookup;
		private CRWOBCrewObjectivesEntity _cRWOBCrewObjective;
		private UserDetailEntity _userDetail;
		private VesselUserEntity _vesselUser;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors
		/// <summary>
		/// The custom property tables are static, so they are built once for the type before any
		/// instance exists.
		/// </summary>
		static CRWOBCrewObjectivesHistoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="CRWOBCrewObjectivesHistoryEntity"/> class.</summary>
		public CRWOBCrewObjectivesHistoryEntity() 
			: base("CRWOBCrewObjectivesHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBCrewObjectivesHistoryEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public CRWOBCrewObjectivesHistoryEntity(IEntityFields2 fields) 
			: base("CRWOBCrewObjectivesHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Initializes a new instance of the <see cref="CRWOBCrewObjectivesHistoryEntity"/> class using a validator</summary>
		/// <param name="validator">The validator object for this CRWOBCrewObjectivesHistoryEntity</param>
		public CRWOBCrewObjectivesHistoryEntity(IValidator validator) 
			: base("CRWOBCrewObjectivesHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBCrewObjectivesHistoryEntity"/> class.</summary>
		/// <param name="cohId">PK value for CRWOBCrewObjectivesHistory which data should be fetched into this CRWOBCrewObjectivesHistory object</param>
		public CRWOBCrewObjectivesHistoryEntity(System.String cohId):base("CRWOBCrewObjectivesHistoryEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here. Nothing is fetched, despite what the parameter text
			// says.
			this.CohId = cohId;
		}

		/// <summary>Initializes a new instance of the <see cref="CRWOBCrewObjectivesHistoryEntity"/> class.</summary>
		/// <param name="cohId">PK value for CRWOBCrewObjectivesHistory which data should be fetched into this CRWOBCrewObjectivesHistory object</param>
		/// <param name="validator">The custom validator object for this CRWOBCrewObjectivesHistoryEntity</param>
		public CRWOBCrewObjectivesHistoryEntity(System.String cohId, IValidator validator):base("CRWOBCrewObjectivesHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.CohId = cohId;
		}
		
		/// <summary>Private constructor, for binary deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBCrewObjectivesHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not restored from the info bag, so
			// this whole block is skipped and the navigators stay null.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// AfterSave handlers are not serialized, so each restored related entity is
					// hooked up to this entity again here.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)info.GetValue("_crewAppraisalAttributeLookup", typeof(CrewAppraisalAttributeLookupEntity));
				if(_crewAppraisalAttributeLookup!=null)
				{
					_crewAppraisalAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._cRWOBCrewObjective = (CRWOBCrewObjectivesEntity)info.GetValue("_cRWOBCrewObjective", typeof(CRWOBCrewObjectivesEntity));
				if(_cRWOBCrewObjective!=null)
				{
					_cRWOBCrewObjective.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselUser = (VesselUserEntity)info.GetValue("_vesselUser", typeof(VesselUserEntity));
				if(_vesselUser!=null)
				{
					_vesselUser.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				
				// Fixup
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>
		/// Rules are keyed by field name with one rule per field. Each returns an error text, or
		/// null or empty when the field passes. Nothing in this class adds any, so with no rules
		/// registered ValidateThis depends only on the errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Navigator names that are not listed here are handed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewAppraisalAttributeLookup":
					this.CrewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)entity;
					break;
				case "CRWOBCrewObjective":
					this.CRWOBCrewObjective = (CRWOBCrewObjectivesEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "VesselUser":
					this.VesselUser = (VesselUserEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity, which target the field fieldName.</summary>
		/// <param name="fieldName">Name field of the field to get the relations for.</param>
		/// <returns>RelationCollection with all the relations for this field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CRWOBCrewObjectivesHistoryEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, which target the field fieldName./<br/><br/>THIS METHOD IS ONLY USED FROM WITHIN CRWOBCrewObjectivesHistoryENTITY. Otherwise it will not be in the binary!</summary>
		/// <param name="fieldName">Name field of the field to get the relations for.</param>
		/// <returns>IRelationPredicateBucket with all the relations for this field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			// An unrecognised field name returns an empty collection rather than throwing.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwIdReviewBy);
					break;
				case "CrewAppraisalAttributeLookup":
					toReturn.Add(Relations.CrewAppraisalAttributeLookupEntityUsingAalIdReviewedBy);
					break;
				case "CRWOBCrewObjective":
					toReturn.Add(Relations.CRWOBCrewObjectivesEntityUsingCojId);
					break;
				case "UserDetail":
					toReturn.Add(Relations.UserDetailEntityUsingCohSupdtUsrId);
					break;
				case "VesselUser":
					toReturn.Add(Relations.VesselUserEntityUsingCohSupdtUsrId);
					break;
				// __LLBLGENPRO_USER_CODE_REGION_START GetRelationsForField
				// __LLBLGENPRO_USER_CODE_REGION_END
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion.
				// Otherwise null is written, so the deleted entity's graph is not carried along.
				info.AddValue("_crewPersonalDetail", MarkedForDeletion?null:this._crewPersonalDetail);
				info.AddValue("_crewAppraisalAttributeLookup", MarkedForDeletion?null:this._crewAppraisalAttributeLookup);
				info.AddValue("_cRWOBCrewObjective", MarkedForDeletion?null:this._cRWOBCrewObjective);
				info.AddValue("_userDetail", MarkedForDeletion?null:this._userDetail);
				info.AddValue("_vesselUser", MarkedForDeletion?null:this._vesselUser);
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Performs the desync setup when a FK field value is changed. The entity referenced based on the FK field will be dereferenced so that the next time it's accessed it will be refetched</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the cached related entity, so it is fetched again
			// the next time it is read. CohSupdtUsrId feeds two relations, so both UserDetail and
			// VesselUser are dropped.
			switch((CRWOBCrewObjectivesHistoryFieldIndex)fieldIndex)
			{
				case CRWOBCrewObjectivesHistoryFieldIndex.AalIdReviewedBy:
					DesetupSyncCrewAppraisalAttributeLookup(true, false);
					break;
				// UserDetail and VesselUser share the same foreign key. Setting either one through
				// its navigator rewrites CohSupdtUsrId and therefore affects the other.
				case CRWOBCrewObjectivesHistoryFieldIndex.CohSupdtUsrId:
					DesetupSyncUserDetail(true, false);
					DesetupSyncVesselUser(true, false);
					break;
				case CRWOBCrewObjectivesHistoryFieldIndex.CojId:
					DesetupSyncCRWOBCrewObjective(true, false);
					break;
				case CRWOBCrewObjectivesHistoryFieldIndex.CrwIdReviewBy:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Check for navigators which are mapped onto one-way relations only. If the entity contains such an object graph, it returns the name of the navigator property with this PK entity. Otherwise, returns an empty string.</summary>
		/// <remarks>Used by generated code only.</remarks>
		/// <returns>Name of the one-way property that holds this instance already, otherwise an empty string</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the specified related entity to this entity, depending on the fieldName.</summary>
		/// <remarks>Used by generated code only.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity is set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewAppraisalAttributeLookup":
					SetupSyncCrewAppraisalAttributeLookup(relatedEntity);
					break;
				case "CRWOBCrewObjective":
					SetupSyncCRWOBCrewObjective(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "VesselUser":
					SetupSyncVesselUser(relatedEntity);
					break;
					default:
					break;
			}
		}
		
		/// <summary>Unsets the specified related entity from this entity, depending on the field name</summary>
		/// <remarks>Used by generated code only.</remarks>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity is unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal to a 1:1 related entity that the update to this entity was caused by a ManyToOne setter</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewAppraisalAttributeLookup":
					DesetupSyncCrewAppraisalAttributeLookup(false, true);
					break;
				case "CRWOBCrewObjective":
					DesetupSyncCRWOBCrewObjective(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "VesselUser":
					DesetupSyncVesselUser(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity which have to be persisted before this entity and
		/// all enitities referenced which form the graph of objects that have to be fetched on their own regardless the context.</summary>
		/// <remarks>Used by generated code.</remarks>
		/// <returns>List of IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity, which depend on this entity, meens entities which can't be persisted
		/// until this entity is persisted.</summary>
		/// <remarks>Used by generated code.</remarks>
		/// <returns>List of IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All five referenced entities are returned here as dependents, and none are returned
			// as depending entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewPersonalDetail!=null)
			{
				toReturn.Add(this._crewPersonalDetail);
			}
			if(this._crewAppraisalAttributeLookup!=null)
			{
				toReturn.Add(this._crewAppraisalAttributeLookup);
			}
			if(this._cRWOBCrewObjective!=null)
			{
				toReturn.Add(this._cRWOBCrewObjective);
			}
			if(this._userDetail!=null)
			{
				toReturn.Add(this._userDetail);
			}
			if(this._vesselUser!=null)
			{
				toReturn.Add(this._vesselUser);
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used
		/// for example for refetching an entity. </summary>
		/// <remarks>Used by generated code.</remarks>
		/// <returns>List of IEntityCollection2 collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBCrewObjectivesHistoryRelations().GetAllRelations();
		}

		#region Included code

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>The relation to the entity located in the related bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters on the current foreign key value. A null CrwIdReviewBy gives a
			// predicate that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwIdReviewBy));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>The relation to the entity located in the related bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAppraisalAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAppraisalAttributeLookupFields.AalId, null, ComparisonOperator.Equal, this.AalIdReviewedBy));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>The relation to the entity located in the related bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBCrewObjective()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBCrewObjectivesFields.CojId, null, ComparisonOperator.Equal, this.CojId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>The relation to the entity located in the related bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// UserDetail and VesselUser are both matched through CohSupdtUsrId, each against its
			// own UsrId column.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CohSupdtUsrId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>The relation to the entity located in the related bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselUserFields.UsrId, null, ComparisonOperator.Equal, this.CohSupdtUsrId));
			return bucket;
		}
		#endregion

		/// <summary>Creates entityFactory will be used to create entities of the same type as this current entity</summary>	
		/// <returns>New instance of cloned factory object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBCrewObjectivesHistoryEntityFactory));
		}

		/// <summary>Adds the member entity collections queue for delayed fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the member entity collections queue for delayed fetching.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CollectionsQueue
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>determines if there are any populated member-entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// __LLBLGENPRO_USER_CODE_REGION_START CollectionPopulated
			// __LLBLGENPRO_USER_CODE_REGION_END
			toReturn |= base.HasPopulatedMemberEntityCollections();

			return toReturn;
		}

		/// <summary>Creates a new member entity collection queue for delayed fetching.</summary>
		/// <param name="collectionsQueue">The collection queue.</param>
		/// <param name="requiredQueue">The queue of bools.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_START CreateCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Gets the data related to related actual entities. Only for real references. This mechanism is used to fill out property changed
		/// events for referenced entities when entities are going to be deleted. In that case there is no fk available anymore so we need the 
		/// previous values available to update the referenced entity's state. This method is required so we can do this without reflection</summary>
		/// <returns>Dictionary with FieldIndex key and IEntity reference values</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Null navigators are still added under their names, so the dictionary always holds
			// all five keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", this._crewPersonalDetail);
			toReturn.Add("CrewAppraisalAttributeLookup", this._crewAppraisalAttributeLookup);
			toReturn.Add("CRWOBCrewObjective", this._cRWOBCrewObjective);
			toReturn.Add("UserDetail", this._userDetail);
			toReturn.Add("VesselUser", this._vesselUser);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START ClassMembersInitialize
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. Adding the same field name twice would throw
			// during type initialisation.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AalIdReviewedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohReviewDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohReviewedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohSupdtUsrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CohUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CojId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdReviewBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity is unhooked while the field is still set, and only then cleared.
			// Reversing these steps would leave the change handler attached.
			this.PerformDesetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.CrewPersonalDetailEntityUsingCrwIdReviewByStatic, true, signalRelatedEntity, "CRWOBCrewObjectivesHistories", resetFKFields, new int[] { (int)CRWOBCrewObjectivesHistoryFieldIndex.CrwIdReviewBy } );
			_crewPersonalDetail = null;
		}
	
		/// <summary> setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set does nothing. That keeps an unhook followed
			// by a rehook from resetting the foreign key fields.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The old related entity is released, and its foreign key reset, before the new
				// one is attached.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewPersonalDetail, new PropertyChangedEventHandler(OnCrewPersonalDetailPropertyChanged), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.CrewPersonalDetailEntityUsingCrwIdReviewByStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the related entity _crewPersonalDetail. Is used to update field contents of this entity based on properties
		/// set in the related entity</summary>
		/// <param name="sender">The sender/related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_crewAppraisalAttributeLookup, new PropertyChangedEventHandler(OnCrewAppraisalAttributeLookupPropertyChanged), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.CrewAppraisalAttributeLookupEntityUsingAalIdReviewedByStatic, true, signalRelatedEntity, "CRWOBCrewObjectivesHistories", resetFKFields, new int[] { (int)CRWOBCrewObjectivesHistoryFieldIndex.AalIdReviewedBy } );
			_crewAppraisalAttributeLookup = null;
		}
	
		/// <summary> setups the sync logic for member _crewAppraisalAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalAttributeLookup(IEntityCore relatedEntity)
		{
			if(_crewAppraisalAttributeLookup!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalAttributeLookup(true, true);
				_crewAppraisalAttributeLookup = (CrewAppraisalAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_crewAppraisalAttributeLookup, new PropertyChangedEventHandler(OnCrewAppraisalAttributeLookupPropertyChanged), "CrewAppraisalAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.CrewAppraisalAttributeLookupEntityUsingAalIdReviewedByStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the related entity _crewAppraisalAttributeLookup. Is used to update field contents of this entity based on properties
		/// set in the related entity</summary>
		/// <param name="sender">The sender/related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewAppraisalAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _cRWOBCrewObjective</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWOBCrewObjective(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_cRWOBCrewObjective, new PropertyChangedEventHandler(OnCRWOBCrewObjectivePropertyChanged), "CRWOBCrewObjective", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.CRWOBCrewObjectivesEntityUsingCojIdStatic, true, signalRelatedEntity, "CRWOBCrewObjectivesHistories", resetFKFields, new int[] { (int)CRWOBCrewObjectivesHistoryFieldIndex.CojId } );
			_cRWOBCrewObjective = null;
		}
	
		/// <summary> setups the sync logic for member _cRWOBCrewObjective</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWOBCrewObjective(IEntityCore relatedEntity)
		{
			if(_cRWOBCrewObjective!=relatedEntity)
			{		
				DesetupSyncCRWOBCrewObjective(true, true);
				_cRWOBCrewObjective = (CRWOBCrewObjectivesEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_cRWOBCrewObjective, new PropertyChangedEventHandler(OnCRWOBCrewObjectivePropertyChanged), "CRWOBCrewObjective", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.CRWOBCrewObjectivesEntityUsingCojIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the related entity _cRWOBCrewObjective. Is used to update field contents of this entity based on properties
		/// set in the related entity</summary>
		/// <param name="sender">The sender/related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCRWOBCrewObjectivePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.UserDetailEntityUsingCohSupdtUsrIdStatic, true, signalRelatedEntity, "CRWOBCrewObjectivesHistories", resetFKFields, new int[] { (int)CRWOBCrewObjectivesHistoryFieldIndex.CohSupdtUsrId } );
			_userDetail = null;
		}
	
		/// <summary> setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_userDetail, new PropertyChangedEventHandler(OnUserDetailPropertyChanged), "UserDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.UserDetailEntityUsingCohSupdtUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the related entity _userDetail. Is used to update field contents of this entity based on properties
		/// set in the related entity</summary>
		/// <param name="sender">The sender/related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnUserDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselUser</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.VesselUserEntityUsingCohSupdtUsrIdStatic, true, signalRelatedEntity, "CRWOBCrewObjectivesHistories", resetFKFields, new int[] { (int)CRWOBCrewObjectivesHistoryFieldIndex.CohSupdtUsrId } );
			_vesselUser = null;
		}
	
		/// <summary> setups the sync logic for member _vesselUser</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselUser(IEntityCore relatedEntity)
		{
			if(_vesselUser!=relatedEntity)
			{		
				DesetupSyncVesselUser(true, true);
				_vesselUser = (VesselUserEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_vesselUser, new PropertyChangedEventHandler(OnVesselUserPropertyChanged), "VesselUser", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBCrewObjectivesHistoryRelations.VesselUserEntityUsingCohSupdtUsrIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events on the related entity _vesselUser. Is used to update field contents of this entity based on properties
		/// set in the related entity</summary>
		/// <param name="sender">The sender/related entity.</param>
		/// <param name="e">Event arguments.</param>
		private void OnVesselUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBCrewObjectivesHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in by the caller are used as they are. Fresh fields are created only
			// when none are given.
			this.Fields = fields ?? CreateFields();
			// The validator is set before InitClassMembers, so dependency injection and the init
			// hooks already see it.
			Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations
		
		/// <summary>Gets the Relations collection which contains all relations this entity has to other entities, including all 1:1 relations.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBCrewObjectivesHistoryRelations Relations
		{
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBCrewObjectivesHistoryRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Mainly used by NHibernate mapping file generation, but can be used for other custom purposes as well.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path element for the navigator CrewPersonalDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Each prefetch element takes the first relation returned for its navigator name, so
			// that name must match a case in GetRelationsForField. An unknown name returns an
			// empty collection, and indexing into it throws.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets the prefetch path element for the navigator CrewAppraisalAttributeLookup</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalAttributeLookup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalAttributeLookupEntityFactory))),	(IEntityRelation)GetRelationsForField("CrewAppraisalAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalAttributeLookupEntity, 0, null, null, null, null, "CrewAppraisalAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets the prefetch path element for the navigator CRWOBCrewObjective</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBCrewObjective
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesEntityFactory))),	(IEntityRelation)GetRelationsForField("CRWOBCrewObjective")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesEntity, 0, null, null, null, null, "CRWOBCrewObjective", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets the prefetch path element for the navigator UserDetail</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Gets the prefetch path element for the navigator VesselUser</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselUser
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselUserEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, 0, null, null, null, null, "VesselUser", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}


		/// <summary>Returns the field information for this entity type filtered on the given field information for a property with a custom type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWOBCrewObjectivesHistoryEntity.CustomProperties;}
		}
		/// <summary>Gets all field custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the field custom properties for this entity's fields.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWOBCrewObjectivesHistoryEntity.FieldsCustomProperties;}
		}
		
		/// <summary>Gets / sets the value of the AalIdReviewedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.AalIdReviewedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String AalIdReviewedBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.AalIdReviewedBy, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.AalIdReviewedBy, value); }
		}

		/// <summary>Gets / sets the value of the CohCreatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CohCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohCreatedBy, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohCreatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CohCreatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime CohCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohCreatedOn, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohCreatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CohId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CohId
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohId, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohId, value); }
		}

		/// <summary>Gets / sets the value of the CohIsDeleted field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Boolean CohIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohIsDeleted, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohIsDeleted, value); }
		}

		/// <summary>Gets / sets the value of the CohNotes field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohNotes".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CohNotes
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohNotes, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohNotes, value); }
		}

		/// <summary>Gets / sets the value of the CohReviewDate field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohReviewDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.Nullable<System.DateTime> CohReviewDate
		{
			// Unlike the other getters, this one reads with false as the second argument, so an
			// unset review date comes back as null rather than a default.
			get { return (System.Nullable<System.DateTime>)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohReviewDate, false); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohReviewDate, value); }
		}

		/// <summary>Gets / sets the value of the CohReviewedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohReviewedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CohReviewedBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohReviewedBy, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohReviewedBy, value); }
		}

		/// <summary>Gets / sets the value of the CohSupdtUsrId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohSupdtUsrId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CohSupdtUsrId
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohSupdtUsrId, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohSupdtUsrId, value); }
		}

		/// <summary>Gets / sets the value of the CohUpdatedBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.String CohUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohUpdatedBy, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohUpdatedBy, value); }
		}

		/// <summary>Gets / sets the value of the CohUpdatedOn field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CohUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.DateTime CohUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohUpdatedOn, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CohUpdatedOn, value); }
		}

		/// <summary>Gets / sets the value of the CojId field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CojId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CojId
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CojId, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CojId, value); }
		}

		/// <summary>Gets / sets the value of the CrwIdReviewBy field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.CrwIdReviewBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 6.<br/>Table field behavior characteristics (is nullable, is readonly): Yes, No</remarks>
		public virtual System.String CrwIdReviewBy
		{
			get { return (System.String)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CrwIdReviewBy, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.CrwIdReviewBy, value); }
		}

		/// <summary>Gets / sets the value of the Rowguid field.<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBCrewObjectivesHistory.Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): No, No</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBCrewObjectivesHistoryFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				// During deserialization, sync is wired up directly and the back-reference
				// collection is bypassed, because the related graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization, this setter also keeps the related entity's
					// CRWOBCrewObjectivesHistories collection in step with this entity.
					SetSingleRelatedEntityNavigator(value, "CRWOBCrewObjectivesHistories", "CrewPersonalDetail", _crewPersonalDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewAppraisalAttributeLookupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewAppraisalAttributeLookupEntity CrewAppraisalAttributeLookup
		{
			get	{ return _crewAppraisalAttributeLookup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewAppraisalAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBCrewObjectivesHistories", "CrewAppraisalAttributeLookup", _crewAppraisalAttributeLookup, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBCrewObjectivesEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBCrewObjectivesEntity CRWOBCrewObjective
		{
			get	{ return _cRWOBCrewObjective; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCRWOBCrewObjective(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBCrewObjectivesHistories", "CRWOBCrewObjective", _cRWOBCrewObjective, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get	{ return _userDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBCrewObjectivesHistories", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselUserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselUserEntity VesselUser
		{
			get	{ return _vesselUser; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselUser(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CRWOBCrewObjectivesHistories", "VesselUser", _vesselUser, true);
				}
			}
		}
		
		/// <summary>Returns if this type is a subtype in an inheritance hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns if this type is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		#endregion

		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		
		#region EntityType
		/// <summary>
		/// Gets the type of the entity
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity; }
		}
		#endregion

		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START InitializedHandler

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region ValidationMethods
		public event EventHandler ValidationChanged;
		private bool _isValid; 

		/// <summary>
		/// The setter raises ValidationChanged only when the value actually flips. Assigning the
		/// same result twice raises nothing.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{ 
				if(_isValid != value)
				{
					_isValid = value;			

					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		public static class MemberNames
		{
            public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
            public static readonly string CrewAppraisalAttributeLookup = "CrewAppraisalAttributeLookup";
            public static readonly string CRWOBCrewObjective = "CRWOBCrewObjective";
            public static readonly string UserDetail = "UserDetail";
            public static readonly string VesselUser = "VesselUser";
		}
		
		/// <summary>
		/// Runs every registered rule, records each non-empty message as an error on the field
		/// named by the rule key, and then derives validity from the full error set. Errors
		/// recorded earlier count as well, not only the ones from this run.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				// A rule that returns null or an empty string counts as a pass and leaves any
				// error already on that field in place.
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					// Raising the property change lets bound views show the new error for that
					// field.
					OnPropertyChanged(rule.Key);
				}
			}
	
			// The entity counts as valid only when no field errors remain. A null error collection
			// also counts as valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
	
			return IsValidEntity;						
		}		
		#endregion ValidationMethods
		
		#region AutoAuditing
		/// <summary>
		/// Fills audit columns by suffix match on every field name. Any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is set, so renaming a column changes whether it is
		/// stamped.
		/// </summary>
		private void SetAuditFields()
		{
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (var field in Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new. Updated fields are
                // stamped on every save, new or existing.
                if (this.IsNew)
                {
                    if (field.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the by-fields keep their previous
                        // value. CohUpdatedBy is mapped as not nullable, so a new row saved
                        // without a user id carries whatever value the field already held.
                        if (contextUserService.GetCurrentUser().UserId != null)
                            Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }

                    if (field.EndsWith("CreatedOn"))
                    {
                        // createdon
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                if (field.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[field].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }

                if (field.EndsWith("UpdatedOn"))
                {
                    // updatedon
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
		}
		/// <summary>
		/// Auditing stays on by default. The bypass has to be set on each instance that should skip
		/// it.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }
		/// <summary>
		/// Runs before each save in a fixed order: audit fields first, then validation, then key
		/// assignment. Audit values are therefore in place before the rules run, and a failed
		/// validation throws before any primary key is generated.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// With ByPassAutoAuditing set, none of the CreatedBy, CreatedOn, UpdatedBy or
			// UpdatedOn fields are touched, so whatever the caller put in them is saved as it is.
			if (!ByPassAutoAuditing)
				SetAuditFields();

			// A failed validation throws, so the save never goes ahead with field errors still
			// recorded on the entity.
			if (!ValidateThis())
			{
				StringBuilder result = new StringBuilder();
				// The error list can be null even when validation fails. In that case the message
				// carries only the fixed text with no per-field lines.
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each field error goes on its own line after the fixed header. With two
					// failing fields, the message is the header followed by two lines, one error
					// text on each.
					foreach (KeyValuePair<string, string> errorEntry in DataErrorInfoErrorsPerField)
					{
						result.Append(Environment.NewLine);
						result.Append(errorEntry.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + result, this);
			}

            // A key is generated only for a new entity whose key is a single string column that is
            // still null. Composite keys, keys of other types and keys the caller has already set
            // are left alone.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // This is a null check, not an empty-string check. A key set to an empty
                        // string is kept as it is and is not replaced.
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var GUIDGenerator =
                                ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The key is generated only when the generator accepts this entity.
                            // Otherwise the key stays null and the save carries on with that
                            // value.
                            if (GUIDGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newValue = GUIDGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue =
                                    newValue;
                            }
                        }
                    }
                }
            }

		}


		#endregion

        /// <summary>
        /// Lets callers outside the entity, such as checks on related data, record a field error.
        /// That error then fails the next ValidateThis and blocks the save.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
