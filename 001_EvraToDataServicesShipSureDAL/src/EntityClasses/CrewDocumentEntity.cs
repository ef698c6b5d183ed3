using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewDocument'.<br/><br/></summary>
	[Serializable]
	public partial class CrewDocumentEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EntityCollection<CrewAbbyyProcessedEntity> _crewAbbyyProcesseds;
		private EntityCollection<CrewAbbyyResultEntity> _crewAbbyyResults;
		private EntityCollection<CrewAbbyySentEntity> _crewAbbyySents;
		private EntityCollection<CrewDocsHistoryEntity> _crewDocsHistories;
		private EntityCollection<CRWCovidVaccineEntity> _cRWCovidVaccines;
		private EntityCollection<CRWDocVerificationTrackerEntity> _cRWDocVerificationTrackers;
		private EntityCollection<CrwSeagullCourseEntity> _crwSeagullCourses;
		private EntityCollection<UserTaskDocumentTrackerEntity> _userTaskDocumentTrackers;
		private EntityCollection<UserTaskDetailEntity> _userTaskDetails;
		private CountryEntity _country;
		private CrewAddressEntity _crewAddress;
		private CrewDocumentStatusEntity _crewDocumentStatu;
		private CrewDocumentTypeEntity _crewDocumentType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
        public int NoOfAttachments { get; set; }
        public bool SkipValidations { get; set; }


        public bool? ArchievedExpiredDocument { get; set; }

        public string CreatedByName { get; set; }
        public string UpdatedByName { get; set; }
        public string CRAStatusDescription { get; set; }
        public string FTCrdId { get; set; }

        /// <summary>
        /// Restores the fields of an archived document onto this entity and records the current
        /// user and today's date as both creator and updater.
        /// </summary>
        public void SetPropertiesFromArchivedEntity(CrewArchiveDocumentEntity crewDocumentArchivedEntity)
        {
            Microsoft.Practices.ServiceLocation.IServiceLocator iserviceLocator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
            EvraTo.DataServices.Shared.Interfaces.IContextUserService iContextUserService = iserviceLocator.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            EvraTo.DataServices.Shared.Interfaces.IUser user = null;
            if (iContextUserService != null)
            {
                user = iContextUserService.GetCurrentUser();
            }
            this.CrdId = crewDocumentArchivedEntity.CrdId;
            this.CrwId = crewDocumentArchivedEntity.CrwId;
            this.DocId = crewDocumentArchivedEntity.DocId;
            this.DstId = crewDocumentArchivedEntity.DstId;
            this.CrdNumber = crewDocumentArchivedEntity.CrdNumber;
            this.CrdCountry = crewDocumentArchivedEntity.CrdCountry;
            this.CrdIssued = crewDocumentArchivedEntity.CrdIssued;
            this.CrdExpiry = crewDocumentArchivedEntity.CrdExpiry;
            this.CrdRevalid = crewDocumentArchivedEntity.CrdRevalid;
            this.CrdCancelled = crewDocumentArchivedEntity.CrdCancelled;
            this.CrdComments = crewDocumentArchivedEntity.CrdComments;
            this.CrdApprovedBy = crewDocumentArchivedEntity.CrdApprovedBy;
            this.CrdPlace = crewDocumentArchivedEntity.CrdPlace;
            this.CrdStatus = crewDocumentArchivedEntity.CrdStatus;
            this.CrdSupersededBy = crewDocumentArchivedEntity.CrdSupersededBy;
            this.CrdIsPrimaryDocument = crewDocumentArchivedEntity.CrdIsPrimaryDocument;
            this.CadId = crewDocumentArchivedEntity.CadId;
            this.CdaId = crewDocumentArchivedEntity.CdaId;
            // Cost, expense, vessel and the financial flags are cleared on purpose rather than
            // copied from the archive. Every other field is copied across, including the primary
            // key CrdId.
            this.CrdCost = null;
            this.CrdCostCurrency = null;
            this.CrdExpenses = null;
            this.CrdExpensesCurrency = null;
            this.CrdExternalProvided = null;
            this.CrdClientCosting = null;
            this.VesId = null;
            this.CrdAddFinancialData = null;
            this.TevId = null;
            this.CrdReviewedBy = crewDocumentArchivedEntity.CrdReviewedBy;
            this.CrdReviewedOn = crewDocumentArchivedEntity.CrdReviewedOn;
            // If no IContextUserService resolves, user stays null and this line throws. The dates
            // here are the local date with the time cut off, unlike SetAuditFields, which stores
            // the full time.
            this.CrdCreatedBy = user.UserId;
            this.CrdCreatedOn = System.DateTime.Now.Date;
            this.CrdUpdatedBy = user.UserId;
            this.CrdUpdatedOn = System.DateTime.Now.Date;
            this.CrdCraStatus = crewDocumentArchivedEntity.CrdCraStatus;
        }

        /// <summary>
        /// Marks the document as primary, with status "0" and cancelled 0. This fills the
        /// non-nullable flags before a new crew member's passport is first saved.
        /// </summary>
        public void SetDefaultValuesForPassportDetailsOfNewCrew()
        {
            this.CrdIsPrimaryDocument = true;
            this.CrdStatus = "0";
            this.CrdCancelled = 0;
        }

        #endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static CrewDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public CrewDocumentEntity():base("CrewDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewDocumentEntity(IEntityFields2 fields):base("CrewDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewDocumentEntity</param>
		public CrewDocumentEntity(IValidator validator):base("CrewDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="crdId">PK value for CrewDocument which data should be fetched into this CrewDocument object</param>
		public CrewDocumentEntity(System.String crdId):base("CrewDocumentEntity")
		{
			InitClassEmpty(null, null);
			this.CrdId = crdId;
		}

		/// <summary> CTor</summary>
		/// <param name="crdId">PK value for CrewDocument which data should be fetched into this CrewDocument object</param>
		/// <param name="validator">The custom validator object for this CrewDocumentEntity</param>
		public CrewDocumentEntity(System.String crdId, IValidator validator):base("CrewDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.CrdId = crdId;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDocumentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The field initializer is not reliable on this path, so the rule dictionary is
            // recreated here. OnInitialized, which fills the rules, may not run during
            // deserialization, so the rules are filled here as well.
            _validationRules = new Dictionary<string, Func<string>>();
            CreateValidationRules();
			// Under fast serialization the related members are not read here; they are restored
			// through the collections queue methods.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewAbbyyProcesseds = (EntityCollection<CrewAbbyyProcessedEntity>)info.GetValue("_crewAbbyyProcesseds", typeof(EntityCollection<CrewAbbyyProcessedEntity>));
				_crewAbbyyResults = (EntityCollection<CrewAbbyyResultEntity>)info.GetValue("_crewAbbyyResults", typeof(EntityCollection<CrewAbbyyResultEntity>));
				_crewAbbyySents = (EntityCollection<CrewAbbyySentEntity>)info.GetValue("_crewAbbyySents", typeof(EntityCollection<CrewAbbyySentEntity>));
				_crewDocsHistories = (EntityCollection<CrewDocsHistoryEntity>)info.GetValue("_crewDocsHistories", typeof(EntityCollection<CrewDocsHistoryEntity>));
				_cRWCovidVaccines = (EntityCollection<CRWCovidVaccineEntity>)info.GetValue("_cRWCovidVaccines", typeof(EntityCollection<CRWCovidVaccineEntity>));
				_cRWDocVerificationTrackers = (EntityCollection<CRWDocVerificationTrackerEntity>)info.GetValue("_cRWDocVerificationTrackers", typeof(EntityCollection<CRWDocVerificationTrackerEntity>));
				_crwSeagullCourses = (EntityCollection<CrwSeagullCourseEntity>)info.GetValue("_crwSeagullCourses", typeof(EntityCollection<CrwSeagullCourseEntity>));
				_userTaskDocumentTrackers = (EntityCollection<UserTaskDocumentTrackerEntity>)info.GetValue("_userTaskDocumentTrackers", typeof(EntityCollection<UserTaskDocumentTrackerEntity>));
				_userTaskDetails = (EntityCollection<UserTaskDetailEntity>)info.GetValue("_userTaskDetails", typeof(EntityCollection<UserTaskDetailEntity>));
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAddress = (CrewAddressEntity)info.GetValue("_crewAddress", typeof(CrewAddressEntity));
				if(_crewAddress!=null)
				{
					_crewAddress.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentStatu = (CrewDocumentStatusEntity)info.GetValue("_crewDocumentStatu", typeof(CrewDocumentStatusEntity));
				if(_crewDocumentStatu!=null)
				{
					_crewDocumentStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if(_crewDocumentType!=null)
				{
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup must run after every member is restored and the AfterSave handlers are
				// reattached.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}





		/// <summary>Will perform desync setup specific for a particular FK field. If the field isn't known to the entity it will call the base class* </summary>
		/// <param name="fieldIndex">Index of the field of which the FK relationship is to be removed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity without resetting the
			// field again, because the new value is being written.
			switch((CrewDocumentFieldIndex)fieldIndex)
			{
				case CrewDocumentFieldIndex.CadId:
					DesetupSyncCrewAddress(true, false);
					break;
				case CrewDocumentFieldIndex.CrdCountry:
					DesetupSyncCountry(true, false);
					break;
				case CrewDocumentFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CrewDocumentFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewDocumentFieldIndex.DstId:
					DesetupSyncCrewDocumentStatu(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Will set the related entity property to the entity specified. If the propertyname is not found, it will call the base class</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewAddress":
					this.CrewAddress = (CrewAddressEntity)entity;
					break;
				case "CrewDocumentStatu":
					this.CrewDocumentStatu = (CrewDocumentStatusEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewAbbyyProcesseds":
					this.CrewAbbyyProcesseds.Add((CrewAbbyyProcessedEntity)entity);
					break;
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)entity);
					break;
				case "CrewAbbyySents":
					this.CrewAbbyySents.Add((CrewAbbyySentEntity)entity);
					break;
				case "CrewDocsHistories":
					this.CrewDocsHistories.Add((CrewDocsHistoryEntity)entity);
					break;
				case "CRWCovidVaccines":
					this.CRWCovidVaccines.Add((CRWCovidVaccineEntity)entity);
					break;
				case "CRWDocVerificationTrackers":
					this.CRWDocVerificationTrackers.Add((CRWDocVerificationTrackerEntity)entity);
					break;
				case "CrwSeagullCourses":
					this.CrwSeagullCourses.Add((CrwSeagullCourseEntity)entity);
					break;
				case "UserTaskDocumentTrackers":
					this.UserTaskDocumentTrackers.Add((UserTaskDocumentTrackerEntity)entity);
					break;
				case "UserTaskDetails":
					this.UserTaskDetails.Add((UserTaskDetailEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewDocumentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					toReturn.Add(CrewDocumentEntity.Relations.CountryEntityUsingCrdCountry);
					break;
				case "CrewAddress":
					toReturn.Add(CrewDocumentEntity.Relations.CrewAddressEntityUsingCadId);
					break;
				case "CrewDocumentStatu":
					toReturn.Add(CrewDocumentEntity.Relations.CrewDocumentStatusEntityUsingDstId);
					break;
				case "CrewDocumentType":
					toReturn.Add(CrewDocumentEntity.Relations.CrewDocumentTypeEntityUsingDocId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(CrewDocumentEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewAbbyyProcesseds":
					toReturn.Add(CrewDocumentEntity.Relations.CrewAbbyyProcessedEntityUsingCrdId);
					break;
				case "CrewAbbyyResults":
					toReturn.Add(CrewDocumentEntity.Relations.CrewAbbyyResultEntityUsingCrdId);
					break;
				case "CrewAbbyySents":
					toReturn.Add(CrewDocumentEntity.Relations.CrewAbbyySentEntityUsingCrdId);
					break;
				case "CrewDocsHistories":
					toReturn.Add(CrewDocumentEntity.Relations.CrewDocsHistoryEntityUsingCrdId);
					break;
				case "CRWCovidVaccines":
					toReturn.Add(CrewDocumentEntity.Relations.CRWCovidVaccineEntityUsingCrdId);
					break;
				case "CRWDocVerificationTrackers":
					toReturn.Add(CrewDocumentEntity.Relations.CRWDocVerificationTrackerEntityUsingCrdId);
					break;
				case "CrwSeagullCourses":
					toReturn.Add(CrewDocumentEntity.Relations.CrwSeagullCourseEntityUsingCrdId);
					break;
				case "UserTaskDocumentTrackers":
					toReturn.Add(CrewDocumentEntity.Relations.UserTaskDocumentTrackerEntityUsingCrdId);
					break;
				case "UserTaskDetails":
					toReturn.Add(CrewDocumentEntity.Relations.UserTaskDetailEntityUsingCrdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// returns if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which mappes onto the relation to check, or null to check if the entity has any relations at all which
		/// are single sided</param>
		/// <returns>true if the relation is single sided (so the opposite relation isn't present), false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewAddress":
					SetupSyncCrewAddress(relatedEntity);
					break;
				case "CrewDocumentStatu":
					SetupSyncCrewDocumentStatu(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewAbbyyProcesseds":
					this.CrewAbbyyProcesseds.Add((CrewAbbyyProcessedEntity)relatedEntity);
					break;
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)relatedEntity);
					break;
				case "CrewAbbyySents":
					this.CrewAbbyySents.Add((CrewAbbyySentEntity)relatedEntity);
					break;
				case "CrewDocsHistories":
					this.CrewDocsHistories.Add((CrewDocsHistoryEntity)relatedEntity);
					break;
				case "CRWCovidVaccines":
					this.CRWCovidVaccines.Add((CRWCovidVaccineEntity)relatedEntity);
					break;
				case "CRWDocVerificationTrackers":
					this.CRWDocVerificationTrackers.Add((CRWDocVerificationTrackerEntity)relatedEntity);
					break;
				case "CrwSeagullCourses":
					this.CrwSeagullCourses.Add((CrwSeagullCourseEntity)relatedEntity);
					break;
				case "UserTaskDocumentTrackers":
					this.UserTaskDocumentTrackers.Add((UserTaskDocumentTrackerEntity)relatedEntity);
					break;
				case "UserTaskDetails":
					this.UserTaskDetails.Add((UserTaskDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewAddress":
					DesetupSyncCrewAddress(false, true);
					break;
				case "CrewDocumentStatu":
					DesetupSyncCrewDocumentStatu(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewAbbyyProcesseds":
					base.PerformRelatedEntityRemoval(this.CrewAbbyyProcesseds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAbbyyResults":
					base.PerformRelatedEntityRemoval(this.CrewAbbyyResults, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAbbyySents":
					base.PerformRelatedEntityRemoval(this.CrewAbbyySents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocsHistories":
					base.PerformRelatedEntityRemoval(this.CrewDocsHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWCovidVaccines":
					base.PerformRelatedEntityRemoval(this.CRWCovidVaccines, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWDocVerificationTrackers":
					base.PerformRelatedEntityRemoval(this.CRWDocVerificationTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwSeagullCourses":
					base.PerformRelatedEntityRemoval(this.CrwSeagullCourses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskDocumentTrackers":
					base.PerformRelatedEntityRemoval(this.UserTaskDocumentTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskDetails":
					base.PerformRelatedEntityRemoval(this.UserTaskDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a List of all entity objects which depend on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entity objects on which this entity depends.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the many-to-one parents, which must be saved before this entity so that
			// its foreign keys are filled.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewAddress!=null)
			{
				toReturn.Add(_crewAddress);
			}
			if(_crewDocumentStatu!=null)
			{
				toReturn.Add(_crewDocumentStatu);
			}
			if(_crewDocumentType!=null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			return toReturn;
		}
		/// <summary>Gets a List with all the EntityCollections this entity has.</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAbbyyProcesseds);
			toReturn.Add(this.CrewAbbyyResults);
			toReturn.Add(this.CrewAbbyySents);
			toReturn.Add(this.CrewDocsHistories);
			toReturn.Add(this.CRWCovidVaccines);
			toReturn.Add(this.CRWDocVerificationTrackers);
			toReturn.Add(this.CrwSeagullCourses);
			toReturn.Add(this.UserTaskDocumentTrackers);
			toReturn.Add(this.UserTaskDetails);
			return toReturn;
		}

		/// <summary>Gets all relations of the CrewDocumentEntity</summary>
		/// <returns>A list of all relations of this entity type</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewDocumentRelations().GetAllRelations();
		}


		#region Custom Serialization logic

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null to keep the payload small. The reading constructor must use the
				// same keys.
				info.AddValue("_crewAbbyyProcesseds", ((_crewAbbyyProcesseds!=null) && (_crewAbbyyProcesseds.Count>0) && !this.MarkedForDeletion)?_crewAbbyyProcesseds:null);
				info.AddValue("_crewAbbyyResults", ((_crewAbbyyResults!=null) && (_crewAbbyyResults.Count>0) && !this.MarkedForDeletion)?_crewAbbyyResults:null);
				info.AddValue("_crewAbbyySents", ((_crewAbbyySents!=null) && (_crewAbbyySents.Count>0) && !this.MarkedForDeletion)?_crewAbbyySents:null);
				info.AddValue("_crewDocsHistories", ((_crewDocsHistories!=null) && (_crewDocsHistories.Count>0) && !this.MarkedForDeletion)?_crewDocsHistories:null);
				info.AddValue("_cRWCovidVaccines", ((_cRWCovidVaccines!=null) && (_cRWCovidVaccines.Count>0) && !this.MarkedForDeletion)?_cRWCovidVaccines:null);
				info.AddValue("_cRWDocVerificationTrackers", ((_cRWDocVerificationTrackers!=null) && (_cRWDocVerificationTrackers.Count>0) && !this.MarkedForDeletion)?_cRWDocVerificationTrackers:null);
				info.AddValue("_crwSeagullCourses", ((_crwSeagullCourses!=null) && (_crwSeagullCourses.Count>0) && !this.MarkedForDeletion)?_crwSeagullCourses:null);
				info.AddValue("_userTaskDocumentTrackers", ((_userTaskDocumentTrackers!=null) && (_userTaskDocumentTrackers.Count>0) && !this.MarkedForDeletion)?_userTaskDocumentTrackers:null);
				info.AddValue("_userTaskDetails", ((_userTaskDetails!=null) && (_userTaskDetails.Count>0) && !this.MarkedForDeletion)?_userTaskDetails:null);
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewAddress", (!this.MarkedForDeletion?_crewAddress:null));
				info.AddValue("_crewDocumentStatu", (!this.MarkedForDeletion?_crewDocumentStatu:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
			}
			base.GetObjectData(info, context);
		}

		#endregion
		
		#region Class Property Declarations
		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyProcesseds()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyyProcessedFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyResults()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyyResultFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyySents()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyySentFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocsHistories()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocsHistoryFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWCovidVaccines()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWCovidVaccineFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWDocVerificationTrackers()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CRWDocVerificationTrackerFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwSeagullCourses()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrwSeagullCourseFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDocumentTrackers()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDocumentTrackerFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDetailFields.CrdId, null, ComparisonOperator.Equal, this.CrdId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CrdCountry));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAddress()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAddressFields.CadId, null, ComparisonOperator.Equal, this.CadId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentStatu()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentStatusFields.DstId, null, ComparisonOperator.Equal, this.DstId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return toReturn;
		}


		/// <summary>Creates and returns a new IRelationPredicateBucket object which contains the predicateexpression and
		/// relations which are formed by traversing this entity's relations in order to get to the entity or entities to aggregate the values for. </summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return toReturn;
		}



		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity. It is used inside
		/// the EntityFactory property and can/should be used in static Factory classes to produce entity factory instances which are .NET singletons per
		/// entity type.</summary>
		/// <returns>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentEntityFactory));
		}

		
		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewAbbyyProcesseds);
			collectionsQueue.Enqueue(_crewAbbyyResults);
			collectionsQueue.Enqueue(_crewAbbyySents);
			collectionsQueue.Enqueue(_crewDocsHistories);
			collectionsQueue.Enqueue(_cRWCovidVaccines);
			collectionsQueue.Enqueue(_cRWDocVerificationTrackers);
			collectionsQueue.Enqueue(_crwSeagullCourses);
			collectionsQueue.Enqueue(_userTaskDocumentTrackers);
			collectionsQueue.Enqueue(_userTaskDetails);
		}
		
		/// <summary>Gets the member collections from the collection queue. Must have same order as AddToMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_crewAbbyyProcesseds = (EntityCollection<CrewAbbyyProcessedEntity>)collectionsQueue.Dequeue();
			_crewAbbyyResults = (EntityCollection<CrewAbbyyResultEntity>)collectionsQueue.Dequeue();
			_crewAbbyySents = (EntityCollection<CrewAbbyySentEntity>)collectionsQueue.Dequeue();
			_crewDocsHistories = (EntityCollection<CrewDocsHistoryEntity>)collectionsQueue.Dequeue();
			_cRWCovidVaccines = (EntityCollection<CRWCovidVaccineEntity>)collectionsQueue.Dequeue();
			_cRWDocVerificationTrackers = (EntityCollection<CRWDocVerificationTrackerEntity>)collectionsQueue.Dequeue();
			_crwSeagullCourses = (EntityCollection<CrwSeagullCourseEntity>)collectionsQueue.Dequeue();
			_userTaskDocumentTrackers = (EntityCollection<UserTaskDocumentTrackerEntity>)collectionsQueue.Dequeue();
			_userTaskDetails = (EntityCollection<UserTaskDetailEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member collections.</summary>
		/// <returns>true if at least one is populated, false if they're all empty</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This tests only that a collection exists, not whether it holds any items; a created
			// empty collection counts as populated.
			bool toReturn = false;
			toReturn |= (_crewAbbyyProcesseds != null);
			toReturn |= (_crewAbbyyResults != null);
			toReturn |= (_crewAbbyySents != null);
			toReturn |= (_crewDocsHistories != null);
			toReturn |= (_cRWCovidVaccines != null);
			toReturn |= (_cRWDocVerificationTrackers != null);
			toReturn |= (_crwSeagullCourses != null);
			toReturn |= (_userTaskDocumentTrackers != null);
			toReturn |= (_userTaskDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with booleans, which defined if the collection referenced at the same place in the collectionsQueue is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// Each requiredQueue entry is taken in the same order as the collections, so a true
			// creates an empty collection at that slot and a false leaves null.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAbbyyProcessedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyProcessedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAbbyySentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyySentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocsHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocsHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWCovidVaccineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWCovidVaccineEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWDocVerificationTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwSeagullCourseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwSeagullCourseEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskDocumentTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocumentTrackerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory))) : null);
		}

		/// <summary>Populates the objects related entities. Should only be called when all contained objects of this object are in-memory</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewAddress", _crewAddress);
			toReturn.Add("CrewDocumentStatu", _crewDocumentStatu);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewAbbyyProcesseds", _crewAbbyyProcesseds);
			toReturn.Add("CrewAbbyyResults", _crewAbbyyResults);
			toReturn.Add("CrewAbbyySents", _crewAbbyySents);
			toReturn.Add("CrewDocsHistories", _crewDocsHistories);
			toReturn.Add("CRWCovidVaccines", _cRWCovidVaccines);
			toReturn.Add("CRWDocVerificationTrackers", _cRWDocVerificationTrackers);
			toReturn.Add("CrwSeagullCourses", _crwSeagullCourses);
			toReturn.Add("UserTaskDocumentTrackers", _userTaskDocumentTrackers);
			toReturn.Add("UserTaskDetails", _userTaskDetails);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
		OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdAddFinancialData", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdClientCosting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCost", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCostCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCraStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExpenses", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExpensesCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExternalProvided", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExternalProvider", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdGrade", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdIdCra", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdIsPrimaryDocument", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdIssued", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdPlace", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdRevalid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdReviewedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdReviewedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdScore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdSupersededBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DstId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TevId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CountryEntityUsingCrdCountryStatic, true, signalRelatedEntity, "CrewDocuments", resetFKFields, new int[] { (int)CrewDocumentFieldIndex.CrdCountry } );
			_country = null;
		}
		
		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Returning early when the same instance is assigned again avoids unhooking and
			// rehooking the sync, which would reset the CrdCountry foreign key.
			if(_country==relatedEntity)
			{
				return;
			}		
			// The old related entity is detached, with its foreign key reset, before the new one
			// is attached, so that no two entities stay synced at once.
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CountryEntityUsingCrdCountryStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from the Country entity. </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewAddress</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAddress(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAddress, new PropertyChangedEventHandler( OnCrewAddressPropertyChanged ), "CrewAddress", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CrewAddressEntityUsingCadIdStatic, true, signalRelatedEntity, "CrewDocuments", resetFKFields, new int[] { (int)CrewDocumentFieldIndex.CadId } );
			_crewAddress = null;
		}
		
		/// <summary>setups the sync logic for member _crewAddress</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAddress(IEntityCore relatedEntity)
		{
			if(_crewAddress==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewAddress(true, true);
			_crewAddress = (CrewAddressEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewAddress, new PropertyChangedEventHandler( OnCrewAddressPropertyChanged ), "CrewAddress", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CrewAddressEntityUsingCadIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from the CrewAddress entity. </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnCrewAddressPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewDocumentStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocumentStatu, new PropertyChangedEventHandler( OnCrewDocumentStatuPropertyChanged ), "CrewDocumentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CrewDocumentStatusEntityUsingDstIdStatic, true, signalRelatedEntity, "CrewDocuments", resetFKFields, new int[] { (int)CrewDocumentFieldIndex.DstId } );
			_crewDocumentStatu = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocumentStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentStatu(IEntityCore relatedEntity)
		{
			if(_crewDocumentStatu==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewDocumentStatu(true, true);
			_crewDocumentStatu = (CrewDocumentStatusEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewDocumentStatu, new PropertyChangedEventHandler( OnCrewDocumentStatuPropertyChanged ), "CrewDocumentStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CrewDocumentStatusEntityUsingDstIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from the CrewDocumentStatu entity. </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnCrewDocumentStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewDocuments", resetFKFields, new int[] { (int)CrewDocumentFieldIndex.DocId } );
			_crewDocumentType = null;
		}
		
		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewDocumentType(true, true);
			_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from the CrewDocumentType entity. </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnCrewDocumentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CrewDocuments", resetFKFields, new int[] { (int)CrewDocumentFieldIndex.CrwId } );
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail==relatedEntity)
			{
				return;
			}		
			DesetupSyncCrewPersonalDetail(true, true);
			_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewDocumentRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are sent from the CrewPersonalDetail entity. </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the EntityClass with empty data, for a new entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}





		/// <summary>Gets the relations object, which contains all relations of this type of entity for fetching purposes. Is used in linq to llblgen pro</summary>
		public static CrewDocumentRelations Relations
		{
			get	{ return new CrewDocumentRelations(); }
		}
		
		/// <summary>Gets a dictionary of entity level custom properties, they key is the name of the property.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrewAbbyyProcessedEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyProcesseds
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewAbbyyProcessedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyProcessedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyyProcesseds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyProcessedEntity, 0, null, null, null, null, "CrewAbbyyProcesseds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrewAbbyyResultEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyResults
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyyResults")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, 0, null, null, null, null, "CrewAbbyyResults", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrewAbbyySentEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyySents
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewAbbyySentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyySentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyySents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, 0, null, null, null, null, "CrewAbbyySents", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrewDocsHistoryEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocsHistories
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewDocsHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocsHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocsHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocsHistoryEntity, 0, null, null, null, null, "CrewDocsHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CRWCovidVaccineEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWCovidVaccines
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<CRWCovidVaccineEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWCovidVaccineEntityFactory))), (IEntityRelation)GetRelationsForField("CRWCovidVaccines")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCovidVaccineEntity, 0, null, null, null, null, "CRWCovidVaccines", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CRWDocVerificationTrackerEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWDocVerificationTrackers
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<CRWDocVerificationTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory))), (IEntityRelation)GetRelationsForField("CRWDocVerificationTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWDocVerificationTrackerEntity, 0, null, null, null, null, "CRWDocVerificationTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrwSeagullCourseEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrwSeagullCourses
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrwSeagullCourseEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwSeagullCourseEntityFactory))), (IEntityRelation)GetRelationsForField("CrwSeagullCourses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseEntity, 0, null, null, null, null, "CrwSeagullCourses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'UserTaskDocumentTrackerEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDocumentTrackers
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<UserTaskDocumentTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocumentTrackerEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDocumentTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocumentTrackerEntity, 0, null, null, null, null, "UserTaskDocumentTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'UserTaskDetailEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDetails
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection<UserTaskDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDetailEntity, 0, null, null, null, null, "UserTaskDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CountryEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrewAddressEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAddress
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAddressEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAddress")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAddressEntity, 0, null, null, null, null, "CrewAddress", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrewDocumentStatusEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentStatu
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, 0, null, null, null, null, "CrewDocumentStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrewDocumentTypeEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary>Gets the prefetch path to prefetch the related entities of type 'CrewPersonalDetailEntity' for this entity. </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			// Indexing [0] assumes GetRelationsForField knows this name; an unknown name returns
			// an empty collection and would throw here.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		


		/// <summary>Returns the custom propeties hashtable for this Entity type as a read only Dictionary so it can be enumerated.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
			
		/// <summary>Gets a dictionary of with a dictionary value which contains custom properties for the fields, the key is the name of the property</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
			
		/// <summary>Returns the custom propeties hashtable per field for this Entity type as a Dictionary with as value a dictionary of Field name - value pairs, so it can be enumerated.</summary>
		[Browsable(false)]
		[XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }


        /// <summary> The Cad ID already exists under cad id - content.
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CadId".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String CadId
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CadId, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CadId, value); }
        }

        /// <summary> Certificate Reference Number
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CdaId".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String CdaId
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CdaId, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CdaId, value); }
        }

        /// <summary> Add To Crew Financial Data
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdAddFinancialData".<br/>Table field type characteristics (type, precision, scale, length): "bit", 1, 0, 0.</summary>
        public virtual System.Nullable<System.Boolean> CrdAddFinancialData
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)CrewDocumentFieldIndex.CrdAddFinancialData, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdAddFinancialData, value); }
        }

        /// <summary> Approved By
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdApprovedBy".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 255.</summary>
        public virtual System.String CrdApprovedBy
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdApprovedBy, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdApprovedBy, value); }
        }

        /// <summary> Cancelled
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdCancelled".<br/>Table field type characteristics (type, precision, scale, length): "tinyint", 3, 0, 0.</summary>
        public virtual System.Byte CrdCancelled
        {
            get { return (System.Byte)GetValue((int)CrewDocumentFieldIndex.CrdCancelled, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdCancelled, value); }
        }

        /// <summary> Client Costing
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdClientCosting".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 255.</summary>
        public virtual System.String CrdClientCosting
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdClientCosting, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdClientCosting, value); }
        }

        /// <summary> Comments
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdComments".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 512.</summary>
        public virtual System.String CrdComments
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdComments, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdComments, value); }
        }

        /// <summary> Cost
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdCost".<br/>Table field type characteristics (type, precision, scale, length): "float", 15, 0, 0.</summary>
        public virtual System.Nullable<System.Double> CrdCost
        {
            get { return (System.Nullable<System.Double>)GetValue((int)CrewDocumentFieldIndex.CrdCost, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdCost, value); }
        }

        /// <summary> Cost Currency
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdCostCurrency".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 10.</summary>
        public virtual System.String CrdCostCurrency
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdCostCurrency, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdCostCurrency, value); }
        }

        /// <summary> Country
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdCountry".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 10.</summary>
        public virtual System.String CrdCountry
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdCountry, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdCountry, value); }
        }

        /// <summary> CRA Status
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdCraStatus".</summary>
        public virtual System.Nullable<System.Int32> CrdCraStatus
        {
            get { return (System.Nullable<System.Int32>)GetValue((int)CrewDocumentFieldIndex.CrdCraStatus, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdCraStatus, value); }
        }

        /// <summary> Created By
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String CrdCreatedBy
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdCreatedBy, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdCreatedBy, value); }
        }

        /// <summary> Created On
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): "datetime", 23, 3, 0.</summary>
        public virtual System.Nullable<System.DateTime> CrdCreatedOn
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocumentFieldIndex.CrdCreatedOn, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdCreatedOn, value); }
        }

        /// <summary> Expenses
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdExpenses".<br/>Table field type characteristics (type, precision, scale, length): "float", 15, 0, 0.</summary>
        public virtual System.Nullable<System.Double> CrdExpenses
        {
            get { return (System.Nullable<System.Double>)GetValue((int)CrewDocumentFieldIndex.CrdExpenses, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdExpenses, value); }
        }

        /// <summary> Expenses Currency
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdExpensesCurrency".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 10.</summary>
        public virtual System.String CrdExpensesCurrency
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdExpensesCurrency, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdExpensesCurrency, value); }
        }

        /// <summary> Expiry
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdExpiry".<br/>Table field type characteristics (type, precision, scale, length): "datetime", 23, 3, 0.</summary>
        public virtual System.Nullable<System.DateTime> CrdExpiry
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocumentFieldIndex.CrdExpiry, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdExpiry, value); }
        }

        /// <summary> External Provided
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdExternalProvided".<br/>Table field type characteristics (type, precision, scale, length): "bit", 1, 0, 0.</summary>
        public virtual System.Nullable<System.Boolean> CrdExternalProvided
        {
            get { return (System.Nullable<System.Boolean>)GetValue((int)CrewDocumentFieldIndex.CrdExternalProvided, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdExternalProvided, value); }
        }

        /// <summary> External Provider
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdExternalProvider".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 255.</summary>
        public virtual System.String CrdExternalProvider
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdExternalProvider, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdExternalProvider, value); }
        }

        /// <summary> Grade
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdGrade".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 10.</summary>
        public virtual System.String CrdGrade
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdGrade, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdGrade, value); }
        }

        /// <summary> The crd ID already exists under crd id - content.
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdId".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String CrdId
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdId, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdId, value); }
        }

        /// <summary> Crd ID CRA
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdIdCra".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 512.</summary>
        public virtual System.String CrdIdCra
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdIdCra, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdIdCra, value); }
        }

        /// <summary> Is Primary Document
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdIsPrimaryDocument".<br/>Table field type characteristics (type, precision, scale, length): "bit", 1, 0, 0.</summary>
        public virtual System.Boolean CrdIsPrimaryDocument
        {
            get { return (System.Boolean)GetValue((int)CrewDocumentFieldIndex.CrdIsPrimaryDocument, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdIsPrimaryDocument, value); }
        }

        /// <summary> Issued
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdIssued".<br/>Table field type characteristics (type, precision, scale, length): "datetime", 23, 3, 0.</summary>
        public virtual System.Nullable<System.DateTime> CrdIssued
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocumentFieldIndex.CrdIssued, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdIssued, value); }
        }

        /// <summary> Document Numebr
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdNumber".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String CrdNumber
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdNumber, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdNumber, value); }
        }

        /// <summary> Place
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdPlace".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 150.</summary>
        public virtual System.String CrdPlace
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdPlace, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdPlace, value); }
        }

        /// <summary> Revalid
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdRevalid".<br/>Table field type characteristics (type, precision, scale, length): "datetime", 23, 3, 0.</summary>
        public virtual System.Nullable<System.DateTime> CrdRevalid
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocumentFieldIndex.CrdRevalid, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdRevalid, value); }
        }

        /// <summary> Reviewed_By
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdReviewedBy".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 255.</summary>
        public virtual System.String CrdReviewedBy
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdReviewedBy, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdReviewedBy, value); }
        }

        /// <summary> Reviewed on
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdReviewedOn".<br/>Table field type characteristics (type, precision, scale, length): "datetime", 23, 3, 0.</summary>
        public virtual System.Nullable<System.DateTime> CrdReviewedOn
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocumentFieldIndex.CrdReviewedOn, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdReviewedOn, value); }
        }

        /// <summary> Valuation Score
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdScore".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 10.</summary>
        public virtual System.String CrdScore
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdScore, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdScore, value); }
        }

        /// <summary> Document Status
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdStatus".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 512.</summary>
        public virtual System.String CrdStatus
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdStatus, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdStatus, value); }
        }

        /// <summary> Regularized by
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdSupersededBy".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 255.</summary>
        public virtual System.String CrdSupersededBy
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdSupersededBy, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdSupersededBy, value); }
        }

        /// <summary> Updated By
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String CrdUpdatedBy
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrdUpdatedBy, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdUpdatedBy, value); }
        }

        /// <summary> Updated On
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrdUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): "datetime", 23, 3, 0.</summary>
        public virtual System.Nullable<System.DateTime> CrdUpdatedOn
        {
            get { return (System.Nullable<System.DateTime>)GetValue((int)CrewDocumentFieldIndex.CrdUpdatedOn, false); }
            set { SetValue((int)CrewDocumentFieldIndex.CrdUpdatedOn, value); }
        }

        /// <summary> The Crw ID already exists under Crw ID - content.
        /// <br/><br/>Mapped on  table field: "CrewDocument"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String CrwId
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.CrwId, true); }
            set { SetValue((int)CrewDocumentFieldIndex.CrwId, value); }
        }

        /// <summary> The Doc ID already exists under Doc ID - content.
        /// <br/><br/>Mapped on  table field: "CrewDocument"."DocId".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 10.</summary>
        public virtual System.String DocId
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.DocId, true); }
            set { SetValue((int)CrewDocumentFieldIndex.DocId, value); }
        }

        /// <summary> Status of the Document
        /// <br/><br/>Mapped on  table field: "CrewDocument"."DstId".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String DstId
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.DstId, true); }
            set { SetValue((int)CrewDocumentFieldIndex.DstId, value); }
        }

        /// <summary> Rowguid
        /// <br/><br/>Mapped on  table field: "CrewDocument"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): "uniqueidentifier", 36, 0, 0.</summary>
        public virtual System.Guid Rowguid
        {
            get { return (System.Guid)GetValue((int)CrewDocumentFieldIndex.Rowguid, true); }
            set { SetValue((int)CrewDocumentFieldIndex.Rowguid, value); }
        }

        /// <summary> The Tev ID already exists under Tev ID - content.
        /// <br/><br/>Mapped on  table field: "CrewDocument"."TevId".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String TevId
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.TevId, true); }
            set { SetValue((int)CrewDocumentFieldIndex.TevId, value); }
        }

        /// <summary> The Ves ID already exists under Ves ID - content.
        /// <br/><br/>Mapped on  table field: "CrewDocument"."VesId".<br/>Table field type characteristics (type, precision, scale, length): "nvarchar", 0, 0, 50.</summary>
        public virtual System.String VesId
        {
            get { return (System.String)GetValue((int)CrewDocumentFieldIndex.VesId, true); }
            set { SetValue((int)CrewDocumentFieldIndex.VesId, value); }
        }

		/// <summary> Gets / sets related entity of type 'CrewAbbyyProcessedEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrewAbbyyProcesseds()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(CrewAbbyyProcessedEntity))]
		public virtual EntityCollection<CrewAbbyyProcessedEntity> CrewAbbyyProcesseds
		{
			get	{ return GetOrCreateEntityCollection<CrewAbbyyProcessedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyProcessedEntityFactory>("CrewDocument", true, false, ref _crewAbbyyProcesseds);	}
		}

		/// <summary> Gets / sets related entity of type 'CrewAbbyyResultEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrewAbbyyResults()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(CrewAbbyyResultEntity))]
		public virtual EntityCollection<CrewAbbyyResultEntity> CrewAbbyyResults
		{
			get	{ return GetOrCreateEntityCollection<CrewAbbyyResultEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyyResultEntityFactory>("CrewDocument", true, false, ref _crewAbbyyResults);	}
		}

		/// <summary> Gets / sets related entity of type 'CrewAbbyySentEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrewAbbyySents()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(CrewAbbyySentEntity))]
		public virtual EntityCollection<CrewAbbyySentEntity> CrewAbbyySents
		{
			get	{ return GetOrCreateEntityCollection<CrewAbbyySentEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAbbyySentEntityFactory>("CrewDocument", true, false, ref _crewAbbyySents);	}
		}

		/// <summary> Gets / sets related entity of type 'CrewDocsHistoryEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrewDocsHistories()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(CrewDocsHistoryEntity))]
		public virtual EntityCollection<CrewDocsHistoryEntity> CrewDocsHistories
		{
			get	{ return GetOrCreateEntityCollection<CrewDocsHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewDocsHistoryEntityFactory>("CrewDocument", true, false, ref _crewDocsHistories);	}
		}

		/// <summary> Gets / sets related entity of type 'CRWCovidVaccineEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCRWCovidVaccines()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(CRWCovidVaccineEntity))]
		public virtual EntityCollection<CRWCovidVaccineEntity> CRWCovidVaccines
		{
			get	{ return GetOrCreateEntityCollection<CRWCovidVaccineEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWCovidVaccineEntityFactory>("CrewDocument", true, false, ref _cRWCovidVaccines);	}
		}

		/// <summary> Gets / sets related entity of type 'CRWDocVerificationTrackerEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCRWDocVerificationTrackers()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(CRWDocVerificationTrackerEntity))]
		public virtual EntityCollection<CRWDocVerificationTrackerEntity> CRWDocVerificationTrackers
		{
			get	{ return GetOrCreateEntityCollection<CRWDocVerificationTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWDocVerificationTrackerEntityFactory>("CrewDocument", true, false, ref _cRWDocVerificationTrackers);	}
		}

		/// <summary> Gets / sets related entity of type 'CrwSeagullCourseEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrwSeagullCourses()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(CrwSeagullCourseEntity))]
		public virtual EntityCollection<CrwSeagullCourseEntity> CrwSeagullCourses
		{
			get	{ return GetOrCreateEntityCollection<CrwSeagullCourseEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwSeagullCourseEntityFactory>("CrewDocument", true, false, ref _crwSeagullCourses);	}
		}

		/// <summary> Gets / sets related entity of type 'UserTaskDocumentTrackerEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoUserTaskDocumentTrackers()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(UserTaskDocumentTrackerEntity))]
		public virtual EntityCollection<UserTaskDocumentTrackerEntity> UserTaskDocumentTrackers
		{
			get { return GetOrCreateEntityCollection<UserTaskDocumentTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDocumentTrackerEntityFactory>("CrewDocument", true, false, ref _userTaskDocumentTrackers);	}
		}
		
		/// <summary> Gets / sets related entity of type 'UserTaskDetailEntity' which has to be captured with the PrefetchPath system. Only use in targeted fetches. See also PrefetchPathElement- and RelationCollection.Add methods. .</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoUserTaskDetails()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[TypeContainedAttribute(typeof(UserTaskDetailEntity))]
		public virtual EntityCollection<UserTaskDetailEntity> UserTaskDetails
		{
			get	{ return GetOrCreateEntityCollection<UserTaskDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory>("CrewDocument", true, false, ref _userTaskDetails);	}
		}

		/// <summary> Gets / sets related entity of type 'CountryEntity'. Due to the nature of the mapping, the object referenced can be null.</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCountry()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			// During deserialization the sync is wired directly, because the navigator logic would
			// notify the other side while that side may not yet be complete.
			set { if(IsDeserializing) { SetupSyncCountry(value);} else {
				SetSingleRelatedEntityNavigator(value, "CrewDocuments", "Country", _country, true);
				} }
		}

		/// <summary> Gets / sets related entity of type 'CrewAddressEntity'. Due to the nature of the mapping, the object referenced can be null.</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrewAddress()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[Browsable(false)]
		public virtual CrewAddressEntity CrewAddress
		{
			get { return _crewAddress; }
			set { if(IsDeserializing) { SetupSyncCrewAddress(value);} else {
				SetSingleRelatedEntityNavigator(value, "CrewDocuments", "CrewAddress", _crewAddress, true);
				} }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentStatusEntity'. Due to the nature of the mapping, the object referenced can be null.</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrewDocumentStatu()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[Browsable(false)]
		public virtual CrewDocumentStatusEntity CrewDocumentStatu
		{
			get { return _crewDocumentStatu; }
			set { if(IsDeserializing) { SetupSyncCrewDocumentStatu(value);} else {
				SetSingleRelatedEntityNavigator(value, "CrewDocuments", "CrewDocumentStatu", _crewDocumentStatu, true);
				} }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentTypeEntity'. Due to the nature of the mapping, the object referenced can be null.</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrewDocumentType()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set { if(IsDeserializing) { SetupSyncCrewDocumentType(value);} else {
				SetSingleRelatedEntityNavigator(value, "CrewDocuments", "CrewDocumentType", _crewDocumentType, true);
				} }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity'. Due to the nature of the mapping, the object referenced can be null.</summary>
		/// <remarks>If you want to query this relation, use the method 'GetRelationInfoCrewPersonalDetail()' to obtain a pre-built bucket with the relation predicates.</remarks>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value);} else {
				SetSingleRelatedEntityNavigator(value, "CrewDocuments", "CrewPersonalDetail", _crewPersonalDetail, true);
				} }
		}
	


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the entity is a subtype in an hierarchy, so it has a supertype. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}


		/// <summary>Returns the value of the 'EntityType' field. Used for linking runtime instances to the proper entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity; }
		}
	
		#endregion
		/// <summary>Creates the validation rules.</summary>
		private void CreateValidationRules()
        {
            // Rules are keyed by the CrewDocumentFieldIndex name, so each key must equal the
            // property name for the error to attach to the right field. The passport rules apply
            // only while DocId equals the passport document-type key and SkipValidations is false.
            _validationRules[CrewDocumentFieldIndex.CrdNumber.ToString()] = () =>
            {
                string validatorResult = string.Empty;
                if (!SkipValidations && DocId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewDocumentType.Passport))
                {
                    if (string.IsNullOrWhiteSpace(CrdNumber))
                    {
                        validatorResult = "Passport number cannot be blank";
                    }
                }

                return validatorResult;
            };



            _validationRules[CrewDocumentFieldIndex.CrdCountry.ToString()] = () =>
            {
                string validatorResult = string.Empty;
                if (!SkipValidations && DocId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewDocumentType.Passport))
                {
                    if (string.IsNullOrWhiteSpace(CrdCountry))
                    {
                        validatorResult = "Passport country cannot be empty.";
                    }
                }

                return validatorResult;
            };

            _validationRules[CrewDocumentFieldIndex.CrdExpiry.ToString()] = () =>
            {
                string validatorResult = string.Empty;
                if (!SkipValidations && DocId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewDocumentType.Passport))
                {
                    if (!CrdExpiry.HasValue)
                    {
                        validatorResult = "Passport expiry date cannot be blank";
                    }

                    // This check runs after the blank check. When CrdIssued is null the comparison
                    // with a null nullable is false, so only the expiry value itself is required.
                    // Expiry equal to the issue date passes, and only an earlier date fails.
                    if (CrdExpiry != null && CrdExpiry < CrdIssued)
                    {
                        validatorResult = "Passport expiry date cannot be less than passport issued date";
                    }
                }

                return validatorResult;
            };

            _validationRules[CrewDocumentFieldIndex.CrdIssued.ToString()] = () =>
            {
                string validatorResult = string.Empty;
                if (!SkipValidations && DocId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewDocumentType.Passport))
                {
                    if (!CrdIssued.HasValue)
                    {
                        validatorResult = "Passport issue date cannot be blank.";
                    }
                }

                return validatorResult;
            };

            _validationRules[CrewDocumentFieldIndex.DocId.ToString()] = () =>
            {
                string validatorResult = string.Empty;
                // This rule ignores the document type, but SkipValidations still bypasses it. An
                // empty string fails, while whitespace passes because IsNullOrEmpty is used here
                // instead of IsNullOrWhiteSpace.
                if (!SkipValidations && string.IsNullOrEmpty(DocId))
                {
                    validatorResult = "Document name cannot be empty.";
                }

                return validatorResult;
            };

        }

		/// <summary>Sets up the validation rules once the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// Rules are built after base initialization, so every constructor that goes through
			// InitClassEmpty gets them.
			CreateValidationRules();
		}

        public event EventHandler ValidationChanged;

        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only when validity actually changes.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool ValidateThis()
        {
            // Each rule that fails records its message against the field named by its key and
            // raises PropertyChanged for that field so bound views refresh. A rule that passes
            // clears any earlier error on that field.
            foreach (var item in this._validationRules)
            {
                string result = item.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(item.Key, result, false);
                    this.OnPropertyChanged(item.Key);
                }
                else
                {
                    this.SetEntityFieldError(item.Key, string.Empty, false);
                    this.OnPropertyChanged(item.Key);
                }
            }
            // Validity is read from the entity's full per-field error store, not from the rule
            // results alone. An error set by other code on a field without a rule keeps the entity
            // invalid even when every rule passes.
            IsValidEntity = base.DataErrorInfoErrorsPerField == null || base.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

		#region Extend Entity Audit Fields
		/// <summary>Sets the audit fields based on the settings on proposed entity and the current user.</summary>
		private void SetAuditFields()
		{
			var serviceLocation = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
			var contextUserService = serviceLocation.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in this.Fields.GetFieldNames())
			{
				// Created fields are stamped only on insert, while Updated fields are stamped on
				// every save. Fields are matched by name suffix, so any field ending in CreatedBy,
				// CreatedOn, UpdatedBy or UpdatedOn is stamped. A null user id leaves the By
				// fields unchanged, but the On fields are always set to the full local time.
				if (this.IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId!=null)
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId; 
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = System.DateTime.Now; 
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
                    if (contextUserService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = System.DateTime.Now;
				}
			}

		}

		/// <summary>Gets or sets if auto audit field setting is by passed externally for the current entity operation.</summary>
		/// <value>
		/// <c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region Extend LLBLGEN Framework's OnSaveHookup
		protected override void OnBeforeEntitySave()
		{
			//base implementation should be called first
			base.OnBeforeEntitySave();

			// ByPassAutoAuditing skips stamping entirely, so the caller must then supply the audit
			// values. Validation and key generation still run.
			if (!ByPassAutoAuditing)
			{
				//Implement audit fields functionality
				SetAuditFields();
			}

			// Validation runs after the audit fields are stamped, so the rules see the final
			// values. Any failing rule aborts the save with one exception that lists every field
			// error, each on its own line. Errors already recorded on the entity, for example
			// through SetRelatedEntityFieldError, are included as well, because the check reads
			// the whole error dictionary and not just the rules run here.
			if (!ValidateThis())
			{
				System.Text.StringBuilder errorBuilder = new System.Text.StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var errorItem in this.DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(errorItem.Value);
					}
				}
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}

			// A key is generated only for a new entity with exactly one string primary key that is
			// still null, and only when the generator accepts this entity. An empty-string key
			// counts as set and is never replaced. This step runs after validation, so the rules
			// never see the generated CrdId.
			if (this.IsNew)
			{
				//We only auto generate values for non composite keys and for primary key data type as 'string'
				if (this.PrimaryKeyFields.Count == 1)
				{
					if (this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var serviceLocation = Microsoft.Practices.ServiceLocation.ServiceLocator.Current;
							var pkGenerator = serviceLocation.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
                                //Generate  new primary key value
                                this.PrimaryKeyFields[0].CurrentValue = pkGenerator.GeneratePrimaryKey(this);
							}
						}
					}
				}
			}
		}

		#endregion

		#region "Entity error messaging / updation for manager view"
		/// <summary>
		/// LLBLGEN Pro does not provide a call back when ever a GETTER/SETTER value is accessed thus we need to manually invoke this method wherever such a call back is desigend 
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This is for callers that need to push an error from a related entity onto this
			// entity's field. The error persists, so it will block a later save through the
			// validity check.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}
		#endregion


		public static class MemberNames
		{
			public static readonly string Country = "Country";
			public static readonly string CrewAddress = "CrewAddress";
			public static readonly string CrewDocumentStatu = "CrewDocumentStatu";
			public static readonly string CrewDocumentType = "CrewDocumentType";
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string CrewAbbyyProcesseds = "CrewAbbyyProcesseds";
			public static readonly string CrewAbbyyResults = "CrewAbbyyResults";
			public static readonly string CrewAbbyySents = "CrewAbbyySents";
			public static readonly string CrewDocsHistories = "CrewDocsHistories";
			public static readonly string CRWCovidVaccines = "CRWCovidVaccines";
			public static readonly string CRWDocVerificationTrackers = "CRWDocVerificationTrackers";
			public static readonly string CrwSeagullCourses = "CrwSeagullCourses";
			public static readonly string UserTaskDocumentTrackers = "UserTaskDocumentTrackers";
			public static readonly string UserTaskDetails = "UserTaskDetails";
		}
	}
}
