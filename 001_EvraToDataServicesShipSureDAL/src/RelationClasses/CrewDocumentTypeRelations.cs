using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDocumentType. </summary>
	public class CrewDocumentTypeRelations
	{
		/// <summary>Returns all IEntityRelation objects, which CrewDocumentTypeEntity instances have.</summary>
		/// <returns>A List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to it or remove from it
			// without affecting later calls. Every relation property below appears here once. A
			// new relation property must also be added to this list, or code that walks all
			// relations will not see it.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The 1:n relations, where CrewDocumentType is the primary-key side, come first.
			toReturn.Add(this.CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent1);
			toReturn.Add(this.CrewTrainingMatrixDocumentNoteEntityUsingDocumentId);
			toReturn.Add(this.CrewTrainingMatrixFlagDocumentParentEntityUsingDocumentId);
			toReturn.Add(this.CrewTrainingMatrixItemEntityUsingDocumentId);
			toReturn.Add(this.CrwtrainingMatrixTemplateDateEntityUsingDocId);
			toReturn.Add(this.CrewAbbyyResultEntityUsingDocId);
			toReturn.Add(this.CrewAbbyySentEntityUsingDocId);
			toReturn.Add(this.CrewArchiveDocumentEntityUsingDocId);
			toReturn.Add(this.CrewCentralisedRequestEntityUsingDocId);
			toReturn.Add(this.CrewCentralisedRequestRequirementEntityUsingDocId);
			toReturn.Add(this.CrewCourseCertificateEntityUsingDocId);
			toReturn.Add(this.CrewDocsHistoryEntityUsingDocId);
			toReturn.Add(this.CrewDocumentEntityUsingDocId);
			toReturn.Add(this.CrewDocumentArchivedEntityUsingDocId);
			toReturn.Add(this.CrewDocumentMasterLeadTimeEntityUsingDocId);
			toReturn.Add(this.CrewTrainingNeedEntityUsingDocId);
			toReturn.Add(this.CrwberthDocumentMappedEntityUsingDocId);
			toReturn.Add(this.UserTaskDocMasterEntityUsingDocId);
			// Then come the two 1:1 relations, again with CrewDocumentType on the primary-key
			// side. The DocumentIdEquivalent1 and DocumentIdEquivalent2 relations both target
			// CrewTrainingMatrixDocumentEquivalent, so the list holds that entity twice under
			// different columns.
			toReturn.Add(this.CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent2);
			toReturn.Add(this.CrewTrainingMatrixFlagDocumentChildEntityUsingDocumentId);
			// The m:1 relations come last. In these, CrewDocumentType holds the foreign key.
			toReturn.Add(this.CountryEntityUsingCntId);
			toReturn.Add(this.CrewDocumentTypeGroupEntityUsingCdtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewTrainingMatrixDocumentEquivalentEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewTrainingMatrixDocumentEquivalent.DocumentIdEquivalent1</summary>
		public virtual IEntityRelation CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent1
		{
			// Each read builds a fresh EntityRelation. Changes a caller makes to the returned
			// object, such as an alias or an extra join hint, do not leak into other queries. The
			// cost is that repeated reads allocate repeatedly.
			get
			{
				// The string is the name of the navigator on CrewDocumentTypeEntity that this
				// relation fills. It has to match that member name exactly, including the suffix
				// that separates it from the Equivalent2 relation, or prefetching and lookups by
				// name will not find it. The true marks CrewDocumentType as the primary-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatrixDocumentEquivalent1", true);
				// DocId on CrewDocumentType is the key. DocumentIdEquivalent1 on the equivalent
				// entity is the foreign key that refers to it.
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingMatrixDocumentEquivalentFields.DocumentIdEquivalent1);
				// The inheritance info is fetched for both ends even when neither entity has
				// subtypes. The mapper uses it to add any hierarchy joins or type filters when
				// this relation is used in a query.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixDocumentEquivalentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewTrainingMatrixDocumentNoteEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewTrainingMatrixDocumentNote.DocumentId</summary>
		public virtual IEntityRelation CrewTrainingMatrixDocumentNoteEntityUsingDocumentId
		{
			get
			{
				// Mapped names are not always the plain plural of the entity name; this one reads
				// "Matrices" where the entity reads "Matrix". Copy the navigator name as it stands
				// when adding or renaming relations rather than deriving it from the entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesDocumentNote", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingMatrixDocumentNoteFields.DocumentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixDocumentNoteEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewTrainingMatrixFlagDocumentParentEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewTrainingMatrixFlagDocumentParent.DocumentId</summary>
		public virtual IEntityRelation CrewTrainingMatrixFlagDocumentParentEntityUsingDocumentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatrixFlagDocumentParent", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingMatrixFlagDocumentParentFields.DocumentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixFlagDocumentParentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewTrainingMatrixItemEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewTrainingMatrixItem.DocumentId</summary>
		public virtual IEntityRelation CrewTrainingMatrixItemEntityUsingDocumentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesItem", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingMatrixItemFields.DocumentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrwtrainingMatrixTemplateDateEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrwtrainingMatrixTemplateDate.DocId</summary>
		public virtual IEntityRelation CrwtrainingMatrixTemplateDateEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwtrainingMatricesTemplateDate", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrwtrainingMatrixTemplateDateFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwtrainingMatrixTemplateDateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewAbbyyResultEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewAbbyyResult.DocId</summary>
		public virtual IEntityRelation CrewAbbyyResultEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyyResults", true);
				// The join runs purely on DocId. Any CrewAbbyyResult row whose DocId holds no
				// CrewDocumentType key drops out of inner joins over this relation.
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewAbbyyResultFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyyResultEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewAbbyySentEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewAbbyySent.DocId</summary>
		public virtual IEntityRelation CrewAbbyySentEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAbbyySents", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewAbbyySentFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAbbyySentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewArchiveDocumentEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewArchiveDocument.DocId</summary>
		public virtual IEntityRelation CrewArchiveDocumentEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewArchiveDocument", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewArchiveDocumentFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewArchiveDocumentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewCentralisedRequestEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewCentralisedRequest.DocId</summary>
		public virtual IEntityRelation CrewCentralisedRequestEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCentralisedRequests", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewCentralisedRequestFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewCentralisedRequestRequirementEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewCentralisedRequestRequirement.DocId</summary>
		public virtual IEntityRelation CrewCentralisedRequestRequirementEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCentralisedRequestRequirements", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewCentralisedRequestRequirementFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestRequirementEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewCourseCertificateEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewCourseCertificate.DocId</summary>
		public virtual IEntityRelation CrewCourseCertificateEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCourseCertificates", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewCourseCertificateFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCourseCertificateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewDocsHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewDocsHistory.DocId</summary>
		public virtual IEntityRelation CrewDocsHistoryEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocsHistories", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewDocsHistoryFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocsHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewDocumentEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewDocument.DocId</summary>
		public virtual IEntityRelation CrewDocumentEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocuments", true);
				// This is the link most queries from a document type to actual crew documents will
				// take. The mapped name "CrewDocuments" must stay in step with the collection
				// member on CrewDocumentTypeEntity.
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewDocumentFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewDocumentArchivedEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewDocumentArchived.DocId</summary>
		public virtual IEntityRelation CrewDocumentArchivedEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocumentArchiveds", true);
				// Archived documents have their own relation on the same DocId column, apart from
				// CrewDocument and CrewArchiveDocument. Filtering through one of these three
				// entities does not include rows held in the other two.
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewDocumentArchivedFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentArchivedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewDocumentMasterLeadTimeEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewDocumentMasterLeadTime.DocId</summary>
		public virtual IEntityRelation CrewDocumentMasterLeadTimeEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewDocumentMasterLeadTimes", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewDocumentMasterLeadTimeFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentMasterLeadTimeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewTrainingNeedEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewTrainingNeed.DocId</summary>
		public virtual IEntityRelation CrewTrainingNeedEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingNeeds", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingNeedFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrwberthDocumentMappedEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - CrwberthDocumentMapped.DocId</summary>
		public virtual IEntityRelation CrwberthDocumentMappedEntityUsingDocId
		{
			get
			{
				// The mapped name keeps the "Crwberth" spelling of the entity. It must match the
				// navigator as written.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwberthDocumentMappeds", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrwberthDocumentMappedFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwberthDocumentMappedEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and UserTaskDocMasterEntity over the 1:n relation they have, using the relation between the fields: CrewDocumentType.DocId - UserTaskDocMaster.DocId</summary>
		public virtual IEntityRelation UserTaskDocMasterEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserTaskDocMasters", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, UserTaskDocMasterFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDocMasterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewTrainingMatrixDocumentEquivalentEntity over the 1:1 relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewTrainingMatrixDocumentEquivalent.DocumentIdEquivalent2</summary>
		public virtual IEntityRelation CrewTrainingMatrixDocumentEquivalentEntityUsingDocumentIdEquivalent2
		{
			get
			{
				// Unlike DocumentIdEquivalent1, which is declared 1:n, DocumentIdEquivalent2 is
				// declared 1:1. Queries and prefetches through
				// "CrewTrainingMatrixDocumentEquivalent2" therefore expect at most one related row
				// per document type. The two relations to the same entity differ only in this
				// type, the mapped name and the target column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewTrainingMatrixDocumentEquivalent2", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingMatrixDocumentEquivalentFields.DocumentIdEquivalent2);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixDocumentEquivalentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewTrainingMatrixFlagDocumentChildEntity over the 1:1 relation they have, using the relation between the fields: CrewDocumentType.DocId - CrewTrainingMatrixFlagDocumentChild.DocumentId</summary>
		public virtual IEntityRelation CrewTrainingMatrixFlagDocumentChildEntityUsingDocumentId
		{
			get
			{
				// Declared 1:1, while the parent-side counterpart on DocumentId is 1:n. The mapper
				// treats "CrewTrainingMatrixFlagDocumentChild" as a single related entity, not a
				// collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewTrainingMatrixFlagDocumentChild", true);
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingMatrixFlagDocumentChildFields.DocumentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixFlagDocumentChildEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: CrewDocumentType.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// The final false marks that CrewDocumentType is not the primary-key side of this
				// relation; it holds CntId as a foreign key. This flag must agree with the field
				// pair order and with the inheritance info assigned below.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// The field pair is always given primary-key side first, then foreign-key side.
				// Here that puts Country.CntId first even though the relation is read from
				// CrewDocumentType. Swapping the two arguments would reverse the join direction in
				// the SQL the mapper emits.
				relation.AddEntityFieldPair(CountryFields.CntId, CrewDocumentTypeFields.CntId);
				// For the m:1 relations the inheritance lookups change places. The related entity
				// fills the PK slot and CrewDocumentType fills the FK slot. The boolean still
				// follows the entity rather than the slot: CrewDocumentTypeEntity is looked up
				// with true and every other entity with false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewDocumentTypeEntity and CrewDocumentTypeGroupEntity over the m:1 relation they have, using the relation between the fields: CrewDocumentType.CdtId - CrewDocumentTypeGroup.CdtId</summary>
		public virtual IEntityRelation CrewDocumentTypeGroupEntityUsingCdtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentTypeGroup", false);
				// Same ordering rule as the Country relation. CrewDocumentTypeGroup owns the key,
				// so its CdtId comes first and CrewDocumentType.CdtId is the foreign-key column.
				// Reversing them would join the wrong way round.
				relation.AddEntityFieldPair(CrewDocumentTypeGroupFields.CdtId, CrewDocumentTypeFields.CdtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation for the sub type relation with the name specified, for constructing filters (predicate expressions) using related entities.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the subtype relation for.</param>
		/// <returns>The IEntityRelation instance which represents the subtype relation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for every name, including null or empty. CrewDocumentType takes
			// part in no inheritance hierarchy here, so there is no subtype relation to build.
			// Callers must handle a null result.
			return null;
		}

		/// <summary>Returns an IEntityRelation for the super type relation, for constructing filters (predicate expressions) using related entities. </summary>
		/// <returns>The IEntityRelation instance which represents the super type relation</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means CrewDocumentType has no supertype. Filters over it never need an extra
			// join to a parent table.
			return null;
		}
	}
}
