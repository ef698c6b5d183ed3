using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Interfaces;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewDocumentType'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewDocumentTypeEntity : CommonEntityBase
	{
		private EntityCollection<CrewTrainingMatrixDocumentEquivalentEntity> _crewTrainingMatrixDocumentEquivalent1;
		private EntityCollection<CrewTrainingMatrixDocumentNoteEntity> _crewTrainingMatricesDocumentNote;
		private EntityCollection<CrewTrainingMatrixFlagDocumentParentEntity> _crewTrainingMatrixFlagDocumentParent;
		private EntityCollection<CrewTrainingMatrixItemEntity> _crewTrainingMatricesItem;
		private EntityCollection<CrwtrainingMatrixTemplateDateEntity> _crwtrainingMatricesTemplateDate;
		private EntityCollection<CrewAbbyyResultEntity> _crewAbbyyResults;
		private EntityCollection<CrewAbbyySentEntity> _crewAbbyySents;
		private EntityCollection<CrewArchiveDocumentEntity> _crewArchiveDocument;
		private EntityCollection<CrewCentralisedRequestEntity> _crewCentralisedRequests;
		private EntityCollection<CrewCentralisedRequestRequirementEntity> _crewCentralisedRequestRequirements;
		private EntityCollection<CrewCourseCertificateEntity> _crewCourseCertificates;
		private EntityCollection<CrewDocsHistoryEntity> _crewDocsHistories;
		private EntityCollection<CrewDocumentEntity> _crewDocuments;
		private EntityCollection<CrewDocumentArchivedEntity> _crewDocumentArchiveds;
		private EntityCollection<CrewDocumentMasterLeadTimeEntity> _crewDocumentMasterLeadTimes;
		private EntityCollection<CrewTrainingNeedEntity> _crewTrainingNeeds;
		private EntityCollection<CrwberthDocumentMappedEntity> _crwberthDocumentMappeds;
		private EntityCollection<UserTaskDocMasterEntity> _userTaskDocMasters;
		private CountryEntity _country;
		private CrewDocumentTypeGroupEntity _crewDocumentTypeGroup;
		private CrewTrainingMatrixDocumentEquivalentEntity _crewTrainingMatrixDocumentEquivalent2;
		private CrewTrainingMatrixFlagDocumentChildEntity _crewTrainingMatrixFlagDocumentChild;

		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		/// <summary>
		/// Initializes the <see cref="CrewDocumentTypeEntity"/> class.
		/// </summary>
		static CrewDocumentTypeEntity()
		{
			// The custom property tables are static and built once per type, before any instance
			// exists. Every instance shares the same dictionaries.
			SetupCustomPropertyHashtables();
		}

		#region Validation Rules
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion

		/// <summary> initializes a new instance of the <see cref="CrewDocumentTypeEntity"/> class.</summary>
		public CrewDocumentTypeEntity() : base("CrewDocumentTypeEntity")
		{

			InitClassEmpty(null, null);
			
		}
		
		/// <summary> initializes a new instance of the <see cref="CrewDocumentTypeEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public CrewDocumentTypeEntity(IEntityFields2 fields) : base("CrewDocumentTypeEntity")
		{

			InitClassEmpty(null, fields);
			
		}

		/// <summary> initializes a new instance of the <see cref="CrewDocumentTypeEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewDocumentTypeEntity</param>
		public CrewDocumentTypeEntity(IValidator validator) : base("CrewDocumentTypeEntity")
		{

			InitClassEmpty(validator, null);
			
		}

		/// <summary> initializes a new instance of the <see cref="CrewDocumentTypeEntity"/> class.</summary>
		/// <param name="docId">PK value for CrewDocumentType which data should be fetched into this CrewDocumentType object</param>
		public CrewDocumentTypeEntity(System.String docId) : base("CrewDocumentTypeEntity")
		{
			InitClassEmpty(null, null);
			// DocId is assigned only after initialisation has created the fields. Assigning it
			// earlier would write into fields that do not exist yet.
			DocId = docId;
		}
		
		/// <summary> initializes a new instance of the <see cref="CrewDocumentTypeEntity"/> class.</summary>
		/// <param name="docId">PK value for CrewDocumentType which data should be fetched into this CrewDocumentType object</param>
		/// <param name="validator">The custom validator object for this CrewDocumentTypeEntity</param>
		public CrewDocumentTypeEntity(System.String docId, IValidator validator) : base("CrewDocumentTypeEntity")
		{
			InitClassEmpty(validator, null);
			DocId = docId;
		}
		
		/// <summary> Private constructor, for use by the (de)serialization system.</summary>
		/// <param name="info">The serialization info used to read the serialized object from.</param>
		/// <param name="context">The streaming context used to read the serialized object from.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewDocumentTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization path builds its own rule dictionary, so a deserialized instance
			// never shares rules with another instance.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// The serialized payload contains the member graph only when the optimization is not
			// Fast. This branch must mirror the same condition in GetObjectData, or reading would
			// fail on missing names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The names read here must match, one for one, the names written in GetObjectData.
				// Renaming either side breaks deserialization of existing payloads.
				_crewTrainingMatrixDocumentEquivalent1 = (EntityCollection<CrewTrainingMatrixDocumentEquivalentEntity>)info.GetValue("_crewTrainingMatrixDocumentEquivalent1", typeof(EntityCollection<CrewTrainingMatrixDocumentEquivalentEntity>));
				_crewTrainingMatricesDocumentNote = (EntityCollection<CrewTrainingMatrixDocumentNoteEntity>)info.GetValue("_crewTrainingMatricesDocumentNote", typeof(EntityCollection<CrewTrainingMatrixDocumentNoteEntity>));
				_crewTrainingMatrixFlagDocumentParent = (EntityCollection<CrewTrainingMatrixFlagDocumentParentEntity>)info.GetValue("_crewTrainingMatrixFlagDocumentParent", typeof(EntityCollection<CrewTrainingMatrixFlagDocumentParentEntity>));
				_crewTrainingMatricesItem = (EntityCollection<CrewTrainingMatrixItemEntity>)info.GetValue("_crewTrainingMatricesItem", typeof(EntityCollection<CrewTrainingMatrixItemEntity>));
				_crwtrainingMatricesTemplateDate = (EntityCollection<CrwtrainingMatrixTemplateDateEntity>)info.GetValue("_crwtrainingMatricesTemplateDate", typeof(EntityCollection<CrwtrainingMatrixTemplateDateEntity>));
				_crewAbbyyResults = (EntityCollection<CrewAbbyyResultEntity>)info.GetValue("_crewAbbyyResults", typeof(EntityCollection<CrewAbbyyResultEntity>));
				_crewAbbyySents = (EntityCollection<CrewAbbyySentEntity>)info.GetValue("_crewAbbyySents", typeof(EntityCollection<CrewAbbyySentEntity>));
				_crewArchiveDocument = (EntityCollection<CrewArchiveDocumentEntity>)info.GetValue("_crewArchiveDocument", typeof(EntityCollection<CrewArchiveDocumentEntity>));
				_crewCentralisedRequests = (EntityCollection<CrewCentralisedRequestEntity>)info.GetValue("_crewCentralisedRequests", typeof(EntityCollection<CrewCentralisedRequestEntity>));
				_crewCentralisedRequestRequirements = (EntityCollection<CrewCentralisedRequestRequirementEntity>)info.GetValue("_crewCentralisedRequestRequirements", typeof(EntityCollection<CrewCentralisedRequestRequirementEntity>));
				_crewCourseCertificates = (EntityCollection<CrewCourseCertificateEntity>)info.GetValue("_crewCourseCertificates", typeof(EntityCollection<CrewCourseCertificateEntity>));
				_crewDocsHistories = (EntityCollection<CrewDocsHistoryEntity>)info.GetValue("_crewDocsHistories", typeof(EntityCollection<CrewDocsHistoryEntity>));
				_crewDocuments = (EntityCollection<CrewDocumentEntity>)info.GetValue("_crewDocuments", typeof(EntityCollection<CrewDocumentEntity>));
				_crewDocumentArchiveds = (EntityCollection<CrewDocumentArchivedEntity>)info.GetValue("_crewDocumentArchiveds", typeof(EntityCollection<CrewDocumentArchivedEntity>));
				_crewDocumentMasterLeadTimes = (EntityCollection<CrewDocumentMasterLeadTimeEntity>)info.GetValue("_crewDocumentMasterLeadTimes", typeof(EntityCollection<CrewDocumentMasterLeadTimeEntity>));
				_crewTrainingNeeds = (EntityCollection<CrewTrainingNeedEntity>)info.GetValue("_crewTrainingNeeds", typeof(EntityCollection<CrewTrainingNeedEntity>));
				_crwberthDocumentMappeds = (EntityCollection<CrwberthDocumentMappedEntity>)info.GetValue("_crwberthDocumentMappeds", typeof(EntityCollection<CrwberthDocumentMappedEntity>));
				_userTaskDocMasters = (EntityCollection<UserTaskDocMasterEntity>)info.GetValue("_userTaskDocMasters", typeof(EntityCollection<UserTaskDocMasterEntity>));
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				// Event handlers are not serialized, so the AfterSave subscription to each single
				// related entity has to be re-attached after it is read back.
				if(_country!=null)
				{
					_country.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewDocumentTypeGroup = (CrewDocumentTypeGroupEntity)info.GetValue("_crewDocumentTypeGroup", typeof(CrewDocumentTypeGroupEntity));
				if(_crewDocumentTypeGroup!=null)
				{
					_crewDocumentTypeGroup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewTrainingMatrixDocumentEquivalent2 = (CrewTrainingMatrixDocumentEquivalentEntity)info.GetValue("_crewTrainingMatrixDocumentEquivalent2", typeof(CrewTrainingMatrixDocumentEquivalentEntity));
				if(_crewTrainingMatrixDocumentEquivalent2!=null)
				{
					_crewTrainingMatrixDocumentEquivalent2.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_crewTrainingMatrixFlagDocumentChild = (CrewTrainingMatrixFlagDocumentChildEntity)info.GetValue("_crewTrainingMatrixFlagDocumentChild", typeof(CrewTrainingMatrixFlagDocumentChildEntity));
				if(_crewTrainingMatrixFlagDocumentChild!=null)
				{
					_crewTrainingMatrixFlagDocumentChild.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs last, after every member is restored, so the base class sees a
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the loaded related entity no longer matches it and
			// is detached. The second argument is false so the new key value just assigned is not
			// reset.
			switch((CrewDocumentTypeFieldIndex)fieldIndex)
			{
				case CrewDocumentTypeFieldIndex.CdtId:
					// CdtId is the key of CrewDocumentTypeGroup, so changing CdtId detaches the
					// loaded group.
					DesetupSyncCrewDocumentTypeGroup(true, false);
					break;
				case CrewDocumentTypeFieldIndex.CntId:
					// CntId is the key of Country, so changing CntId detaches the loaded country.
					DesetupSyncCountry(true, false);
					break;
				default:
					// Other fields, including DocId, fall to the base class. The one-to-one
					// relations keyed on DocId are not detached here.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Collection relations add the entity, while single relations replace the current one.
			// Setting a collection name twice with the same instance relies on the collection to
			// handle the duplicate.
			switch(propertyName)
			{
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewDocumentTypeGroup":
					this.CrewDocumentTypeGroup = (CrewDocumentTypeGroupEntity)entity;
					break;
				case "CrewTrainingMatrixDocumentEquivalent1":
					this.CrewTrainingMatrixDocumentEquivalent1.Add((CrewTrainingMatrixDocumentEquivalentEntity)entity);
					break;
				case "CrewTrainingMatricesDocumentNote":
					this.CrewTrainingMatricesDocumentNote.Add((CrewTrainingMatrixDocumentNoteEntity)entity);
					break;
				case "CrewTrainingMatrixFlagDocumentParent":
					this.CrewTrainingMatrixFlagDocumentParent.Add((CrewTrainingMatrixFlagDocumentParentEntity)entity);
					break;
				case "CrewTrainingMatricesItem":
					this.CrewTrainingMatricesItem.Add((CrewTrainingMatrixItemEntity)entity);
					break;
				case "CrwtrainingMatricesTemplateDate":
					this.CrwtrainingMatricesTemplateDate.Add((CrwtrainingMatrixTemplateDateEntity)entity);
					break;
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)entity);
					break;
				case "CrewAbbyySents":
					this.CrewAbbyySents.Add((CrewAbbyySentEntity)entity);
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument.Add((CrewArchiveDocumentEntity)entity);
					break;
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)entity);
					break;
				case "CrewCentralisedRequestRequirements":
					this.CrewCentralisedRequestRequirements.Add((CrewCentralisedRequestRequirementEntity)entity);
					break;
				case "CrewCourseCertificates":
					this.CrewCourseCertificates.Add((CrewCourseCertificateEntity)entity);
					break;
				case "CrewDocsHistories":
					this.CrewDocsHistories.Add((CrewDocsHistoryEntity)entity);
					break;
				case "CrewDocuments":
					this.CrewDocuments.Add((CrewDocumentEntity)entity);
					break;
				case "CrewDocumentArchiveds":
					this.CrewDocumentArchiveds.Add((CrewDocumentArchivedEntity)entity);
					break;
				case "CrewDocumentMasterLeadTimes":
					this.CrewDocumentMasterLeadTimes.Add((CrewDocumentMasterLeadTimeEntity)entity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)entity);
					break;
				case "CrwberthDocumentMappeds":
					this.CrwberthDocumentMappeds.Add((CrwberthDocumentMappedEntity)entity);
					break;
				case "UserTaskDocMasters":
					this.UserTaskDocMasters.Add((UserTaskDocMasterEntity)entity);
					break;
				case "CrewTrainingMatrixDocumentEquivalent2":
					this.CrewTrainingMatrixDocumentEquivalent2 = (CrewTrainingMatrixDocumentEquivalentEntity)entity;
					break;
				case "CrewTrainingMatrixFlagDocumentChild":
					this.CrewTrainingMatrixFlagDocumentChild = (CrewTrainingMatrixFlagDocumentChildEntity)entity;
					break;
				default:
					// Unknown names go to a partial hook instead of throwing, so names handled
					// nowhere are silently ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field with the fieldname specified,
		/// to get all relations for the entity of this field.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>
		/// A RelationCollection object containing all relations for the field with the fieldName specified
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewDocumentTypeEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Each call returns a new collection holding at most one relation. An unknown name
			// gives an empty collection, and indexing [0] on it throws.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Country":
					relations.Add(CrewDocumentTypeEntity.Relations.CountryEntityUsingCntId);
					break;

				case "CrewDocumentTypeGroup":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewDocumentTypeGroupEntityUsingCdtId);
					break;

				case "CrewTrainingMatrixDocumentEquivalent1":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent1);
					break;

				case "CrewTrainingMatricesDocumentNote":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewTrainingMatrixDocumentNoteEntityUsingDocumentId);
					break;

				case "CrewTrainingMatrixFlagDocumentParent":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewTrainingMatrixFlagDocumentParentEntityUsingDocumentId);
					break;

				case "CrewTrainingMatricesItem":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewTrainingMatrixItemEntityUsingDocumentId);
					break;

				case "CrwtrainingMatricesTemplateDate":
					relations.Add(CrewDocumentTypeEntity.Relations.CrwtrainingMatrixTemplateDateEntityUsingDocId);
					break;

				case "CrewAbbyyResults":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewAbbyyResultEntityUsingDocId);
					break;

				case "CrewAbbyySents":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewAbbyySentEntityUsingDocId);
					break;

				case "CrewArchiveDocument":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewArchiveDocumentEntityUsingDocId);
					break;

				case "CrewCentralisedRequests":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewCentralisedRequestEntityUsingDocId);
					break;

				case "CrewCentralisedRequestRequirements":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewCentralisedRequestRequirementEntityUsingDocId);
					break;

				case "CrewCourseCertificates":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewCourseCertificateEntityUsingDocId);
					break;

				case "CrewDocsHistories":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewDocsHistoryEntityUsingDocId);
					break;

				case "CrewDocuments":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewDocumentEntityUsingDocId);
					break;

				case "CrewDocumentArchiveds":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewDocumentArchivedEntityUsingDocId);
					break;

				case "CrewDocumentMasterLeadTimes":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewDocumentMasterLeadTimeEntityUsingDocId);
					break;

				case "CrewTrainingNeeds":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewTrainingNeedEntityUsingDocId);
					break;

				case "CrwberthDocumentMappeds":
					relations.Add(CrewDocumentTypeEntity.Relations.CrwberthDocumentMappedEntityUsingDocId);
					break;

				case "UserTaskDocMasters":
					relations.Add(CrewDocumentTypeEntity.Relations.UserTaskDocMasterEntityUsingDocId);
					break;

				case "CrewTrainingMatrixDocumentEquivalent2":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent2);
					break;

				case "CrewTrainingMatrixFlagDocumentChild":
					relations.Add(CrewDocumentTypeEntity.Relations.CrewTrainingMatrixFlagDocumentChildEntityUsingDocumentId);
					break;

				default:
					break;
			}
			return relations;
		}
		
		
		/// <summary>CheckOneWayRelations. Some entities have relations outside the two way or one way sync. If such a property is set with this entity, this property
		/// will return true. This is used to determine whether related entity fetches are necessary</summary>
		/// <param name="propertyName">Name of the property to check for.</param>
		/// <returns>true if CheckOneWayRelations found a property match with the name specified, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null property name asks whether any one-way relation exists at all. This
					// entity declares none, so the answer comes only from the base.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property specified.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Country":
					// Prefetch assigns single related entities through the sync method directly,
					// bypassing the property setter and its navigator.
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewDocumentTypeGroup":
					SetupSyncCrewDocumentTypeGroup(relatedEntity);
					break;
				case "CrewTrainingMatrixDocumentEquivalent1":
					this.CrewTrainingMatrixDocumentEquivalent1.Add((CrewTrainingMatrixDocumentEquivalentEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesDocumentNote":
					this.CrewTrainingMatricesDocumentNote.Add((CrewTrainingMatrixDocumentNoteEntity)relatedEntity);
					break;
				case "CrewTrainingMatrixFlagDocumentParent":
					this.CrewTrainingMatrixFlagDocumentParent.Add((CrewTrainingMatrixFlagDocumentParentEntity)relatedEntity);
					break;
				case "CrewTrainingMatricesItem":
					this.CrewTrainingMatricesItem.Add((CrewTrainingMatrixItemEntity)relatedEntity);
					break;
				case "CrwtrainingMatricesTemplateDate":
					this.CrwtrainingMatricesTemplateDate.Add((CrwtrainingMatrixTemplateDateEntity)relatedEntity);
					break;
				case "CrewAbbyyResults":
					this.CrewAbbyyResults.Add((CrewAbbyyResultEntity)relatedEntity);
					break;
				case "CrewAbbyySents":
					this.CrewAbbyySents.Add((CrewAbbyySentEntity)relatedEntity);
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument.Add((CrewArchiveDocumentEntity)relatedEntity);
					break;
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)relatedEntity);
					break;
				case "CrewCentralisedRequestRequirements":
					this.CrewCentralisedRequestRequirements.Add((CrewCentralisedRequestRequirementEntity)relatedEntity);
					break;
				case "CrewCourseCertificates":
					this.CrewCourseCertificates.Add((CrewCourseCertificateEntity)relatedEntity);
					break;
				case "CrewDocsHistories":
					this.CrewDocsHistories.Add((CrewDocsHistoryEntity)relatedEntity);
					break;
				case "CrewDocuments":
					this.CrewDocuments.Add((CrewDocumentEntity)relatedEntity);
					break;
				case "CrewDocumentArchiveds":
					this.CrewDocumentArchiveds.Add((CrewDocumentArchivedEntity)relatedEntity);
					break;
				case "CrewDocumentMasterLeadTimes":
					this.CrewDocumentMasterLeadTimes.Add((CrewDocumentMasterLeadTimeEntity)relatedEntity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)relatedEntity);
					break;
				case "CrwberthDocumentMappeds":
					this.CrwberthDocumentMappeds.Add((CrwberthDocumentMappedEntity)relatedEntity);
					break;
				case "UserTaskDocMasters":
					this.UserTaskDocMasters.Add((UserTaskDocMasterEntity)relatedEntity);
					break;
				case "CrewTrainingMatrixDocumentEquivalent2":
					// For the one-to-one, prefetch syncs only this side. The related entity's
					// back-reference is left to the prefetch logic.
					SetupSyncCrewTrainingMatrixDocumentEquivalent2(relatedEntity);
					break;
				case "CrewTrainingMatrixFlagDocumentChild":
					SetupSyncCrewTrainingMatrixFlagDocumentChild(relatedEntity);
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the property specified.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Country":
					// During unset the related side started the change, so it is not signalled
					// back. The foreign key is reset so this entity no longer points at it.
					DesetupSyncCountry(false, true);
					break;
				case "CrewDocumentTypeGroup":
					DesetupSyncCrewDocumentTypeGroup(false, true);
					break;
				case "CrewTrainingMatrixDocumentEquivalent1":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatrixDocumentEquivalent1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesDocumentNote":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesDocumentNote, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatrixFlagDocumentParent":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatrixFlagDocumentParent, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatricesItem":
					base.PerformRelatedEntityRemoval(this.CrewTrainingMatricesItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwtrainingMatricesTemplateDate":
					base.PerformRelatedEntityRemoval(this.CrwtrainingMatricesTemplateDate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAbbyyResults":
					base.PerformRelatedEntityRemoval(this.CrewAbbyyResults, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAbbyySents":
					base.PerformRelatedEntityRemoval(this.CrewAbbyySents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewArchiveDocument":
					base.PerformRelatedEntityRemoval(this.CrewArchiveDocument, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCentralisedRequests":
					base.PerformRelatedEntityRemoval(this.CrewCentralisedRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCentralisedRequestRequirements":
					base.PerformRelatedEntityRemoval(this.CrewCentralisedRequestRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCourseCertificates":
					base.PerformRelatedEntityRemoval(this.CrewCourseCertificates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocsHistories":
					base.PerformRelatedEntityRemoval(this.CrewDocsHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocuments":
					base.PerformRelatedEntityRemoval(this.CrewDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentArchiveds":
					base.PerformRelatedEntityRemoval(this.CrewDocumentArchiveds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDocumentMasterLeadTimes":
					base.PerformRelatedEntityRemoval(this.CrewDocumentMasterLeadTimes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingNeeds":
					base.PerformRelatedEntityRemoval(this.CrewTrainingNeeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwberthDocumentMappeds":
					base.PerformRelatedEntityRemoval(this.CrwberthDocumentMappeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskDocMasters":
					base.PerformRelatedEntityRemoval(this.UserTaskDocMasters, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingMatrixDocumentEquivalent2":
					DesetupSyncCrewTrainingMatrixDocumentEquivalent2(false, true);
					break;
				case "CrewTrainingMatrixFlagDocumentChild":
					DesetupSyncCrewTrainingMatrixFlagDocumentChild(false, true);
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity instance (via one-to-one relations) </summary>
		/// <returns>List with all entities depending on this entity instance.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Depending entities hold this entity's DocId as their key, so they must be saved
			// after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewTrainingMatrixDocumentEquivalent2 != null)
			{
				toReturn.Add(_crewTrainingMatrixDocumentEquivalent2);
			}
			if(_crewTrainingMatrixFlagDocumentChild != null)
			{
				toReturn.Add(_crewTrainingMatrixFlagDocumentChild);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity instance depends on (via one-to-one or many-to-one relations) </summary>
		/// <returns>List with all entities this entity instance depends on. If a related entity is fetched using LazyLoading, we also walk also through the dependent
		/// objects of that entity to reach all dependent objects</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Dependent entities supply this entity's CdtId and CntId, so they are saved before it
			// to keep the keys valid.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_country != null)
			{
				toReturn.Add(_country);
			}
			if(_crewDocumentTypeGroup != null)
			{
				toReturn.Add(_crewDocumentTypeGroup);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all entity collections this entity instance contains.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(CrewTrainingMatrixDocumentEquivalent1);
			toReturn.Add(CrewTrainingMatricesDocumentNote);
			toReturn.Add(CrewTrainingMatrixFlagDocumentParent);
			toReturn.Add(CrewTrainingMatricesItem);
			toReturn.Add(CrwtrainingMatricesTemplateDate);
			toReturn.Add(CrewAbbyyResults);
			toReturn.Add(CrewAbbyySents);
			toReturn.Add(CrewArchiveDocument);
			toReturn.Add(CrewCentralisedRequests);
			toReturn.Add(CrewCentralisedRequestRequirements);
			toReturn.Add(CrewCourseCertificates);
			toReturn.Add(CrewDocsHistories);
			toReturn.Add(CrewDocuments);
			toReturn.Add(CrewDocumentArchiveds);
			toReturn.Add(CrewDocumentMasterLeadTimes);
			toReturn.Add(CrewTrainingNeeds);
			toReturn.Add(CrwberthDocumentMappeds);
			toReturn.Add(UserTaskDocMasters);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info to write the object to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every collection of an entity marked for deletion, are
				// written as null to keep the payload small. On the reading side the collection
				// property recreates an empty collection when it is first accessed.
				info.AddValue("_crewTrainingMatrixDocumentEquivalent1", ((_crewTrainingMatrixDocumentEquivalent1!=null) && (_crewTrainingMatrixDocumentEquivalent1.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatrixDocumentEquivalent1:null);
				info.AddValue("_crewTrainingMatricesDocumentNote", ((_crewTrainingMatricesDocumentNote!=null) && (_crewTrainingMatricesDocumentNote.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesDocumentNote:null);
				info.AddValue("_crewTrainingMatrixFlagDocumentParent", ((_crewTrainingMatrixFlagDocumentParent!=null) && (_crewTrainingMatrixFlagDocumentParent.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatrixFlagDocumentParent:null);
				info.AddValue("_crewTrainingMatricesItem", ((_crewTrainingMatricesItem!=null) && (_crewTrainingMatricesItem.Count>0) && !this.MarkedForDeletion)?_crewTrainingMatricesItem:null);
				info.AddValue("_crwtrainingMatricesTemplateDate", ((_crwtrainingMatricesTemplateDate!=null) && (_crwtrainingMatricesTemplateDate.Count>0) && !this.MarkedForDeletion)?_crwtrainingMatricesTemplateDate:null);
				info.AddValue("_crewAbbyyResults", ((_crewAbbyyResults!=null) && (_crewAbbyyResults.Count>0) && !this.MarkedForDeletion)?_crewAbbyyResults:null);
				info.AddValue("_crewAbbyySents", ((_crewAbbyySents!=null) && (_crewAbbyySents.Count>0) && !this.MarkedForDeletion)?_crewAbbyySents:null);
				info.AddValue("_crewArchiveDocument", ((_crewArchiveDocument!=null) && (_crewArchiveDocument.Count>0) && !this.MarkedForDeletion)?_crewArchiveDocument:null);
				info.AddValue("_crewCentralisedRequests", ((_crewCentralisedRequests!=null) && (_crewCentralisedRequests.Count>0) && !this.MarkedForDeletion)?_crewCentralisedRequests:null);
				info.AddValue("_crewCentralisedRequestRequirements", ((_crewCentralisedRequestRequirements!=null) && (_crewCentralisedRequestRequirements.Count>0) && !this.MarkedForDeletion)?_crewCentralisedRequestRequirements:null);
				info.AddValue("_crewCourseCertificates", ((_crewCourseCertificates!=null) && (_crewCourseCertificates.Count>0) && !this.MarkedForDeletion)?_crewCourseCertificates:null);
				info.AddValue("_crewDocsHistories", ((_crewDocsHistories!=null) && (_crewDocsHistories.Count>0) && !this.MarkedForDeletion)?_crewDocsHistories:null);
				info.AddValue("_crewDocuments", ((_crewDocuments!=null) && (_crewDocuments.Count>0) && !this.MarkedForDeletion)?_crewDocuments:null);
				info.AddValue("_crewDocumentArchiveds", ((_crewDocumentArchiveds!=null) && (_crewDocumentArchiveds.Count>0) && !this.MarkedForDeletion)?_crewDocumentArchiveds:null);
				info.AddValue("_crewDocumentMasterLeadTimes", ((_crewDocumentMasterLeadTimes!=null) && (_crewDocumentMasterLeadTimes.Count>0) && !this.MarkedForDeletion)?_crewDocumentMasterLeadTimes:null);
				info.AddValue("_crewTrainingNeeds", ((_crewTrainingNeeds!=null) && (_crewTrainingNeeds.Count>0) && !this.MarkedForDeletion)?_crewTrainingNeeds:null);
				info.AddValue("_crwberthDocumentMappeds", ((_crwberthDocumentMappeds!=null) && (_crwberthDocumentMappeds.Count>0) && !this.MarkedForDeletion)?_crwberthDocumentMappeds:null);
				info.AddValue("_userTaskDocMasters", ((_userTaskDocMasters!=null) && (_userTaskDocMasters.Count>0) && !this.MarkedForDeletion)?_userTaskDocMasters:null);
				// Single related entities are dropped from the payload when this entity is marked
				// for deletion, so a deleted entity does not carry its graph along.
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewDocumentTypeGroup", (!this.MarkedForDeletion?_crewDocumentTypeGroup:null));
				info.AddValue("_crewTrainingMatrixDocumentEquivalent2", (!this.MarkedForDeletion?_crewTrainingMatrixDocumentEquivalent2:null));
				info.AddValue("_crewTrainingMatrixFlagDocumentChild", (!this.MarkedForDeletion?_crewTrainingMatrixFlagDocumentChild:null));
			}
			// Base data is written after the members, whatever the optimization mode. This matches
			// the base constructor running before the member reads.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewDocumentTypeRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewTrainingMatrixDocumentEquivalent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixDocumentEquivalent1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares with this entity's current DocId. For a new entity whose key is
			// not yet generated, that value is null and the filter matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixDocumentEquivalentFields.DocumentIdEquivalent1, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewTrainingMatrixDocumentNote' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesDocumentNote()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixDocumentNoteFields.DocumentId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewTrainingMatrixFlagDocumentParent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixFlagDocumentParent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixFlagDocumentParentFields.DocumentId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewTrainingMatrixItem' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatricesItem()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixItemFields.DocumentId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrwtrainingMatrixTemplateDate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwtrainingMatricesTemplateDate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwtrainingMatrixTemplateDateFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAbbyyResult' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyyResults()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyyResultFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewAbbyySent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAbbyySents()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAbbyySentFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewArchiveDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewArchiveDocument()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewArchiveDocumentFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewCentralisedRequest' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequests()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCentralisedRequestFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewCentralisedRequestRequirement' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCentralisedRequestRequirements()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCentralisedRequestRequirementFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewCourseCertificate' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewCourseCertificates()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewCourseCertificateFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewDocsHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocsHistories()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocsHistoryFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewDocument' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocuments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewDocumentArchived' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentArchiveds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentArchivedFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewDocumentMasterLeadTime' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentMasterLeadTimes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentMasterLeadTimeFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrewTrainingNeed' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingNeeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingNeedFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'CrwberthDocumentMapped' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwberthDocumentMappeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwberthDocumentMappedFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'UserTaskDocMaster' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserTaskDocMasters()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserTaskDocMasterFields.DocId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter uses CntId, the foreign key held by this entity, rather than DocId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewDocumentTypeGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewDocumentTypeGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter uses CdtId, the group foreign key held by this entity.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewDocumentTypeGroupFields.CdtId, null, ComparisonOperator.Equal, this.CdtId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewTrainingMatrixDocumentEquivalent' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixDocumentEquivalent2()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The second equivalent relation is matched on DocumentIdEquivalent2, while the
			// collection relation above uses DocumentIdEquivalent1. Both compare with this DocId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixDocumentEquivalentFields.DocumentIdEquivalent2, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrewTrainingMatrixFlagDocumentChild' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewTrainingMatrixFlagDocumentChild()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewTrainingMatrixFlagDocumentChildFields.DocumentId, null, ComparisonOperator.Equal, this.DocId));
			return bucket;
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty table. A lookup by any known field name therefore returns
			// an empty dictionary rather than failing on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DfmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocAllowFutureIssueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocAllowWaiver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocArchivedMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocCaptureFinance", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocCertifOfCompetency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocCheckForMissingAttachment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocCheckRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocCid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocCombined", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocDefaultLeadTimeDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocDesc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocEcdisType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocExpiryUnit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocExpRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocExternal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocFlagStateMatchRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocForceExpiry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocInHouse", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocIsValidForCentralisedRequest", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocMissingScanAllowed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocMobileFiltered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocMultipleAllowed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocMultipleCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocNumberCheck", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocPsa", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocRankGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocRef", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocReplicateDocToVesselForcefully", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocSeq", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocSeqRep", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocShortCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocShortName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocShowOnCrewList", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocShowOnCv", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocStatutory", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocStdValidMonths", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocStoreScore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocValidApplicant", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocValidDataConsent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocValidPrimary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocVesGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocWarningDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocWarningDaysInNumbers", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		
		
		#region Related Entity Methods
		/// <summary>Desync's the currently set related entity in the property Country. </summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewDocumentTypeRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "CrewDocumentTypes", resetFKFields, new int[] { (int)CrewDocumentTypeFieldIndex.CntId } );		
			_country = null;
		}

		/// <summary> setups the sync logic for member _country</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which avoids a detach and re-attach
			// cycle that would reset CntId.
			if(_country!=relatedEntity)
			{		
				// The old entity is detached first, signalled and with its key cleared, before the
				// new one is attached. That way no stale event subscription or back-reference
				// survives.
				DesetupSyncCountry(true, true);
				_country = (CountryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", StaticCrewDocumentTypeRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'Country'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments from the PropertyChanged event thrown from the related entity.</param>
		private void OnCountryPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desync's the currently set related entity in the property CrewDocumentTypeGroup. </summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewDocumentTypeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewDocumentTypeGroup, new PropertyChangedEventHandler( OnCrewDocumentTypeGroupPropertyChanged ), "CrewDocumentTypeGroup", StaticCrewDocumentTypeRelations.CrewDocumentTypeGroupEntityUsingCdtIdStatic, true, signalRelatedEntity, "CrewDocumentTypes", resetFKFields, new int[] { (int)CrewDocumentTypeFieldIndex.CdtId } );		
			_crewDocumentTypeGroup = null;
		}

		/// <summary> setups the sync logic for member _crewDocumentTypeGroup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewDocumentTypeGroup(IEntityCore relatedEntity)
		{
			// Same-instance guard, as for Country, so re-assigning the current group does not
			// clear CdtId.
			if(_crewDocumentTypeGroup!=relatedEntity)
			{		
				DesetupSyncCrewDocumentTypeGroup(true, true);
				_crewDocumentTypeGroup = (CrewDocumentTypeGroupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewDocumentTypeGroup, new PropertyChangedEventHandler( OnCrewDocumentTypeGroupPropertyChanged ), "CrewDocumentTypeGroup", StaticCrewDocumentTypeRelations.CrewDocumentTypeGroupEntityUsingCdtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'CrewDocumentTypeGroup'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments from the PropertyChanged event thrown from the related entity.</param>
		private void OnCrewDocumentTypeGroupPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desync's the currently set related entity in the property CrewTrainingMatrixDocumentEquivalent2. </summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixDocumentEquivalent2(bool signalRelatedEntity, bool resetFKFields)
		{
			// This relation is keyed on DocId, the primary key of this entity, so resetting is
			// forced off and DocId is never cleared when the equivalent is detached.
			base.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixDocumentEquivalent2, new PropertyChangedEventHandler( OnCrewTrainingMatrixDocumentEquivalent2PropertyChanged ), "CrewTrainingMatrixDocumentEquivalent2", StaticCrewDocumentTypeRelations.CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent2Static, false, signalRelatedEntity, "CrewDocumentType1", false, new int[] { (int)CrewDocumentTypeFieldIndex.DocId } );		
			_crewTrainingMatrixDocumentEquivalent2 = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixDocumentEquivalent2</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixDocumentEquivalent2(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixDocumentEquivalent2!=relatedEntity)
			{		
				// The requested key reset has no effect on this relation because the detach call
				// passes false for resetting fields.
				DesetupSyncCrewTrainingMatrixDocumentEquivalent2(true, true);
				_crewTrainingMatrixDocumentEquivalent2 = (CrewTrainingMatrixDocumentEquivalentEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewTrainingMatrixDocumentEquivalent2, new PropertyChangedEventHandler( OnCrewTrainingMatrixDocumentEquivalent2PropertyChanged ), "CrewTrainingMatrixDocumentEquivalent2", StaticCrewDocumentTypeRelations.CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent2Static, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'CrewTrainingMatrixDocumentEquivalent2'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments from the PropertyChanged event thrown from the related entity.</param>
		private void OnCrewTrainingMatrixDocumentEquivalent2PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					return;
			}
		}

		/// <summary>Desync's the currently set related entity in the property CrewTrainingMatrixFlagDocumentChild. </summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewTrainingMatrixFlagDocumentChild(bool signalRelatedEntity, bool resetFKFields)
		{
			// As for the equivalent, the shared key is this entity's DocId, so detaching never
			// resets it.
			base.PerformDesetupSyncRelatedEntity( _crewTrainingMatrixFlagDocumentChild, new PropertyChangedEventHandler( OnCrewTrainingMatrixFlagDocumentChildPropertyChanged ), "CrewTrainingMatrixFlagDocumentChild", StaticCrewDocumentTypeRelations.CrewTrainingMatrixFlagDocumentChildEntityUsingDocumentIdStatic, false, signalRelatedEntity, "CrewDocumentType", false, new int[] { (int)CrewDocumentTypeFieldIndex.DocId } );		
			_crewTrainingMatrixFlagDocumentChild = null;
		}

		/// <summary> setups the sync logic for member _crewTrainingMatrixFlagDocumentChild</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewTrainingMatrixFlagDocumentChild(IEntityCore relatedEntity)
		{
			if(_crewTrainingMatrixFlagDocumentChild!=relatedEntity)
			{		
				DesetupSyncCrewTrainingMatrixFlagDocumentChild(true, true);
				_crewTrainingMatrixFlagDocumentChild = (CrewTrainingMatrixFlagDocumentChildEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewTrainingMatrixFlagDocumentChild, new PropertyChangedEventHandler( OnCrewTrainingMatrixFlagDocumentChildPropertyChanged ), "CrewTrainingMatrixFlagDocumentChild", StaticCrewDocumentTypeRelations.CrewTrainingMatrixFlagDocumentChildEntityUsingDocumentIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity 'CrewTrainingMatrixFlagDocumentChild'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments from the PropertyChanged event thrown from the related entity.</param>
		private void OnCrewTrainingMatrixFlagDocumentChildPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					return;
			}
		}


		#endregion
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeEntityFactory));
		}
		
		/// <summary>Adds the member collections to the collections queue for recursive save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of collections enqueued here is a contract.
			// GetFromMemberEntityCollectionsQueue dequeues in the same order, and
			// CreateMemberEntityCollectionsQueue builds in that order too. Adding or moving one
			// collection means changing all three alike.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewTrainingMatrixDocumentEquivalent1);
			collectionsQueue.Enqueue(_crewTrainingMatricesDocumentNote);
			collectionsQueue.Enqueue(_crewTrainingMatrixFlagDocumentParent);
			collectionsQueue.Enqueue(_crewTrainingMatricesItem);
			collectionsQueue.Enqueue(_crwtrainingMatricesTemplateDate);
			collectionsQueue.Enqueue(_crewAbbyyResults);
			collectionsQueue.Enqueue(_crewAbbyySents);
			collectionsQueue.Enqueue(_crewArchiveDocument);
			collectionsQueue.Enqueue(_crewCentralisedRequests);
			collectionsQueue.Enqueue(_crewCentralisedRequestRequirements);
			collectionsQueue.Enqueue(_crewCourseCertificates);
			collectionsQueue.Enqueue(_crewDocsHistories);
			collectionsQueue.Enqueue(_crewDocuments);
			collectionsQueue.Enqueue(_crewDocumentArchiveds);
			collectionsQueue.Enqueue(_crewDocumentMasterLeadTimes);
			collectionsQueue.Enqueue(_crewTrainingNeeds);
			collectionsQueue.Enqueue(_crwberthDocumentMappeds);
			collectionsQueue.Enqueue(_userTaskDocMasters);
		}

		/// <summary>Gets the member collections from the collections queue for recursive fetch.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the exact enqueue order. A mismatch throws InvalidCastException, or
			// assigns a collection to the wrong member when two element types match.
			_crewTrainingMatrixDocumentEquivalent1 = (EntityCollection<CrewTrainingMatrixDocumentEquivalentEntity>)collectionsQueue.Dequeue();
			_crewTrainingMatricesDocumentNote = (EntityCollection<CrewTrainingMatrixDocumentNoteEntity>)collectionsQueue.Dequeue();
			_crewTrainingMatrixFlagDocumentParent = (EntityCollection<CrewTrainingMatrixFlagDocumentParentEntity>)collectionsQueue.Dequeue();
			_crewTrainingMatricesItem = (EntityCollection<CrewTrainingMatrixItemEntity>)collectionsQueue.Dequeue();
			_crwtrainingMatricesTemplateDate = (EntityCollection<CrwtrainingMatrixTemplateDateEntity>)collectionsQueue.Dequeue();
			_crewAbbyyResults = (EntityCollection<CrewAbbyyResultEntity>)collectionsQueue.Dequeue();
			_crewAbbyySents = (EntityCollection<CrewAbbyySentEntity>)collectionsQueue.Dequeue();
			_crewArchiveDocument = (EntityCollection<CrewArchiveDocumentEntity>)collectionsQueue.Dequeue();
			_crewCentralisedRequests = (EntityCollection<CrewCentralisedRequestEntity>)collectionsQueue.Dequeue();
			_crewCentralisedRequestRequirements = (EntityCollection<CrewCentralisedRequestRequirementEntity>)collectionsQueue.Dequeue();
			_crewCourseCertificates = (EntityCollection<CrewCourseCertificateEntity>)collectionsQueue.Dequeue();
			_crewDocsHistories = (EntityCollection<CrewDocsHistoryEntity>)collectionsQueue.Dequeue();
			_crewDocuments = (EntityCollection<CrewDocumentEntity>)collectionsQueue.Dequeue();
			_crewDocumentArchiveds = (EntityCollection<CrewDocumentArchivedEntity>)collectionsQueue.Dequeue();
			_crewDocumentMasterLeadTimes = (EntityCollection<CrewDocumentMasterLeadTimeEntity>)collectionsQueue.Dequeue();
			_crewTrainingNeeds = (EntityCollection<CrewTrainingNeedEntity>)collectionsQueue.Dequeue();
			_crwberthDocumentMappeds = (EntityCollection<CrwberthDocumentMappedEntity>)collectionsQueue.Dequeue();
			_userTaskDocMasters = (EntityCollection<UserTaskDocMasterEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has member entity collections with actual entities fetched. Only useful directly after ConstructorSetupMemberCollections() has been called.</summary>
		/// <returns>true if the entity has any member entity collections with actual entities fetched, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that has been created counts, even one that is empty. Fields are null
			// until their collection is first accessed or prepared.
			bool toReturn = false;
			toReturn |= (_crewTrainingMatrixDocumentEquivalent1 != null);
			toReturn |= (_crewTrainingMatricesDocumentNote != null);
			toReturn |= (_crewTrainingMatrixFlagDocumentParent != null);
			toReturn |= (_crewTrainingMatricesItem != null);
			toReturn |= (_crwtrainingMatricesTemplateDate != null);
			toReturn |= (_crewAbbyyResults != null);
			toReturn |= (_crewAbbyySents != null);
			toReturn |= (_crewArchiveDocument != null);
			toReturn |= (_crewCentralisedRequests != null);
			toReturn |= (_crewCentralisedRequestRequirements != null);
			toReturn |= (_crewCourseCertificates != null);
			toReturn |= (_crewDocsHistories != null);
			toReturn |= (_crewDocuments != null);
			toReturn |= (_crewDocumentArchiveds != null);
			toReturn |= (_crewDocumentMasterLeadTimes != null);
			toReturn |= (_crewTrainingNeeds != null);
			toReturn |= (_crwberthDocumentMappeds != null);
			toReturn |= (_userTaskDocMasters != null);
			// The base result is OR-ed in last, so collections declared by the base class also
			// count.
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member collections queue for recursive fetches</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The actually required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each entry consumes one flag from requiredQueue, in the same fixed order. A false
			// flag enqueues null, so that collection is not prepared for this fetch.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixDocumentEquivalentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixDocumentEquivalentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixDocumentNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixDocumentNoteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixFlagDocumentParentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixFlagDocumentParentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingMatrixItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwtrainingMatrixTemplateDateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwtrainingMatrixTemplateDateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyyResultEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewAbbyySentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyySentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewArchiveDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewArchiveDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewCentralisedRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewCentralisedRequestRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestRequirementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewCourseCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCourseCertificateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocsHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocsHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentArchivedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentArchivedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewDocumentMasterLeadTimeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMasterLeadTimeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CrwberthDocumentMappedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwberthDocumentMappedEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserTaskDocMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocMasterEntityFactory))) : null);
		}
		
		/// <summary>Gets a collection of all related entities currently in memory</summary>
		/// <returns>
		/// Collection containing all related entities currently in memory.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Country", _country);
			toReturn.Add("CrewDocumentTypeGroup", _crewDocumentTypeGroup);
			toReturn.Add("CrewTrainingMatrixDocumentEquivalent1", _crewTrainingMatrixDocumentEquivalent1);
			toReturn.Add("CrewTrainingMatricesDocumentNote", _crewTrainingMatricesDocumentNote);
			toReturn.Add("CrewTrainingMatrixFlagDocumentParent", _crewTrainingMatrixFlagDocumentParent);
			toReturn.Add("CrewTrainingMatricesItem", _crewTrainingMatricesItem);
			toReturn.Add("CrwtrainingMatricesTemplateDate", _crwtrainingMatricesTemplateDate);
			toReturn.Add("CrewAbbyyResults", _crewAbbyyResults);
			toReturn.Add("CrewAbbyySents", _crewAbbyySents);
			toReturn.Add("CrewArchiveDocument", _crewArchiveDocument);
			toReturn.Add("CrewCentralisedRequests", _crewCentralisedRequests);
			toReturn.Add("CrewCentralisedRequestRequirements", _crewCentralisedRequestRequirements);
			toReturn.Add("CrewCourseCertificates", _crewCourseCertificates);
			toReturn.Add("CrewDocsHistories", _crewDocsHistories);
			toReturn.Add("CrewDocuments", _crewDocuments);
			toReturn.Add("CrewDocumentArchiveds", _crewDocumentArchiveds);
			toReturn.Add("CrewDocumentMasterLeadTimes", _crewDocumentMasterLeadTimes);
			toReturn.Add("CrewTrainingNeeds", _crewTrainingNeeds);
			toReturn.Add("CrwberthDocumentMappeds", _crwberthDocumentMappeds);
			toReturn.Add("UserTaskDocMasters", _userTaskDocMasters);
			toReturn.Add("CrewTrainingMatrixDocumentEquivalent2", _crewTrainingMatrixDocumentEquivalent2);
			toReturn.Add("CrewTrainingMatrixFlagDocumentChild", _crewTrainingMatrixFlagDocumentChild);
			return toReturn;
		}
		
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewDocumentTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise fresh fields carrying the entity's
			// defaults are created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member initialisation, including dependency injection, runs after Fields and
			// Validator are set, so injected logic can rely on both.
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns an instance of the RelationFactory class, which is able to construct relation instances for the relations this entity has.</summary>
		public static CrewDocumentTypeRelations Relations
		{
			// A new relations object is returned on every access, so callers may change the
			// relations they get without affecting others.
			get	{ return new CrewDocumentTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewTrainingMatrixDocumentEquivalent1'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixDocumentEquivalent1
		{
			// Index 0 assumes GetRelationsForField returns exactly one relation for this name. The
			// name passed here must match a case there.
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixDocumentEquivalentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixDocumentEquivalentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixDocumentEquivalent1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixDocumentEquivalentEntity, 0, null, null, null, null, "CrewTrainingMatrixDocumentEquivalent1", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewTrainingMatricesDocumentNote'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesDocumentNote
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixDocumentNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixDocumentNoteEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesDocumentNote")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixDocumentNoteEntity, 0, null, null, null, null, "CrewTrainingMatricesDocumentNote", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewTrainingMatrixFlagDocumentParent'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixFlagDocumentParent
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixFlagDocumentParentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixFlagDocumentParentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixFlagDocumentParent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentParentEntity, 0, null, null, null, null, "CrewTrainingMatrixFlagDocumentParent", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewTrainingMatricesItem'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatricesItem
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewTrainingMatrixItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixItemEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatricesItem")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixItemEntity, 0, null, null, null, null, "CrewTrainingMatricesItem", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrwtrainingMatricesTemplateDate'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrwtrainingMatricesTemplateDate
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrwtrainingMatrixTemplateDateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwtrainingMatrixTemplateDateEntityFactory))), (IEntityRelation)GetRelationsForField("CrwtrainingMatricesTemplateDate")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwtrainingMatrixTemplateDateEntity, 0, null, null, null, null, "CrwtrainingMatricesTemplateDate", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewAbbyyResults'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyyResults
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewAbbyyResultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyyResultEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyyResults")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyyResultEntity, 0, null, null, null, null, "CrewAbbyyResults", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewAbbyySents'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAbbyySents
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewAbbyySentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAbbyySentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAbbyySents")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAbbyySentEntity, 0, null, null, null, null, "CrewAbbyySents", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewArchiveDocument'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewArchiveDocument
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewArchiveDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewArchiveDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewArchiveDocument")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewArchiveDocumentEntity, 0, null, null, null, null, "CrewArchiveDocument", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewCentralisedRequests'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequests
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewCentralisedRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestEntity, 0, null, null, null, null, "CrewCentralisedRequests", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewCentralisedRequestRequirements'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCentralisedRequestRequirements
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewCentralisedRequestRequirementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCentralisedRequestRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCentralisedRequestRequirements")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCentralisedRequestRequirementEntity, 0, null, null, null, null, "CrewCentralisedRequestRequirements", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewCourseCertificates'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewCourseCertificates
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewCourseCertificateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewCourseCertificateEntityFactory))), (IEntityRelation)GetRelationsForField("CrewCourseCertificates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewCourseCertificateEntity, 0, null, null, null, null, "CrewCourseCertificates", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewDocsHistories'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocsHistories
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewDocsHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocsHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocsHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocsHistoryEntity, 0, null, null, null, null, "CrewDocsHistories", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewDocuments'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocuments
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewDocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentEntity, 0, null, null, null, null, "CrewDocuments", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewDocumentArchiveds'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentArchiveds
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewDocumentArchivedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentArchivedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentArchiveds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentArchivedEntity, 0, null, null, null, null, "CrewDocumentArchiveds", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewDocumentMasterLeadTimes'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentMasterLeadTimes
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewDocumentMasterLeadTimeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentMasterLeadTimeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentMasterLeadTimes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentMasterLeadTimeEntity, 0, null, null, null, null, "CrewDocumentMasterLeadTimes", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrewTrainingNeeds'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingNeeds
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrewTrainingNeedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingNeedEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingNeeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingNeedEntity, 0, null, null, null, null, "CrewTrainingNeeds", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'CrwberthDocumentMappeds'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrwberthDocumentMappeds
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<CrwberthDocumentMappedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwberthDocumentMappedEntityFactory))), (IEntityRelation)GetRelationsForField("CrwberthDocumentMappeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwberthDocumentMappedEntity, 0, null, null, null, null, "CrwberthDocumentMappeds", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the collection with the name 'UserTaskDocMasters'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathUserTaskDocMasters
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<UserTaskDocMasterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserTaskDocMasterEntityFactory))), (IEntityRelation)GetRelationsForField("UserTaskDocMasters")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserTaskDocMasterEntity, 0, null, null, null, null, "UserTaskDocMasters", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));}
		}

		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the entity with the name 'Country'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			// Single-entity paths are built with an untyped collection and a many-to-one type,
			// whereas collection paths use a typed collection and one-to-many.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the entity with the name 'CrewDocumentTypeGroup'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewDocumentTypeGroup
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewDocumentTypeGroupEntityFactory))), (IEntityRelation)GetRelationsForField("CrewDocumentTypeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeGroupEntity, 0, null, null, null, null, "CrewDocumentTypeGroup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the entity with the name 'CrewTrainingMatrixDocumentEquivalent2'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixDocumentEquivalent2
		{
			// This one-to-one path is keyed on DocIdEquivalent2 against this entity's DocId.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixDocumentEquivalentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixDocumentEquivalent2")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixDocumentEquivalentEntity, 0, null, null, null, null, "CrewTrainingMatrixDocumentEquivalent2", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne));}
		}
		/// <summary>Returns a IPrefetchPathElement2 which can be used as an alias object for the entity with the name 'CrewTrainingMatrixFlagDocumentChild'<br/><br/></summary>
		public static IPrefetchPathElement2 PrefetchPathCrewTrainingMatrixFlagDocumentChild
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewTrainingMatrixFlagDocumentChildEntityFactory))), (IEntityRelation)GetRelationsForField("CrewTrainingMatrixFlagDocumentChild")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewTrainingMatrixFlagDocumentChildEntity, 0, null, null, null, null, "CrewTrainingMatrixFlagDocumentChild", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne));}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.
		///	The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The CdtId property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.CdtId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 'N/A'<br/></remarks>
		public virtual System.String CdtId
		{
			// Non-nullable properties cast the field value directly. Reading one whose field holds
			// null fails at the cast unless GetValue substitutes a default.
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.CdtId, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.CdtId, value); }
		}

		/// <summary> The CntId property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.CntId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.CntId, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.CntId, value); }
		}

		/// <summary> The DfmId property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DfmId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: '-1'<br/></remarks>
		public virtual System.String DfmId
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.DfmId, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DfmId, value); }
		}

		/// <summary> The DocActive property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocActive
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocActive, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocActive, value); }
		}

		/// <summary> The DocAllowFutureIssueDate property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocAllowFutureIssueDate"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocAllowFutureIssueDate
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocAllowFutureIssueDate, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocAllowFutureIssueDate, value); }
		}

		/// <summary> The DocAllowWaiver property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocAllowWaiver"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocAllowWaiver
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocAllowWaiver, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocAllowWaiver, value); }
		}

		/// <summary> The DocArchivedMethod property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocArchivedMethod"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocArchivedMethod
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocArchivedMethod, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocArchivedMethod, value); }
		}

		/// <summary> The DocCaptureFinance property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocCaptureFinance"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocCaptureFinance
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocCaptureFinance, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocCaptureFinance, value); }
		}

		/// <summary> The DocCertifOfCompetency property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocCertifOfCompetency"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocCertifOfCompetency
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocCertifOfCompetency, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocCertifOfCompetency, value); }
		}

		/// <summary> The DocCheckForMissingAttachment property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocCheckForMissingAttachment"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocCheckForMissingAttachment
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocCheckForMissingAttachment, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocCheckForMissingAttachment, value); }
		}

		/// <summary> The DocCheckRequired property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocCheckRequired"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocCheckRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocCheckRequired, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocCheckRequired, value); }
		}

		/// <summary> The DocCid property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocCid"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocCid
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocCid, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocCid, value); }
		}

		/// <summary> The DocCombined property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocCombined"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocCombined
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocCombined, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocCombined, value); }
		}

		/// <summary> The DocDefaultLeadTimeDays property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocDefaultLeadTimeDays"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocDefaultLeadTimeDays
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocDefaultLeadTimeDays, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocDefaultLeadTimeDays, value); }
		}

		/// <summary> The DocDesc property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocDesc"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 'N/A'<br/></remarks>
		public virtual System.String DocDesc
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.DocDesc, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocDesc, value); }
		}

		/// <summary> The DocEcdisType property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocEcdisType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocEcdisType
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocEcdisType, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocEcdisType, value); }
		}

		/// <summary> The DocExpiryUnit property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocExpiryUnit"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 'Y'<br/></remarks>
		public virtual System.String DocExpiryUnit
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.DocExpiryUnit, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocExpiryUnit, value); }
		}

		/// <summary> The DocExpRequired property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocExpRequired"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocExpRequired
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocExpRequired, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocExpRequired, value); }
		}

		/// <summary> The DocExternal property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocExternal"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocExternal
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocExternal, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocExternal, value); }
		}

		/// <summary> The DocFlagStateMatchRequired property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocFlagStateMatchRequired"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: <br/></remarks>
		public virtual Nullable<System.Boolean> DocFlagStateMatchRequired
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocFlagStateMatchRequired, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocFlagStateMatchRequired, value); }
		}

		/// <summary> The DocForceExpiry property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocForceExpiry"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocForceExpiry
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocForceExpiry, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocForceExpiry, value); }
		}

		/// <summary> The DocId property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocId"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Default value: <br/></remarks>
		public virtual System.String DocId
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.DocId, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocId, value); }
		}

		/// <summary> The DocInHouse property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocInHouse"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocInHouse
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocInHouse, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocInHouse, value); }
		}

		/// <summary> The DocIsValidForCentralisedRequest property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocIsValidForCentralisedRequest"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: <br/></remarks>
		public virtual Nullable<System.Boolean> DocIsValidForCentralisedRequest
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocIsValidForCentralisedRequest, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocIsValidForCentralisedRequest, value); }
		}

		/// <summary> The DocMissingScanAllowed property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocMissingScanAllowed"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocMissingScanAllowed
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocMissingScanAllowed, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocMissingScanAllowed, value); }
		}

		/// <summary> The DocMobileFiltered property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocMobileFiltered"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocMobileFiltered
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocMobileFiltered, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocMobileFiltered, value); }
		}

		/// <summary> The DocMultipleAllowed property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocMultipleAllowed"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocMultipleAllowed
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocMultipleAllowed, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocMultipleAllowed, value); }
		}

		/// <summary> The DocMultipleCountry property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocMultipleCountry"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocMultipleCountry
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocMultipleCountry, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocMultipleCountry, value); }
		}

		/// <summary> The DocNumberCheck property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocNumberCheck"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocNumberCheck
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocNumberCheck, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocNumberCheck, value); }
		}

		/// <summary> The DocPsa property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocPsa"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocPsa
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocPsa, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocPsa, value); }
		}

		/// <summary> The DocRankGroup property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocRankGroup"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocRankGroup
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocRankGroup, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocRankGroup, value); }
		}

		/// <summary> The DocRef property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocRef"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 1<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 'N'<br/></remarks>
		public virtual System.String DocRef
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.DocRef, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocRef, value); }
		}

		/// <summary> The DocReplicateDocToVesselForcefully property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocReplicateDocToVesselForcefully"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocReplicateDocToVesselForcefully
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocReplicateDocToVesselForcefully, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocReplicateDocToVesselForcefully, value); }
		}

		/// <summary> The DocSeq property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocSeq"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocSeq
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocSeq, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocSeq, value); }
		}

		/// <summary> The DocSeqRep property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocSeqRep"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: <br/></remarks>
		public virtual Nullable<System.Int32> DocSeqRep
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocSeqRep, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocSeqRep, value); }
		}

		/// <summary> The DocShortCode property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocShortCode"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: '*'<br/></remarks>
		public virtual System.String DocShortCode
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.DocShortCode, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocShortCode, value); }
		}

		/// <summary> The DocShortName property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocShortName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 'N/A'<br/></remarks>
		public virtual System.String DocShortName
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.DocShortName, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocShortName, value); }
		}

		/// <summary> The DocShowOnCrewList property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocShowOnCrewList"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocShowOnCrewList
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocShowOnCrewList, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocShowOnCrewList, value); }
		}

		/// <summary> The DocShowOnCv property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocShowOnCv"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 1<br/></remarks>
		public virtual System.Boolean DocShowOnCv
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocShowOnCv, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocShowOnCv, value); }
		}

		/// <summary> The DocStatutory property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocStatutory"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Boolean> DocStatutory
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocStatutory, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocStatutory, value); }
		}

		/// <summary> The DocStdValidMonths property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocStdValidMonths"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocStdValidMonths
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocStdValidMonths, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocStdValidMonths, value); }
		}

		/// <summary> The DocStoreScore property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocStoreScore"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: <br/></remarks>
		public virtual Nullable<System.Boolean> DocStoreScore
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewDocumentTypeFieldIndex.DocStoreScore, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocStoreScore, value); }
		}

		/// <summary> The DocUpdatedBy property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: <br/></remarks>
		public virtual System.String DocUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewDocumentTypeFieldIndex.DocUpdatedBy, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocUpdatedBy, value); }
		}

		/// <summary> The DocUpdatedOn property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: <br/></remarks>
		public virtual System.DateTime DocUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewDocumentTypeFieldIndex.DocUpdatedOn, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocUpdatedOn, value); }
		}

		/// <summary> The DocValidApplicant property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocValidApplicant"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 0<br/></remarks>
		public virtual System.Boolean DocValidApplicant
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocValidApplicant, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocValidApplicant, value); }
		}

		/// <summary> The DocValidDataConsent property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocValidDataConsent"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual System.Boolean DocValidDataConsent
		{
			// DocValidDataConsent is exposed as a non-nullable bool, even though its column allows
			// null.
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocValidDataConsent, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocValidDataConsent, value); }
		}

		/// <summary> The DocValidPrimary property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocValidPrimary"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 0<br/></remarks>
		public virtual System.Boolean DocValidPrimary
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocValidPrimary, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocValidPrimary, value); }
		}

		/// <summary> The DocVesGroup property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocVesGroup"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 0<br/></remarks>
		public virtual System.Boolean DocVesGroup
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocVesGroup, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocVesGroup, value); }
		}

		/// <summary> The DocWarningDays property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocWarningDays"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: 0<br/></remarks>
		public virtual System.Boolean DocWarningDays
		{
			get { return (System.Boolean)GetValue((int)CrewDocumentTypeFieldIndex.DocWarningDays, true); }
			// DocWarningDays maps to a bit column, so it holds a flag rather than a day count.
			// DocWarningDaysInNumbers below holds the integer.
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocWarningDays, value); }
		}

		/// <summary> The DocWarningDaysInNumbers property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.DocWarningDaysInNumbers"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Default value: 0<br/></remarks>
		public virtual Nullable<System.Int32> DocWarningDaysInNumbers
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewDocumentTypeFieldIndex.DocWarningDaysInNumbers, false); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.DocWarningDaysInNumbers, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewDocumentType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewDocumentType.rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Default value: newsequentialid()<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewDocumentTypeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewDocumentTypeFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixDocumentEquivalentEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixDocumentEquivalentEntity))]
		public virtual EntityCollection<CrewTrainingMatrixDocumentEquivalentEntity> CrewTrainingMatrixDocumentEquivalent1
		{
			// The collection is created on first access, so the getter never returns null. Reading
			// it on a deserialized entity whose empty collection was written as null yields a
			// fresh empty collection.
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixDocumentEquivalentEntity, CrewTrainingMatrixDocumentEquivalentEntityFactory>("CrewDocumentType", true, false, ref _crewTrainingMatrixDocumentEquivalent1); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixDocumentNoteEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixDocumentNoteEntity))]
		public virtual EntityCollection<CrewTrainingMatrixDocumentNoteEntity> CrewTrainingMatricesDocumentNote
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixDocumentNoteEntity, CrewTrainingMatrixDocumentNoteEntityFactory>("CrewDocumentType", true, false, ref _crewTrainingMatricesDocumentNote); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixFlagDocumentParentEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixFlagDocumentParentEntity))]
		public virtual EntityCollection<CrewTrainingMatrixFlagDocumentParentEntity> CrewTrainingMatrixFlagDocumentParent
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixFlagDocumentParentEntity, CrewTrainingMatrixFlagDocumentParentEntityFactory>("CrewDocumentType", true, false, ref _crewTrainingMatrixFlagDocumentParent); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingMatrixItemEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewTrainingMatrixItemEntity))]
		public virtual EntityCollection<CrewTrainingMatrixItemEntity> CrewTrainingMatricesItem
		{
			get { return GetOrCreateEntityCollection<CrewTrainingMatrixItemEntity, CrewTrainingMatrixItemEntityFactory>("CrewDocumentType", true, false, ref _crewTrainingMatricesItem); }
		}

		/// <summary> Gets / sets related entity of type 'CrwtrainingMatrixTemplateDateEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrwtrainingMatrixTemplateDateEntity))]
		public virtual EntityCollection<CrwtrainingMatrixTemplateDateEntity> CrwtrainingMatricesTemplateDate
		{
			get { return GetOrCreateEntityCollection<CrwtrainingMatrixTemplateDateEntity, CrwtrainingMatrixTemplateDateEntityFactory>("CrewDocumentType", true, false, ref _crwtrainingMatricesTemplateDate); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAbbyyResultEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewAbbyyResultEntity))]
		public virtual EntityCollection<CrewAbbyyResultEntity> CrewAbbyyResults
		{
			get { return GetOrCreateEntityCollection<CrewAbbyyResultEntity, CrewAbbyyResultEntityFactory>("CrewDocumentType", true, false, ref _crewAbbyyResults); }
		}

		/// <summary> Gets / sets related entity of type 'CrewAbbyySentEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewAbbyySentEntity))]
		public virtual EntityCollection<CrewAbbyySentEntity> CrewAbbyySents
		{
			get { return GetOrCreateEntityCollection<CrewAbbyySentEntity, CrewAbbyySentEntityFactory>("CrewDocumentType", true, false, ref _crewAbbyySents); }
		}

		/// <summary> Gets / sets related entity of type 'CrewArchiveDocumentEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewArchiveDocumentEntity))]
		public virtual EntityCollection<CrewArchiveDocumentEntity> CrewArchiveDocument
		{
			get { return GetOrCreateEntityCollection<CrewArchiveDocumentEntity, CrewArchiveDocumentEntityFactory>("CrewDocumentType", true, false, ref _crewArchiveDocument); }
		}

		/// <summary> Gets / sets related entity of type 'CrewCentralisedRequestEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewCentralisedRequestEntity))]
		public virtual EntityCollection<CrewCentralisedRequestEntity> CrewCentralisedRequests
		{
			get { return GetOrCreateEntityCollection<CrewCentralisedRequestEntity, CrewCentralisedRequestEntityFactory>("CrewDocumentType", true, false, ref _crewCentralisedRequests); }
		}

		/// <summary> Gets / sets related entity of type 'CrewCentralisedRequestRequirementEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewCentralisedRequestRequirementEntity))]
		public virtual EntityCollection<CrewCentralisedRequestRequirementEntity> CrewCentralisedRequestRequirements
		{
			get { return GetOrCreateEntityCollection<CrewCentralisedRequestRequirementEntity, CrewCentralisedRequestRequirementEntityFactory>("CrewDocumentType", true, false, ref _crewCentralisedRequestRequirements); }
		}

		/// <summary> Gets / sets related entity of type 'CrewCourseCertificateEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewCourseCertificateEntity))]
		public virtual EntityCollection<CrewCourseCertificateEntity> CrewCourseCertificates
		{
			get { return GetOrCreateEntityCollection<CrewCourseCertificateEntity, CrewCourseCertificateEntityFactory>("CrewDocumentType", true, false, ref _crewCourseCertificates); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocsHistoryEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewDocsHistoryEntity))]
		public virtual EntityCollection<CrewDocsHistoryEntity> CrewDocsHistories
		{
			get { return GetOrCreateEntityCollection<CrewDocsHistoryEntity, CrewDocsHistoryEntityFactory>("CrewDocumentType", true, false, ref _crewDocsHistories); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewDocumentEntity))]
		public virtual EntityCollection<CrewDocumentEntity> CrewDocuments
		{
			get { return GetOrCreateEntityCollection<CrewDocumentEntity, CrewDocumentEntityFactory>("CrewDocumentType", true, false, ref _crewDocuments); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentArchivedEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewDocumentArchivedEntity))]
		public virtual EntityCollection<CrewDocumentArchivedEntity> CrewDocumentArchiveds
		{
			get { return GetOrCreateEntityCollection<CrewDocumentArchivedEntity, CrewDocumentArchivedEntityFactory>("CrewDocumentType", true, false, ref _crewDocumentArchiveds); }
		}

		/// <summary> Gets / sets related entity of type 'CrewDocumentMasterLeadTimeEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewDocumentMasterLeadTimeEntity))]
		public virtual EntityCollection<CrewDocumentMasterLeadTimeEntity> CrewDocumentMasterLeadTimes
		{
			get { return GetOrCreateEntityCollection<CrewDocumentMasterLeadTimeEntity, CrewDocumentMasterLeadTimeEntityFactory>("CrewDocumentType", true, false, ref _crewDocumentMasterLeadTimes); }
		}

		/// <summary> Gets / sets related entity of type 'CrewTrainingNeedEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrewTrainingNeedEntity))]
		public virtual EntityCollection<CrewTrainingNeedEntity> CrewTrainingNeeds
		{
			get { return GetOrCreateEntityCollection<CrewTrainingNeedEntity, CrewTrainingNeedEntityFactory>("CrewDocumentType", true, false, ref _crewTrainingNeeds); }
		}

		/// <summary> Gets / sets related entity of type 'CrwberthDocumentMappedEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(CrwberthDocumentMappedEntity))]
		public virtual EntityCollection<CrwberthDocumentMappedEntity> CrwberthDocumentMappeds
		{
			get { return GetOrCreateEntityCollection<CrwberthDocumentMappedEntity, CrwberthDocumentMappedEntityFactory>("CrewDocumentType", true, false, ref _crwberthDocumentMappeds); }
		}

		/// <summary> Gets / sets related entity of type 'UserTaskDocMasterEntity' which has a 1:n relation with this entity.<br/><br/></summary>
		[TypeContainedAttribute(typeof(UserTaskDocMasterEntity))]
		public virtual EntityCollection<UserTaskDocMasterEntity> UserTaskDocMasters
		{
			get { return GetOrCreateEntityCollection<UserTaskDocMasterEntity, UserTaskDocMasterEntityFactory>("CrewDocumentType", true, false, ref _userTaskDocMasters); }
		}

		/// <summary>Gets / sets related entity of type 'CountryEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				// During deserialization the member is synced directly without going through the
				// navigator, which would otherwise signal the related side while its graph is only
				// partly restored.
				if(base.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// Outside deserialization the navigator keeps both sides in step: it updates
					// CntId and the country's CrewDocumentTypes collection.
					SetSingleRelatedEntityNavigator(value, "CrewDocumentTypes", "Country", _country, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewDocumentTypeGroupEntity' which has a m:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewDocumentTypeGroupEntity CrewDocumentTypeGroup
		{
			get	{ return _crewDocumentTypeGroup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewDocumentTypeGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewDocumentTypes", "CrewDocumentTypeGroup", _crewDocumentTypeGroup, true); 
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewTrainingMatrixDocumentEquivalentEntity' which has a 1:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewTrainingMatrixDocumentEquivalentEntity CrewTrainingMatrixDocumentEquivalent2
		{
			get	{ return _crewTrainingMatrixDocumentEquivalent2; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixDocumentEquivalent2(value);
					// While deserializing, the back-reference is restored explicitly, because the
					// navigator logic used at run time is skipped on this path.
					CallSetRelatedEntityDuringDeserialization(value, "CrewDocumentType1");
				}
				else
				{
					if(value==null)
					{
						// The property-changed notice is raised only if an entity was actually
						// removed, so setting null twice raises it once.
						bool raisePropertyChanged = (_crewTrainingMatrixDocumentEquivalent2 != null);
						DesetupSyncCrewTrainingMatrixDocumentEquivalent2(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("CrewTrainingMatrixDocumentEquivalent2");
						}
					}
					else
					{
						// The new entity is first told to point back at this one, and only then
						// synchronised here. Doing it the other way round would leave the
						// back-reference unset while sync handlers run.
						if(_crewTrainingMatrixDocumentEquivalent2!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewDocumentType1");
							SetupSyncCrewTrainingMatrixDocumentEquivalent2(value);
						}
					}
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'CrewTrainingMatrixFlagDocumentChildEntity' which has a 1:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual CrewTrainingMatrixFlagDocumentChildEntity CrewTrainingMatrixFlagDocumentChild
		{
			get	{ return _crewTrainingMatrixFlagDocumentChild; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCrewTrainingMatrixFlagDocumentChild(value);
					CallSetRelatedEntityDuringDeserialization(value, "CrewDocumentType");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_crewTrainingMatrixFlagDocumentChild != null);
						DesetupSyncCrewTrainingMatrixFlagDocumentChild(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("CrewTrainingMatrixFlagDocumentChild");
						}
					}
					else
					{
						if(_crewTrainingMatrixFlagDocumentChild!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewDocumentType");
							SetupSyncCrewTrainingMatrixFlagDocumentChild(value);
						}
					}
				}
			}
		}
		
		/// <summary>Returns the InheritanceHierarchy object with the inheritance info for the hierarchy this entity type is in. Is null if the entity isn't in a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns whether or not this entity is a subtype (instance) of the inheritancehierarchy, if any. If the return value is false, the entity is not in a hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the entity type number of this instance. The entity type number is an unique number per entity class within a specific inheritance hierarchy.
		/// It's used when deserializing the instance to instantiate the proper type in a hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewDocumentTypeEntity;} 
		}
		#endregion

		/// <summary>
		/// The rules are lambdas that read the current property values each time they run, so they
		/// always check the state at save time, not the state at construction.
		/// </summary>
		private void CreateValidationRules()
		{

		  _validationRules[CrewDocumentTypeFieldIndex.DocDesc.ToString()] = () =>
		  {
			  var toReturn = string.Empty;
			  // Each of the three rules applies only while DocActive is true. An inactive document
			  // type can be saved with a blank name, short name or group.
			  if (DocActive)
			  {
			    // IsNullOrWhiteSpace also rejects values made only of spaces, so "   " fails here
			    // just as null or "" does.
			    if (string.IsNullOrWhiteSpace(DocDesc))
			    {
			      toReturn = "Name cannot be blank";
			    }
			  }
			  return toReturn;
		  };

		  _validationRules[CrewDocumentTypeFieldIndex.DocShortName.ToString()] = () =>
		  {
			  var toReturn = string.Empty;
			  if (DocActive)
			  {
			    if (string.IsNullOrWhiteSpace(DocShortName))
			    {
			      toReturn = "Short Name cannot be blank";
			    }
			  }
			  return toReturn;
		  };

		  // CdtId is the foreign key to CrewDocumentTypeGroup. Checking it here gives an active
		  // type a readable message instead of a database constraint failure on save.
		  _validationRules[CrewDocumentTypeFieldIndex.CdtId.ToString()] = () =>
		  {
			  var toReturn = string.Empty;
			  if (DocActive)
			  {
			    if (string.IsNullOrWhiteSpace(CdtId))
			    {
			      toReturn = "Document Group cannot be blank";
			    }
			  }
			  return toReturn;
		  };
		}

		/// <summary>Called after initialization of entity.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// The rules are built after base initialisation, once Fields exists, because each rule
			// reads field values through the properties when it runs.
			CreateValidationRules();
		}

		#region Validation
		/// <summary>
		/// Raised when the IsValid property has changed its value.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets or sets whether the current Entity is valid or not.
		/// </summary>
		/// <remarks>Is calculated by ValidateThis function.</remarks>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// Assigning the same value is a no-op, which keeps listeners from reacting to
				// repeated validations.
				if (_isValid != value)
				{
					_isValid = value;
					// ValidationChanged fires only when the value actually flips, so running
					// ValidateThis again with the same outcome raises no event.
					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Validates this Entity
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Every rule runs even after one fails, so all failing fields get their messages in
			// one pass instead of one per save attempt.
			foreach (var validation in _validationRules)
			{
				var errorMessage = validation.Value();
				// A rule passes by returning an empty string, and null is treated the same way.
				// Any other text becomes the error for the field named by the rule's key.
				if (!string.IsNullOrEmpty(errorMessage))
				{
				  // The rule key is the field index name, which matches the property name (for
				  // example "DocDesc"). That is why the error attaches to the bound field and the
				  // property-changed notice below reaches the right binding.
				  SetEntityFieldError(validation.Key, errorMessage, false);
				  OnPropertyChanged(validation.Key);
				}
				else
				{
				  SetEntityFieldError(validation.Key, string.Empty, false);
				  OnPropertyChanged(validation.Key);
				}
			}
			// Validity is read from the whole per-field error collection, not just from the rules
			// run above. An error set earlier through SetRelatedEntityFieldError, or by anything
			// else using SetEntityFieldError, also makes the entity invalid and blocks the save.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity; 
		}
		#endregion

		#region Auto Fields Handling

		/// <summary>
		/// Audit columns are matched by name suffix, not by a fixed list. Among the field names
		/// registered in SetupCustomPropertyHashtables, only DocUpdatedBy and DocUpdatedOn match.
		/// No registered name ends in CreatedBy or CreatedOn, so the IsNew branches have nothing to
		/// stamp for this entity.
		/// </summary>
		private void SetAuditFields()
		{

		  // The user service is resolved from the global service locator on every save. Saving
		  // therefore needs a configured locator that can supply IContextUserService.
		  var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
		  foreach (string fieldName in Fields.GetFieldNames())
		  {
		    if (IsNew && fieldName.EndsWith("CreatedBy"))
		    {
		      // If the current user has no UserId, the existing value is kept rather than
		      // overwritten with null. A new entity then relies on a value set elsewhere for the
		      // non-nullable DocUpdatedBy.
		      if (contextUserService.GetCurrentUser().UserId != null)
		      {
		        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
		      }
		    }
		    if (IsNew && fieldName.EndsWith("CreatedOn"))
		    {
		      // DateTime.Now is local server time, not UTC, so stamps written from machines in
		      // different time zones are not directly comparable.
		      Fields[fieldName].CurrentValue = DateTime.Now;
		    }
		    // The Updated fields are stamped on every save, new or existing, so DocUpdatedOn
		    // always records the latest save.
		    if (fieldName.EndsWith("UpdatedBy"))
		    {
		      if (contextUserService.GetCurrentUser().UserId != null)
		      {
		        Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
		      }
		    }
		    // The stamp is taken separately for each matching field, so on a slow loop two stamp
		    // fields could differ by a few ticks. Here only DocUpdatedOn is stamped.
		    if (fieldName.EndsWith("UpdatedOn"))
		    {
		      Fields[fieldName].CurrentValue = DateTime.Now;
		    }
		  }
		}
		#endregion

		/// <summary>
		/// Automatic auditing API property, to determine whether or not automatic auditing should be used. If set to true, the save
		/// procedure doesn't automatically update the createdBy,createdOn,updatedBy and updatedOn fields.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }



		/// <summary>Performs the logic before the entity is saved. It won't save the entity if there are validation errors.</summary>
		/// <exception cref="ORMEntityValidationException">There were validation errors in the existing Entity</exception>
		protected override void OnBeforeEntitySave()
		{
			// Base logic runs first, then the audit stamp, validation and key generation, in that
			// order. Reordering them changes what the rules see and whether a key is issued for
			// data that is later rejected.
			base.OnBeforeEntitySave();


			#region Auto Fields
			// With ByPassAutoAuditing set, the audit fields keep whatever the caller put in them.
			// For DocUpdatedBy, which is not nullable, the caller must then supply a value itself.
			if (!ByPassAutoAuditing)
			{
			  SetAuditFields();
			}
			#endregion
			// Validation runs only after the audit stamp, so the rules see the entity exactly as
			// it will be written. If any rule fails, the exception below aborts the save before
			// the key is generated, so a rejected new entity keeps a null DocId.
			if (!ValidateThis())
			{
			  var sBuilder = new StringBuilder();
			  // DataErrorInfoErrorsPerField may be null even when ValidateThis returned false only
			  // in theory, because validity is derived from that same collection. The null check
			  // keeps the message builder from throwing.
			  if (DataErrorInfoErrorsPerField != null)
			  {
			    foreach (var error in DataErrorInfoErrorsPerField)
			    {
			      sBuilder.Append(Environment.NewLine);
			      sBuilder.Append(error.Value);
			    }
			  }
			  // The exception carries this entity. The message lists one error per line, in the
			  // order of the error collection.
			  throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sBuilder.ToString(), this);
			}
			// Key generation runs only for new entities with exactly one string primary key whose
			// value is still null. DocId meets the first two conditions, so a caller that sets
			// DocId keeps its own value. An empty string is not null and is kept as well.
			if (IsNew)
			{
			  // A composite key skips generation entirely, so the caller must supply every key
			  // value.
			  if (PrimaryKeyFields.Count == 1)
			  {
			    if (PrimaryKeyFields[0].DataType == typeof(string))
			    {
			      if (PrimaryKeyFields[0].CurrentValue == null)
			      {
			        // The key generator also comes from the service locator, and it is resolved
			        // only when a key is actually needed.
			        var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
			        // Only types the generator accepts as standard identifiers get a generated
			        // key. Otherwise DocId stays null, and the insert fails on the non-nullable
			        // primary key.
			        if (keyGenerator.IsEvraToStandardIdentifier(this))
			        {
			          var keyValue = keyGenerator.GeneratePrimaryKey(this);
			          // The generated key is written after validation, so no rule can depend on
			          // DocId. It is written before the base save continues, so the insert carries
			          // it.
			          PrimaryKeyFields[0].CurrentValue = keyValue;
			        }
			      }
			    }
			  }
			}

		}
		/// <summary>Method for setting error for a related entity. This is called from the business rule when the validation fails for the related entity</summary>
		/// <param name="fieldname">Error for which the validation failed</param>
		/// <param name="result">Validation error message</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This lets a business rule for a related entity place an error on one of this
			// entity's fields. That error then counts in ValidateThis and blocks the next save.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary> Member names strings to be used for various purposes, like databinding, sorting, etc. </summary>
		public static class MemberNames
		{
			/// <summary>Member name Country</summary>
			public static readonly string Country = "Country";

			/// <summary>Member name CrewDocumentTypeGroup</summary>
			public static readonly string CrewDocumentTypeGroup = "CrewDocumentTypeGroup";

			/// <summary>Member name CrewTrainingMatrixDocumentEquivalent1</summary>
			public static readonly string CrewTrainingMatrixDocumentEquivalent1 = "CrewTrainingMatrixDocumentEquivalent1";

			/// <summary>Member name CrewTrainingMatricesDocumentNote</summary>
			public static readonly string CrewTrainingMatricesDocumentNote = "CrewTrainingMatricesDocumentNote";

			/// <summary>Member name CrewTrainingMatrixFlagDocumentParent</summary>
			public static readonly string CrewTrainingMatrixFlagDocumentParent = "CrewTrainingMatrixFlagDocumentParent";

			/// <summary>Member name CrewTrainingMatricesItem</summary>
			public static readonly string CrewTrainingMatricesItem = "CrewTrainingMatricesItem";

			/// <summary>Member name CrwtrainingMatricesTemplateDate</summary>
			public static readonly string CrwtrainingMatricesTemplateDate = "CrwtrainingMatricesTemplateDate";

			/// <summary>Member name CrewAbbyyResults</summary>
			public static readonly string CrewAbbyyResults = "CrewAbbyyResults";

			/// <summary>Member name CrewAbbyySents</summary>
			public static readonly string CrewAbbyySents = "CrewAbbyySents";

			/// <summary>Member name CrewArchiveDocument</summary>
			public static readonly string CrewArchiveDocument = "CrewArchiveDocument";

			/// <summary>Member name CrewCentralisedRequests</summary>
			public static readonly string CrewCentralisedRequests = "CrewCentralisedRequests";

			/// <summary>Member name CrewCentralisedRequestRequirements</summary>
			public static readonly string CrewCentralisedRequestRequirements = "CrewCentralisedRequestRequirements";

			/// <summary>Member name CrewCourseCertificates</summary>
			public static readonly string CrewCourseCertificates = "CrewCourseCertificates";

			/// <summary>Member name CrewDocsHistories</summary>
			public static readonly string CrewDocsHistories = "CrewDocsHistories";

			/// <summary>Member name CrewDocuments</summary>
			public static readonly string CrewDocuments = "CrewDocuments";

			/// <summary>Member name CrewDocumentArchiveds</summary>
			public static readonly string CrewDocumentArchiveds = "CrewDocumentArchiveds";

			/// <summary>Member name CrewDocumentMasterLeadTimes</summary>
			public static readonly string CrewDocumentMasterLeadTimes = "CrewDocumentMasterLeadTimes";

			/// <summary>Member name CrewTrainingNeeds</summary>
			public static readonly string CrewTrainingNeeds = "CrewTrainingNeeds";

			/// <summary>Member name CrwberthDocumentMappeds</summary>
			public static readonly string CrwberthDocumentMappeds = "CrwberthDocumentMappeds";

			/// <summary>Member name UserTaskDocMasters</summary>
			public static readonly string UserTaskDocMasters = "UserTaskDocMasters";

			/// <summary>Member name CrewTrainingMatrixDocumentEquivalent2</summary>
			public static readonly string CrewTrainingMatrixDocumentEquivalent2 = "CrewTrainingMatrixDocumentEquivalent2";

			/// <summary>Member name CrewTrainingMatrixFlagDocumentChild</summary>
			public static readonly string CrewTrainingMatrixFlagDocumentChild = "CrewTrainingMatrixFlagDocumentChild";
		}
	}
}
