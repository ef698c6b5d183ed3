using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'CrewArchiveDocument'.<br/><br/></summary>
	[Serializable]
	public class CrewArchiveDocumentEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private CountryEntity _country;
		private CrewDocumentStatusEntity _crewDocumentStatu;
		private CrewDocumentTypeEntity _crewDocumentType;
		private UserDetailEntity _userDetail;
		private CRWCovidVaccineEntity _cRWCovidVaccine;
		private CrwSeagullCourseEntity _crwSeagullCourse;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers

		/// <summary>
		/// Gets or sets the no of attachments.
		/// </summary>
		/// <value>The no of attachments.</value>
		public Int32 NoOfAttachments { get; set; }

		/// <summary>
		/// Gets or sets the CRA status description.
		/// </summary>
		/// <value>The CRA status description.</value>
		public string CRAStatusDescription { get; set; }

		/// <summary>
		/// Sets the properties from crew document entity.
		/// </summary>
		/// <param name="crewDocumentEntity">The crew document entity.</param>
		/// <param name="canUnarchive">if set to <c>true</c> [can unarchive].</param>
		public void SetPropertiesFromCrewDocumentEntity(CrewDocumentEntity crewDocumentEntity, bool canUnarchive)
		{
			// If no IContextUserService is registered, user stays null.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			IUser user = null;
			if (contextUserService != null)
			{
				user = contextUserService.GetCurrentUser();
			}
			// The archive row reuses the live document's CrdId as its own key. The vaccine and
			// course records are found through ArchiveCrdId matching this value.
			CrdId = crewDocumentEntity.CrdId;
			CrwId = crewDocumentEntity.CrwId;
			DocId = crewDocumentEntity.DocId;
			DstId = crewDocumentEntity.DstId;
			CrdNumber = crewDocumentEntity.CrdNumber;
			CrdCountry = crewDocumentEntity.CrdCountry;
			CrdIssued = crewDocumentEntity.CrdIssued;
			CrdExpiry = crewDocumentEntity.CrdExpiry;
			CrdRevalid = crewDocumentEntity.CrdRevalid;
			CrdCancelled = crewDocumentEntity.CrdCancelled;
			CrdComments = crewDocumentEntity.CrdComments;
			CrdApprovedBy = crewDocumentEntity.CrdApprovedBy;
			CrdPlace = crewDocumentEntity.CrdPlace;
			CrdStatus = crewDocumentEntity.CrdStatus;
			CrdSupersededBy = crewDocumentEntity.CrdSupersededBy;
			CrdIsPrimaryDocument = crewDocumentEntity.CrdIsPrimaryDocument;
			CadId = crewDocumentEntity.CadId;
			CdaId = crewDocumentEntity.CdaId;
			CrdReviewedBy = crewDocumentEntity.CrdReviewedBy;
			CrdReviewedOn = crewDocumentEntity.CrdReviewedOn;
			// These copied update values survive only if the save bypasses auto-auditing.
			// Otherwise SetAuditFields overwrites them with the current user and time.
			CrdUpdatedBy = crewDocumentEntity.CrdUpdatedBy;
			CrdUpdatedOn = crewDocumentEntity.CrdUpdatedOn;

			//Archive properties
			CrdArchivedBy = user.UserId;
			// Only the local calendar date is kept. For example, archiving at 14:35 is stored as
			// midnight of that day, while the audit fields keep the full time.
			CrdArchivedOn = DateTime.Now.Date;
			CrdCraStatus = crewDocumentEntity.CrdCraStatus;
			CrdCanUnarchieve = canUnarchive;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewArchiveDocumentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh field set is created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();

		}

		/// <summary> Initializes the class for deserialization purposes.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewArchiveDocumentEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written and read only outside Fast serialization. Both sides
			// must use the same setting, or the keys read here will be missing.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if (_country!=null)
				{
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentStatu = (CrewDocumentStatusEntity)info.GetValue("_crewDocumentStatu", typeof(CrewDocumentStatusEntity));
				if (_crewDocumentStatu!=null)
				{
					_crewDocumentStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentType = (CrewDocumentTypeEntity)info.GetValue("_crewDocumentType", typeof(CrewDocumentTypeEntity));
				if (_crewDocumentType!=null)
				{
					_crewDocumentType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if (_userDetail!=null)
				{
					_userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWCovidVaccine = (CRWCovidVaccineEntity)info.GetValue("_cRWCovidVaccine", typeof(CRWCovidVaccineEntity));
				if(_cRWCovidVaccine!=null)
				{
					_cRWCovidVaccine.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crwSeagullCourse = (CrwSeagullCourseEntity)info.GetValue("_crwSeagullCourse", typeof(CrwSeagullCourseEntity));
				if(_crwSeagullCourse!=null)
				{
					_crwSeagullCourse.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The field-info fixup runs after the related entities are restored and hooked to
				// OnEntityAfterSave.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}			
		}

		/// <summary>Performs the desync setup when a FK field changes value. This method is used when the values of the FK fields are set using their corresponding properties.</summary>
		/// <param name="fieldIndex">Index of the field which represents the FK to setup the desync setup for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the cached related entity, so it no longer points
			// at the old record. CrdId is not listed, so the vaccine and course links are left
			// alone here.
			CrewArchiveDocumentFieldIndex fieldIndexEnum = ((CrewArchiveDocumentFieldIndex)(fieldIndex));
			switch(fieldIndexEnum)
			{
				case CrewArchiveDocumentFieldIndex.CrdArchivedBy:
					DesetupSyncUserDetail(true, false);
					break;
				case CrewArchiveDocumentFieldIndex.CrdCountry:
					DesetupSyncCountry(true, false);
					break;
				case CrewArchiveDocumentFieldIndex.DocId:
					DesetupSyncCrewDocumentType(true, false);
					break;
				case CrewArchiveDocumentFieldIndex.DstId:
					DesetupSyncCrewDocumentStatu(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as one of the collection properties, the entity is added to that collection. This method is used by the deserializer to restore a (full) object graph.</summary>
		/// <param name="propertyName">Name of the collection property in which the related entity should be added, if it's a collection property, or the name of the related entity property to set.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewDocumentStatu":
					this.CrewDocumentStatu = (CrewDocumentStatusEntity)entity;
					break;
				case "CrewDocumentType":
					this.CrewDocumentType = (CrewDocumentTypeEntity)entity;
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity;
					break;
				case "CRWCovidVaccine":
					this.CRWCovidVaccine = (CRWCovidVaccineEntity)entity;
					break;
				case "CrwSeagullCourse":
					this.CrwSeagullCourse = (CrwSeagullCourseEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity, with the entity with the name specified.</summary>
		/// <param name="fieldName">Name of the field for which to get the relations.</param>
		/// <returns>
		/// Relations of type RelationCollection for the passed in fieldname for this entity
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, with the entity with the other memberName specified. This method is used for relations which aren't reflected by field mappings (so virtual relations and m:n relations)</summary>
		/// <param name="fieldName">Name of the field for which to gather the relations in this entity. Can be null for virtual relations or in case the relation is the m:n relation, all relations are gathered, including the relation to the intermediate entity</param>
		/// <returns>Relations of type RelationCollection for the passed in fieldname for this entity</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
            var toReturn = new RelationCollection();
			switch(fieldName)
			{
				// Each name maps to exactly one relation. The prefetch paths read element [0] and
				// rely on this.
				case "Country": toReturn.Add(Relations.CountryEntityUsingCrdCountry); break;
				case "CrewDocumentStatu": toReturn.Add(Relations.CrewDocumentStatusEntityUsingDstId); break;
				case "CrewDocumentType": toReturn.Add(Relations.CrewDocumentTypeEntityUsingDocId); break;
				case "UserDetail": toReturn.Add(Relations.UserDetailEntityUsingCrdArchivedBy); break;
				case "CRWCovidVaccine": toReturn.Add(Relations.CRWCovidVaccineEntityUsingArchiveCrdId); break;
				case "CrwSeagullCourse": toReturn.Add(Relations.CrwSeagullCourseEntityUsingArchiveCrdId); break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>This method is used for one-way relations which method doesn't know and can't have knowledge of. It will return true for relations which can't be followed on the fieldname specified, and which require a specific implementation</summary>
		/// <param name="propertyName">the property name which is the name in the collection of the related entity like 'Customer' or 'Employee' instead of the name of a member field.</param>
		/// <returns>
		/// true for relations which have foreign keys in other entity (one-way or 1:1 relations mostly, but also 1:n relations)
		/// false for relations which have foreign keys in this entity (n:1, 1:1 and m:n relations)
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewDocumentStatu":
					SetupSyncCrewDocumentStatu(relatedEntity);
					break;
				case "CrewDocumentType":
					SetupSyncCrewDocumentType(relatedEntity);
					break;
				case "UserDetail":
					SetupSyncUserDetail(relatedEntity);
					break;
				case "CRWCovidVaccine":
					SetupSyncCRWCovidVaccine(relatedEntity);
					break;
				case "CrwSeagullCourse":
					SetupSyncCrwSeagullCourse(relatedEntity);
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
			switch(fieldName)
			{
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewDocumentStatu":
					DesetupSyncCrewDocumentStatu(false, true);
					break;
				case "CrewDocumentType":
					DesetupSyncCrewDocumentType(false, true);
					break;
				case "UserDetail":
					DesetupSyncUserDetail(false, true);
					break;
				case "CRWCovidVaccine":
					DesetupSyncCRWCovidVaccine(false, true);
					break;
				case "CrwSeagullCourse":
					DesetupSyncCrwSeagullCourse(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references stored in fields which depend on this entity.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The vaccine and course records depend on this entity through ArchiveCrdId, so they
			// are treated as dependents of this one.
			if(_cRWCovidVaccine != null)
			{
				toReturn.Add(_cRWCovidVaccine);
			}
			if(_crwSeagullCourse != null)
			{
				toReturn.Add(_crwSeagullCourse);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity references stored in fields this entity depends on.</summary>
		/// <returns>List with IEntity2 instances.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Country, status, type and user are entities this one depends on, so they are treated
			// as dependencies of this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country != null)
			{
				toReturn.Add(_country);
			}
			if(_crewDocumentStatu != null)
			{
				toReturn.Add(_crewDocumentStatu);
			}
			if(_crewDocumentType != null)
			{
				toReturn.Add(_crewDocumentType);
			}
			if(_userDetail != null)
			{
				toReturn.Add(_userDetail);
			}
			return toReturn;
		}




		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with IEntityCollection2 references.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> Gets the data of this entity during serialization, for fast serialization without per-field dirty flags checking.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewDocumentStatu", (!this.MarkedForDeletion?_crewDocumentStatu:null));
				info.AddValue("_crewDocumentType", (!this.MarkedForDeletion?_crewDocumentType:null));
				info.AddValue("_userDetail", (!this.MarkedForDeletion?_userDetail:null));
				info.AddValue("_cRWCovidVaccine", (!this.MarkedForDeletion?_cRWCovidVaccine:null));
				info.AddValue("_crwSeagullCourse", (!this.MarkedForDeletion?_crwSeagullCourse:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Returns the list of all relations of the entity, including the relations of its supertypes.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewArchiveDocumentRelations().GetAllRelations();
		}

		
		/// <summary>Gets the related information for the relation with name 'Country'.</summary>
		/// <returns>Related information in the form of a RelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CrdCountry value, so it changes whenever that field
			// changes.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CrdCountry));

			return bucket;
		}

		/// <summary>Gets the related information for the relation with name 'CrewDocumentStatu'.</summary>
		/// <returns>Related information in the form of a RelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentStatusFields.DstId, null, ComparisonOperator.Equal, this.DstId));

			return bucket;
		}

		/// <summary>Gets the related information for the relation with name 'CrewDocumentType'.</summary>
		/// <returns>Related information in the form of a RelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeFields.DocId, null, ComparisonOperator.Equal, this.DocId));

			return bucket;
		}

		/// <summary>Gets the related information for the relation with name 'UserDetail'.</summary>
		/// <returns>Related information in the form of a RelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserDetailFields.UsrId, null, ComparisonOperator.Equal, this.CrdArchivedBy));

			return bucket;
		}

		/// <summary>Gets the related information for the relation with name 'CRWCovidVaccine'.</summary>
		/// <returns>Related information in the form of a RelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWCovidVaccine()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The vaccine record is found by its ArchiveCrdId equal to this entity's CrdId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWCovidVaccineFields.ArchiveCrdId, null, ComparisonOperator.Equal, this.CrdId));

			return bucket;
		}

		/// <summary>Gets the related information for the relation with name 'CrwSeagullCourse'.</summary>
		/// <returns>Related information in the form of a RelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwSeagullCourse()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwSeagullCourseFields.ArchiveCrdId, null, ComparisonOperator.Equal, this.CrdId));

			return bucket;
		}

		/// <summary>Creates the entity factory for this type</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewArchiveDocumentEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue from the queue passed in having all member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>returns true if this entity has populated member entities</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create the member entity collection queue, containing the collections to fetch</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}		

		/// <summary>Creates the Dictionary with references to other entities related to this one and which could be prefetched using LLBLGenPro syntax (e.g. Customer.Orders)</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewDocumentStatu", _crewDocumentStatu);
			toReturn.Add("CrewDocumentType", _crewDocumentType);
			toReturn.Add("UserDetail", _userDetail);
			toReturn.Add("CRWCovidVaccine", _cRWCovidVaccine);
			toReturn.Add("CrwSeagullCourse", _crwSeagullCourse);

			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// The static constructor fills the custom property dictionaries once per type, before
		/// first use.
		/// </summary>
		static CrewArchiveDocumentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. A duplicate name would make Add throw and
			// fail the type's initialization.
			_fieldsCustomProperties.Add("CadId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdArchivedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdArchivedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCanUnarchieve", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdCraStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrdExpiry", fieldHashtable);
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
		}
		
		/// <summary>Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewArchiveDocumentRelations.CountryEntityUsingCrdCountryStatic, true, signalRelatedEntity, "CrewArchiveDocument", resetFKFields, new int[] { (int)CrewArchiveDocumentFieldIndex.CrdCountry } );
			_country = null;
		}

		/// <summary>setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// The guard stops re-assigning the same instance from detaching and reattaching it.
			if(_country!=relatedEntity)
			{		
				// The old entity is unhooked and CrdCountry reset before the new one is stored, so
				// no stale handlers remain.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewArchiveDocumentRelations.CountryEntityUsingCrdCountryStatic, true, new string[] { } );
			}
		}
				
		/// <summary>Event handler for property change events.</summary>
		void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _crewDocumentStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDocumentStatu, new PropertyChangedEventHandler( OnCrewDocumentStatuPropertyChanged ), "CrewDocumentStatu", StaticCrewArchiveDocumentRelations.CrewDocumentStatusEntityUsingDstIdStatic, true, signalRelatedEntity, "CrewArchiveDocument", resetFKFields, new int[] { (int)CrewArchiveDocumentFieldIndex.DstId } );
			_crewDocumentStatu = null;
		}

		/// <summary>setups the sync logic for member _crewDocumentStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentStatu(IEntityCore relatedEntity)
		{
			if(_crewDocumentStatu!=relatedEntity)
			{		
				// The old status is unhooked and DstId reset before the new one is stored.
				DesetupSyncCrewDocumentStatu(true, true);
				_crewDocumentStatu = (CrewDocumentStatusEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewDocumentStatu, new PropertyChangedEventHandler( OnCrewDocumentStatuPropertyChanged ), "CrewDocumentStatu", StaticCrewArchiveDocumentRelations.CrewDocumentStatusEntityUsingDstIdStatic, true, new string[] { } );
			}
		}
				
		/// <summary>Event handler for property change events.</summary>
		void OnCrewDocumentStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _crewDocumentType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewArchiveDocumentRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, signalRelatedEntity, "CrewArchiveDocument", resetFKFields, new int[] { (int)CrewArchiveDocumentFieldIndex.DocId } );
			_crewDocumentType = null;
		}

		/// <summary>setups the sync logic for member _crewDocumentType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentType(IEntityCore relatedEntity)
		{
			if(_crewDocumentType!=relatedEntity)
			{		
				// The old type is unhooked and DocId reset before the new one is stored.
				DesetupSyncCrewDocumentType(true, true);
				_crewDocumentType = (CrewDocumentTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewDocumentType, new PropertyChangedEventHandler( OnCrewDocumentTypePropertyChanged ), "CrewDocumentType", StaticCrewArchiveDocumentRelations.CrewDocumentTypeEntityUsingDocIdStatic, true, new string[] { } );
			}
		}
				
		/// <summary>Event handler for property change events.</summary>
		void OnCrewDocumentTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _userDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewArchiveDocumentRelations.UserDetailEntityUsingCrdArchivedByStatic, true, signalRelatedEntity, "CrewArchiveDocument", resetFKFields, new int[] { (int)CrewArchiveDocumentFieldIndex.CrdArchivedBy } );
			_userDetail = null;
		}

		/// <summary>setups the sync logic for member _userDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserDetail(IEntityCore relatedEntity)
		{
			if(_userDetail!=relatedEntity)
			{		
				// The old user is unhooked and CrdArchivedBy reset before the new one is stored.
				DesetupSyncUserDetail(true, true);
				_userDetail = (UserDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _userDetail, new PropertyChangedEventHandler( OnUserDetailPropertyChanged ), "UserDetail", StaticCrewArchiveDocumentRelations.UserDetailEntityUsingCrdArchivedByStatic, true, new string[] { } );
			}
		}
				
		/// <summary>Event handler for property change events.</summary>
		void OnUserDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _cRWCovidVaccine</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCRWCovidVaccine(bool signalRelatedEntity, bool resetFKFields)
		{
			// The foreign key lives on the vaccine record, so this entity's fields are never reset
			// when it is detached (resetFKFields is passed as false).
			this.PerformDesetupSyncRelatedEntity( _cRWCovidVaccine, new PropertyChangedEventHandler( OnCRWCovidVaccinePropertyChanged ), "CRWCovidVaccine", StaticCrewArchiveDocumentRelations.CRWCovidVaccineEntityUsingArchiveCrdIdStatic, false, signalRelatedEntity, "CrewArchiveDocument", false, new int[] { (int)CrewArchiveDocumentFieldIndex.CrdId } );
			_cRWCovidVaccine = null;
		}

		/// <summary>setups the sync logic for member _cRWCovidVaccine</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCRWCovidVaccine(IEntityCore relatedEntity)
		{
			if(_cRWCovidVaccine!=relatedEntity)
			{
				DesetupSyncCRWCovidVaccine(true, true);
				_cRWCovidVaccine = (CRWCovidVaccineEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _cRWCovidVaccine, new PropertyChangedEventHandler( OnCRWCovidVaccinePropertyChanged ), "CRWCovidVaccine", StaticCrewArchiveDocumentRelations.CRWCovidVaccineEntityUsingArchiveCrdIdStatic, false, new string[] { } );
			}
		}
				
		/// <summary>Event handler for property change events.</summary>
		void OnCRWCovidVaccinePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;
		}

		/// <summary>Removes the sync logic for member _crwSeagullCourse</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrwSeagullCourse(bool signalRelatedEntity, bool resetFKFields)
		{
			// The foreign key lives on the course record, so this entity's fields are never reset
			// when it is detached.
			this.PerformDesetupSyncRelatedEntity( _crwSeagullCourse, new PropertyChangedEventHandler( OnCrwSeagullCoursePropertyChanged ), "CrwSeagullCourse", StaticCrewArchiveDocumentRelations.CrwSeagullCourseEntityUsingArchiveCrdIdStatic, false, signalRelatedEntity, "CrewArchiveDocument", false, new int[] { (int)CrewArchiveDocumentFieldIndex.CrdId } );
			_crwSeagullCourse = null;
		}

		/// <summary>setups the sync logic for member _crwSeagullCourse</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrwSeagullCourse(IEntityCore relatedEntity)
		{
			if(_crwSeagullCourse!=relatedEntity)
			{
				DesetupSyncCrwSeagullCourse(true, true);
				_crwSeagullCourse = (CrwSeagullCourseEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crwSeagullCourse, new PropertyChangedEventHandler( OnCrwSeagullCoursePropertyChanged ), "CrwSeagullCourse", StaticCrewArchiveDocumentRelations.CrwSeagullCourseEntityUsingArchiveCrdIdStatic, false, new string[] { } );
			}
		}
				
		/// <summary>Event handler for property change events.</summary>
		void OnCrwSeagullCoursePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propName = e.PropertyName;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		public CrewArchiveDocumentEntity():base("CrewArchiveDocumentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields of this entity</param>
		public CrewArchiveDocumentEntity(IEntityFields2 fields):base("CrewArchiveDocumentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this CrewArchiveDocumentEntity</param>
		public CrewArchiveDocumentEntity(IValidator validator):base("CrewArchiveDocumentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes the class for entity 'CrewArchiveDocumentEntity' using a primary key value.</summary>
		/// <param name="crdId">PK value for CrewArchiveDocument which data should be fetched into this CrewArchiveDocument Entity.</param>
		public CrewArchiveDocumentEntity(System.String crdId):base("CrewArchiveDocumentEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set here. No data is fetched by this constructor.
			this.CrdId = crdId;
		}

		/// <summary> Initializes the class for entity 'CrewArchiveDocumentEntity' using a primary key value.</summary>
		/// <param name="crdId">PK value for CrewArchiveDocument which data should be fetched into this CrewArchiveDocument Entity.</param>
		/// <param name="validator">The custom validator object for this CrewArchiveDocumentEntity</param>
		public CrewArchiveDocumentEntity(System.String crdId, IValidator validator):base("CrewArchiveDocumentEntity")
		{
			InitClassEmpty(validator, null);
			this.CrdId = crdId;
		}






		#region Class Property Declarations
		/// <summary>Returns the datafactory to use for this Entity instance, it will return an instance of CrewArchiveDocumentRelations</summary>
		public static CrewArchiveDocumentRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new CrewArchiveDocumentRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Country' for this entity. This member can be used by czLinq extensions but it is recommended to use CreateDataLoadOptions() extension method to get a new LoadOptions instance for your czLinq query with
		///  re-usable prefetch path objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathCountry { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentStatus' for this entity. This member can be used by czLinq extensions but it is recommended to use CreateDataLoadOptions() extension method to get a new LoadOptions instance for your czLinq query with
		///  re-usable prefetch path objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentStatu { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentStatusEntity, 0, null, null, null, null, "CrewDocumentStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewDocumentType' for this entity. This member can be used by czLinq extensions but it is recommended to use CreateDataLoadOptions() extension method to get a new LoadOptions instance for your czLinq query with
		///  re-usable prefetch path objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentType { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, 0, null, null, null, null, "CrewDocumentType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserDetail' for this entity. This member can be used by czLinq extensions but it is recommended to use CreateDataLoadOptions() extension method to get a new LoadOptions instance for your czLinq query with
		///  re-usable prefetch path objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserDetail { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, 0, null, null, null, null, "UserDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWCovidVaccine' for this entity. This member can be used by czLinq extensions but it is recommended to use CreateDataLoadOptions() extension method to get a new LoadOptions instance for your czLinq query with
		///  re-usable prefetch path objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWCovidVaccine { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWCovidVaccineEntityFactory))), (IEntityRelation)GetRelationsForField("CRWCovidVaccine")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWCovidVaccineEntity, 0, null, null, null, null, "CRWCovidVaccine", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrwSeagullCourse' for this entity. This member can be used by czLinq extensions but it is recommended to use CreateDataLoadOptions() extension method to get a new LoadOptions instance for your czLinq query with
		///  re-usable prefetch path objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwSeagullCourse { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwSeagullCourseEntityFactory))), (IEntityRelation)GetRelationsForField("CrwSeagullCourse")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwSeagullCourseEntity, 0, null, null, null, null, "CrwSeagullCourse", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewArchiveDocumentEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewArchiveDocumentEntity.FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the system field 'cad_id'. This value is mapped on the field 'cad_id' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CadId
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CadId, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CadId, value);}
		}
		/// <summary>Gets / sets the value of the system field 'cda_id'. This value is mapped on the field 'cda_id' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CdaId
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CdaId, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CdaId, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_approved_by'. This value is mapped on the field 'crd_approved_by' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdApprovedBy
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdApprovedBy, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdApprovedBy, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_archived_by'. This value is mapped on the field 'crd_archived_by' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdArchivedBy
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdArchivedBy, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdArchivedBy, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_archived_on'. This value is mapped on the field 'crd_archived_on' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual Nullable<System.DateTime> CrdArchivedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewArchiveDocumentFieldIndex.CrdArchivedOn, false);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdArchivedOn, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_cancelled'. This value is mapped on the field 'crd_cancelled' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.Byte CrdCancelled
		{
			get { return (System.Byte)GetValue((int)CrewArchiveDocumentFieldIndex.CrdCancelled, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdCancelled, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_can_unarchieve'. This value is mapped on the field 'crd_can_unarchieve' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.Boolean CrdCanUnarchieve
		{
			get { return (System.Boolean)GetValue((int)CrewArchiveDocumentFieldIndex.CrdCanUnarchieve, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdCanUnarchieve, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_comments'. This value is mapped on the field 'crd_comments' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdComments
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdComments, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdComments, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_country'. This value is mapped on the field 'crd_country' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdCountry
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdCountry, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdCountry, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_cra_status'. This value is mapped on the field 'crd_cra_status' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual Nullable<System.Int32> CrdCraStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewArchiveDocumentFieldIndex.CrdCraStatus, false);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdCraStatus, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_expiry'. This value is mapped on the field 'crd_expiry' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual Nullable<System.DateTime> CrdExpiry
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewArchiveDocumentFieldIndex.CrdExpiry, false);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdExpiry, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_id'. This value is mapped on the field 'crd_id' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdId
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdId, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdId, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_id_cra'. This value is mapped on the field 'crd_id_cra' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdIdCra
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdIdCra, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdIdCra, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_is_primary_document'. This value is mapped on the field 'crd_is_primary_document' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.Boolean CrdIsPrimaryDocument
		{
			get { return (System.Boolean)GetValue((int)CrewArchiveDocumentFieldIndex.CrdIsPrimaryDocument, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdIsPrimaryDocument, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_issued'. This value is mapped on the field 'crd_issued' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual Nullable<System.DateTime> CrdIssued
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewArchiveDocumentFieldIndex.CrdIssued, false);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdIssued, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_number'. This value is mapped on the field 'crd_number' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdNumber
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdNumber, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdNumber, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_place'. This value is mapped on the field 'crd_place' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdPlace
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdPlace, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdPlace, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_revalid'. This value is mapped on the field 'crd_revalid' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual Nullable<System.DateTime> CrdRevalid
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewArchiveDocumentFieldIndex.CrdRevalid, false);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdRevalid, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_reviewed_by'. This value is mapped on the field 'crd_reviewed_by' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdReviewedBy
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdReviewedBy, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdReviewedBy, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_reviewed_on'. This value is mapped on the field 'crd_reviewed_on' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual Nullable<System.DateTime> CrdReviewedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewArchiveDocumentFieldIndex.CrdReviewedOn, false);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdReviewedOn, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_status'. This value is mapped on the field 'crd_status' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdStatus
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdStatus, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdStatus, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_superseded_by'. This value is mapped on the field 'crd_superseded_by' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdSupersededBy
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdSupersededBy, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdSupersededBy, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_updated_by'. This value is mapped on the field 'crd_updated_by' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrdUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrdUpdatedBy, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdUpdatedBy, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crd_updated_on'. This value is mapped on the field 'crd_updated_on' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual Nullable<System.DateTime> CrdUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewArchiveDocumentFieldIndex.CrdUpdatedOn, false);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrdUpdatedOn, value);}
		}
		/// <summary>Gets / sets the value of the system field 'crw_id'. This value is mapped on the field 'crw_id' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.CrwId, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.CrwId, value);}
		}
		/// <summary>Gets / sets the value of the system field 'doc_id'. This value is mapped on the field 'doc_id' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.DocId, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.DocId, value);}
		}
		/// <summary>Gets / sets the value of the system field 'dst_id'. This value is mapped on the field 'dst_id' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual System.String DstId
		{
			get { return (System.String)GetValue((int)CrewArchiveDocumentFieldIndex.DstId, true);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.DstId, value);}
		}
		/// <summary>Gets / sets the value of the system field 'rowguid'. This value is mapped on the field 'rowguid' in the mapping file.<br/><br/>
		/// The field(s) mapped on this MemberEntityField instance have the following characteristics:
		/// <br/><br/>
		/// </summary>
		public virtual Nullable<System.Guid> Rowguid
		{
			get { return (Nullable<System.Guid>)GetValue((int)CrewArchiveDocumentFieldIndex.Rowguid, false);}
			set	{ SetValue((int)CrewArchiveDocumentFieldIndex.Rowguid, value);}
		}

		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				// While deserializing, the sync is set up directly instead of going through the
				// navigator logic used at runtime.
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// The navigator helper updates both this side and the Country side, keeping
					// CrdCountry consistent with the assigned entity.
					SetSingleRelatedEntityNavigator(value, "CrewArchiveDocument", "Country", _country, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewDocumentStatusEntity CrewDocumentStatu
		{
			get { return _crewDocumentStatu; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewArchiveDocument", "CrewDocumentStatu", _crewDocumentStatu, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeEntity CrewDocumentType
		{
			get { return _crewDocumentType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewDocumentType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewArchiveDocument", "CrewDocumentType", _crewDocumentType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual UserDetailEntity UserDetail
		{
			get { return _userDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewArchiveDocument", "UserDetail", _userDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWCovidVaccineEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWCovidVaccineEntity CRWCovidVaccine
		{
			get { return _cRWCovidVaccine; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCRWCovidVaccine(value);
					// During deserialization the other side is wired directly, because the normal
					// navigator path is not used then.
					CallSetRelatedEntityDuringDeserialization((IEntity2)value, "CrewArchiveDocument");
				}
				else
				{
					// Assigning null detaches the vaccine record. PropertyChanged is raised only
					// if one was actually attached.
					if(value==null)
					{
						bool raisePropertyChanged = _cRWCovidVaccine != null;
						DesetupSyncCRWCovidVaccine(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("CRWCovidVaccine");
						}
					}
					else
					{
						// The vaccine record is told about this entity first, then synced locally.
						// Re-assigning the same instance does nothing.
						if(_cRWCovidVaccine!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewArchiveDocument");
							SetupSyncCRWCovidVaccine(value);
						}
					}
					
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrwSeagullCourseEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrwSeagullCourseEntity CrwSeagullCourse
		{
			get { return _crwSeagullCourse; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrwSeagullCourse(value);
					CallSetRelatedEntityDuringDeserialization((IEntity2)value, "CrewArchiveDocument");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = _crwSeagullCourse != null;
						DesetupSyncCrwSeagullCourse(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("CrwSeagullCourse");
						}
					}
					else
					{
						// The course record is told about this entity first, then synced locally.
						// Re-assigning the same instance does nothing.
						if(_crwSeagullCourse!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewArchiveDocument");
							SetupSyncCrwSeagullCourse(value);
						}
					}
					
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Indicates whether the entity is a subType.</summary>
		/// <value><c>true</c> if this entity is a subType, otherwise, <c>false</c>.</value>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Gets the type of the entity.</summary>
		/// <value>The type of the entity.</value>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity; } }

		/// <summary>Called when Entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();



		}
        #endregion

		#region  DataErrorInfo Members

		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				if (_isValid != value)
				{
					_isValid = value;                   // validation call is expensive, so we cache
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}


		/// <summary>
		/// Validates this instance.
		/// </summary>
		/// <returns><c>true</c> if valid, otherwise <c>false</c></returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				// A rule signals failure by returning a non-empty message. A null or empty result
				// leaves that field's error state unchanged.
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}

			}
			// The entity is valid only when no field errors remain. The loop above only adds
			// errors and never clears them, so earlier errors still count here.
			IsValidEntity = (DataErrorInfoErrorsPerField == null) || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}
		#endregion
		
		#region AuditFields

		/// <summary>
		/// Update Audit fields if defined
		/// </summary>
		private void SetAuditFields()
		{
			var user = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach (var fieldName in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					// Fields are matched by name suffix, so any field ending in CreatedBy or
					// CreatedOn is stamped, but only on first insert.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's existing value in place.
						if (user.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
					}
					
					if (fieldName.EndsWith("CreatedOn"))
					{
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				// Update stamps apply on every save, new or existing. CrdUpdatedBy and
				// CrdUpdatedOn match these suffixes.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (user.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = user.GetCurrentUser().UserId;
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}

			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether [by pass automatic auditing].
		/// </summary>
		/// <value>
		/// 	<c>true</c> if [by pass automatic auditing]; otherwise, <c>false</c>.
		/// </value>
		public bool ByPassAutoAuditing { get; set; }
		#endregion

		#region Partialmethods

		/// <summary>
		/// Called before Entity is about to save
		/// </summary>
		protected override void OnBeforeEntitySave()
		{

			base.OnBeforeEntitySave();
			// Audit stamping runs before validation, so the rules check the stamped values. It is
			// skipped entirely when ByPassAutoAuditing is set.
			if (!ByPassAutoAuditing) SetAuditFields();

			if (!ValidateThis())
			{
				var msg = new StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						msg.Append(Environment.NewLine);
						msg.Append(error.Value);
					}	
				}
				
				// Every field error is listed on its own line after the fixed header. The save is
				// aborted by this exception.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + msg.ToString(), this);
			}

            // Key generation comes last, after validation has passed. It applies only to a new
            // entity with exactly one primary key field of type string that is still null. Any key
            // already set, such as one copied from the live document, is kept.
            if (IsNew)
            {
                //Check primary key and if it is null and a single string key
                if (PrimaryKeyFields.Count == 1)
                {
                    if ((PrimaryKeyFields[0].DataType == typeof(string)) && (PrimaryKeyFields[0].CurrentValue == null))
                    {
                        var idgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                        // The generated key is assigned only when the generator accepts this
                        // entity. Otherwise the key stays null.
                        if (idgenerator.IsEvraToStandardIdentifier(this))
                        {
                            var pk = idgenerator.GeneratePrimaryKey(this);
                            PrimaryKeyFields[0].CurrentValue = pk;
                        }
                    }

                }
            }

		}

        /// <summary>
        /// Sets the entity field validation error and then executes property changed event.
        /// </summary>
        /// <param name="fieldname">Name of the field.</param>
        /// <param name="result">The result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion

		/// <summary>
		/// String constants for the member names
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Member constant containing the member name
			/// </summary>
			public static readonly string Country = "Country";

			/// <summary>
			/// Member constant containing the member name
			/// </summary>
			public static readonly string CrewDocumentStatu = "CrewDocumentStatu";

			/// <summary>
			/// Member constant containing the member name
			/// </summary>
			public static readonly string CrewDocumentType = "CrewDocumentType";

			/// <summary>
			/// Member constant containing the member name
			/// </summary>
			public static readonly string UserDetail = "UserDetail";

			/// <summary>
			/// Member constant containing the member name
			/// </summary>
			public static readonly string CRWCovidVaccine = "CRWCovidVaccine";

			/// <summary>
			/// Member constant containing the member name
			/// </summary>
			public static readonly string CrwSeagullCourse = "CrwSeagullCourse";
		}
	}
}
