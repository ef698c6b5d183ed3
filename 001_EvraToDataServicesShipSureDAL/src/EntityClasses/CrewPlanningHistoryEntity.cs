using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPlanningHistory'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class CrewPlanningHistoryEntity : CommonEntityBase
	{
		private CrewAssignmentNotificationEntity _crewAssignmentNotification;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrwrecruitmentTrackingEntity _crwrecruitmentTracking;
		private UserDetailEntity _userDetailCreatedBy;
		private VesselResponsibilityTypeEntity _vesselResponsibilityType;
		private VesselResponsibilityTypeEntity _vesselResponsibilityType_;
		private VesselResponsibilityTypeEntity _vesselResponsibilityType__;
		private VesselResponsibilityTypeEntity _vesselResponsibilityType___;
		private VesselResponsibilityTypeEntity _vesselResponsibilityType____;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Initializes a new instance of the <see cref="CrewPlanningHistoryEntity"/> class.</summary>
		/// <remarks>The entity has to initialized before it can be used. This constructor performs the basic initialization. Subclasses should call this constructor.</remarks>
		static CrewPlanningHistoryEntity()
		{

			SetupCustomPropertyHashtables();
		}

		/// <summary>Member variable to hold validation rules.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="CrewPlanningHistoryEntity"/> class.</summary>
		/// <remarks>The entity has to initialized before it can be used. This constructor performs the basic initialization.</remarks>
		public CrewPlanningHistoryEntity()
			: base("CrewPlanningHistoryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPlanningHistoryEntity"/> class.</summary>
		/// <param name="fields">Fields object to use for this entity, containing a custom definition.</param>
		/// <remarks>The entity has to initialized before it can be used. This constructor performs the basic initialization.</remarks>
		public CrewPlanningHistoryEntity(IEntityFields2 fields)
			: base("CrewPlanningHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewPlanningHistoryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewPlanningHistoryEntity</param>
		/// <remarks>The entity has to initialized before it can be used. This constructor performs the basic initialization.</remarks>
		public CrewPlanningHistoryEntity(IValidator validator)
			: base("CrewPlanningHistoryEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPlanningHistoryEntity"/> class.</summary>
		/// <param name="cphId">PK value for CrewPlanningHistory which data should be fetched into this CrewPlanningHistory object</param>
		/// <remarks>The entity has to initialized before it can be used. This constructor performs the basic initialization.</remarks>
		public CrewPlanningHistoryEntity(System.String cphId)
			: base("CrewPlanningHistoryEntity")
		{
			InitClassEmpty(null, null);
			this.CphId = cphId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPlanningHistoryEntity"/> class.</summary>
		/// <param name="cphId">PK value for CrewPlanningHistory which data should be fetched into this CrewPlanningHistory object</param>
		/// <param name="validator">The custom validator object for this CrewPlanningHistoryEntity</param>
		/// <remarks>The entity has to initialized before it can be used. This constructor performs the basic initialization.</remarks>
		public CrewPlanningHistoryEntity(System.String cphId, IValidator validator)
			: base("CrewPlanningHistoryEntity")
		{
			InitClassEmpty(validator, null);
			this.CphId = cphId;
		}

		/// <summary>Initializes a new instance of the <see cref="CrewPlanningHistoryEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPlanningHistoryEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAssignmentNotification = (CrewAssignmentNotificationEntity)info.GetValue("_crewAssignmentNotification", typeof(CrewAssignmentNotificationEntity));
				if(_crewAssignmentNotification!=null)
				{
					_crewAssignmentNotification.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwrecruitmentTracking = (CrwrecruitmentTrackingEntity)info.GetValue("_crwrecruitmentTracking", typeof(CrwrecruitmentTrackingEntity));
				if(_crwrecruitmentTracking!=null)
				{
					_crwrecruitmentTracking.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetailCreatedBy = (UserDetailEntity)info.GetValue("_userDetailCreatedBy", typeof(UserDetailEntity));
				if(_userDetailCreatedBy!=null)
				{
					_userDetailCreatedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselResponsibilityType = (VesselResponsibilityTypeEntity)info.GetValue("_vesselResponsibilityType", typeof(VesselResponsibilityTypeEntity));
				if(_vesselResponsibilityType!=null)
				{
					_vesselResponsibilityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselResponsibilityType_ = (VesselResponsibilityTypeEntity)info.GetValue("_vesselResponsibilityType_", typeof(VesselResponsibilityTypeEntity));
				if(_vesselResponsibilityType_!=null)
				{
					_vesselResponsibilityType_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselResponsibilityType__ = (VesselResponsibilityTypeEntity)info.GetValue("_vesselResponsibilityType__", typeof(VesselResponsibilityTypeEntity));
				if(_vesselResponsibilityType__!=null)
				{
					_vesselResponsibilityType__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselResponsibilityType___ = (VesselResponsibilityTypeEntity)info.GetValue("_vesselResponsibilityType___", typeof(VesselResponsibilityTypeEntity));
				if(_vesselResponsibilityType___!=null)
				{
					_vesselResponsibilityType___.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselResponsibilityType____ = (VesselResponsibilityTypeEntity)info.GetValue("_vesselResponsibilityType____", typeof(VesselResponsibilityTypeEntity));
				if(_vesselResponsibilityType____!=null)
				{
					_vesselResponsibilityType____.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		override protected void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((CrewPlanningHistoryFieldIndex)fieldIndex)
			{
				case CrewPlanningHistoryFieldIndex.AsnId:
					DesetupSyncCrewAssignmentNotification(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.CphApprovalTypeAll:
					DesetupSyncVesselResponsibilityType____(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.CphCreatedBy:
					DesetupSyncUserDetailCreatedBy(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.CphNewClient:
					DesetupSyncVesselResponsibilityType(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.CphNewHire:
					DesetupSyncVesselResponsibilityType_(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.CphNewTechnicalOffice:
					DesetupSyncVesselResponsibilityType__(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.CphPromotion:
					DesetupSyncVesselResponsibilityType___(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.RchId:
					DesetupSyncCrwrecruitmentTracking(true, false);
					break;
				case CrewPlanningHistoryFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Will set the related entity property to the passed entity.</summary>
		/// <param name="propertyName">Name of the property in this Entity.</param>
		/// <param name="entity">Entity to store as a related entity in the property specified.</param>
		override protected void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAssignmentNotification":
					this.CrewAssignmentNotification = (CrewAssignmentNotificationEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrwrecruitmentTracking":
					this.CrwrecruitmentTracking = (CrwrecruitmentTrackingEntity)entity;
					break;
				case "UserDetailCreatedBy":
					this.UserDetailCreatedBy = (UserDetailEntity)entity;
					break;
				case "VesselResponsibilityType":
					this.VesselResponsibilityType = (VesselResponsibilityTypeEntity)entity;
					break;
				case "VesselResponsibilityType_":
					this.VesselResponsibilityType_ = (VesselResponsibilityTypeEntity)entity;
					break;
				case "VesselResponsibilityType__":
					this.VesselResponsibilityType__ = (VesselResponsibilityTypeEntity)entity;
					break;
				case "VesselResponsibilityType___":
					this.VesselResponsibilityType___ = (VesselResponsibilityTypeEntity)entity;
					break;
				case "VesselResponsibilityType____":
					this.VesselResponsibilityType____ = (VesselResponsibilityTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the entity with the passed in name</summary>
		/// <returns>Relations list</returns>
		/// <param name="fieldName">Name of the field to get the relations list for</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewPlanningHistoryEntity.GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the entity with the passed in name</summary>
		/// <returns>Relations list</returns>
		/// <param name="fieldName">Name of the field to get the relations list for</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAssignmentNotification":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.CrewAssignmentNotificationEntityUsingAsnId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CrwrecruitmentTracking":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.CrwrecruitmentTrackingEntityUsingRchId);
					break;
				case "UserDetailCreatedBy":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.UserDetailEntityUsingCphCreatedBy);
					break;
				case "VesselResponsibilityType":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.VesselResponsibilityTypeEntityUsingCphNewClient);
					break;
				case "VesselResponsibilityType_":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.VesselResponsibilityTypeEntityUsingCphNewHire);
					break;
				case "VesselResponsibilityType__":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.VesselResponsibilityTypeEntityUsingCphNewTechnicalOffice);
					break;
				case "VesselResponsibilityType___":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.VesselResponsibilityTypeEntityUsingCphPromotion);
					break;
				case "VesselResponsibilityType____":
					toReturn.Add(CrewPlanningHistoryEntity.Relations.VesselResponsibilityTypeEntityUsingCphApprovalTypeAll);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks the one way relations. If the passed in name is valid, it will return the kind of mapping this entity has with the target entity.
		/// If the name is invalid, this entity doesn't have a relation with an entity called with this name.</summary>
		/// <param name="propertyName">The name.</param>
		/// <returns>Will return -1 if the mapping kind is unspecified, 1 if the mapping is a OneToOne and 0 if the mapping kind is a OneToMany</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) 
			{
				case null:
					return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Will set the related entity to the one specified by fieldName, which has to be a navigator property name</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which represents the navigator property</param>
		override protected void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAssignmentNotification":
					SetupSyncCrewAssignmentNotification(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrwrecruitmentTracking":
					SetupSyncCrwrecruitmentTracking(relatedEntity);
					break;
				case "UserDetailCreatedBy":
					SetupSyncUserDetailCreatedBy(relatedEntity);
					break;
				case "VesselResponsibilityType":
					SetupSyncVesselResponsibilityType(relatedEntity);
					break;
				case "VesselResponsibilityType_":
					SetupSyncVesselResponsibilityType_(relatedEntity);
					break;
				case "VesselResponsibilityType__":
					SetupSyncVesselResponsibilityType__(relatedEntity);
					break;
				case "VesselResponsibilityType___":
					SetupSyncVesselResponsibilityType___(relatedEntity);
					break;
				case "VesselResponsibilityType____":
					SetupSyncVesselResponsibilityType____(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity of the specified name. Reverses the actions taken by SetRelatedEntity().</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of the field of the relation to unset</param>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		override protected void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAssignmentNotification":
					DesetupSyncCrewAssignmentNotification(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrwrecruitmentTracking":
					DesetupSyncCrwrecruitmentTracking(false, true);
					break;
				case "UserDetailCreatedBy":
					DesetupSyncUserDetailCreatedBy(false, true);
					break;
				case "VesselResponsibilityType":
					DesetupSyncVesselResponsibilityType(false, true);
					break;
				case "VesselResponsibilityType_":
					DesetupSyncVesselResponsibilityType_(false, true);
					break;
				case "VesselResponsibilityType__":
					DesetupSyncVesselResponsibilityType__(false, true);
					break;
				case "VesselResponsibilityType___":
					DesetupSyncVesselResponsibilityType___(false, true);
					break;
				case "VesselResponsibilityType____":
					DesetupSyncVesselResponsibilityType____(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced (recursively) from this entity which are depending on this entity through FK's in the target entities, which have to be saved BEFORE this entity can be saved. The returned list should contain all entities which have to saved before this entity can be saved. No recursion check is performed on this collection, so the caller has to take care of this.</summary>
		/// <returns></returns>
		override protected List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities referenced (recursively) from this entity which are depending on this entity through FK's in this entity, which have to be saved AFTER this entity was saved. The returned list should contain all entities which have to be saved after this entity was saved. No recursion check is performed on this collection, so the caller has to take care of this.</summary>
		/// <returns></returns>
		override protected List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewAssignmentNotification!=null)
			{
				toReturn.Add(_crewAssignmentNotification);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_crwrecruitmentTracking!=null)
			{
				toReturn.Add(_crwrecruitmentTracking);
			}
			if(_userDetailCreatedBy!=null)
			{
				toReturn.Add(_userDetailCreatedBy);
			}
			if(_vesselResponsibilityType!=null)
			{
				toReturn.Add(_vesselResponsibilityType);
			}
			if(_vesselResponsibilityType_!=null)
			{
				toReturn.Add(_vesselResponsibilityType_);
			}
			if(_vesselResponsibilityType__!=null)
			{
				toReturn.Add(_vesselResponsibilityType__);
			}
			if(_vesselResponsibilityType___!=null)
			{
				toReturn.Add(_vesselResponsibilityType___);
			}
			if(_vesselResponsibilityType____!=null)
			{
				toReturn.Add(_vesselResponsibilityType____);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all assigned entity collections in this entity</summary>
		/// <returns></returns>
		override protected List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		
#if !CF
		/// <summary> Implementation of the GetObjectData function defined in ISerializable. It adds all member variables to the info object.</summary>
		/// <param name="info">Serialization Info object containing the serialized objects</param>
		/// <param name="context">Context info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{ 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_crewAssignmentNotification", (!this.MarkedForDeletion?_crewAssignmentNotification:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_crwrecruitmentTracking", (!this.MarkedForDeletion?_crwrecruitmentTracking:null));
				info.AddValue("_userDetailCreatedBy", (!this.MarkedForDeletion?_userDetailCreatedBy:null));
				info.AddValue("_vesselResponsibilityType", (!this.MarkedForDeletion?_vesselResponsibilityType:null));
				info.AddValue("_vesselResponsibilityType_", (!this.MarkedForDeletion?_vesselResponsibilityType_:null));
				info.AddValue("_vesselResponsibilityType__", (!this.MarkedForDeletion?_vesselResponsibilityType__:null));
				info.AddValue("_vesselResponsibilityType___", (!this.MarkedForDeletion?_vesselResponsibilityType___:null));
				info.AddValue("_vesselResponsibilityType____", (!this.MarkedForDeletion?_vesselResponsibilityType____:null));
			}
			
			base.GetObjectData(info, context);

		}
#endif

		/// <summary> Gets all the relations of this type of entity to other entity types, for deletion logic.</summary>;
		override protected List<IEntityRelation> GetAllRelations()
		{
			return new CrewPlanningHistoryRelations().GetAllRelations();
		}

		
		
		#region Custom CrewPlanningHistoryEntity code
					
		#endregion
		
		#region Included Code

		#endregion
	}
}
