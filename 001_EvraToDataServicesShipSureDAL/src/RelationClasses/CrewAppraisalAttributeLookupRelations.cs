namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalAttributeLookup. </summary>
	public class CrewAppraisalAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalAttributeLookupEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds all fourteen relations, the thirteen 1:n relations first and the m:1
			// CrewRank relation last. Each call builds a fresh list and fresh relation objects,
			// because every property getter constructs a new EntityRelation. Callers may change
			// what they get back without affecting other callers. A relation property added to
			// this class is not returned here unless it is also added to this list.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { CrewAppraisalCommentEntityUsingAalIdCategory, CrewAppraisalCommentEntityUsingAalIdCommentType, CrewAppraisalCommentEntityUsingAalIdFilledBy, CrewAppraisalFormMaintainerEntityUsingAalIdStatus, CrewAppraisalQuestionAnswerDetailEntityUsingAalIdAnswerType, CrewAppraisalQuestionMappingEntityUsingAalIdAnswerType, CrewAppraisalQuestionnaireLibraryEntityUsingAalIdType, CRWOBAppraisalEntityUsingAalIdStatus, CRWOBAppraisalEntityUsingAalIdAppraisalType, CRWOBCrewObjectivesEntityUsingAalIdStatus, CRWOBCrewObjectivesHistoryEntityUsingAalIdReviewedBy, CRWOBJoiningBriefEntityUsingAalIdReviewedBy, CRWOBJoiningBriefEntityUsingCjbSubTypeId, CrewRankEntityUsingRnkId };
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CrewAppraisalCommentEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CrewAppraisalComment.AalIdCategory.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalCommentEntityUsingAalIdCategory
		{
			// Each read of this property allocates a new relation, so two reads never return the
			// same instance. The static class holds a single shared copy for syncing.
			get
			{
				// The string names this side of the relation, and true marks
				// CrewAppraisalAttributeLookup as the primary-key side of the 1:n. Three relations
				// run from this entity to CrewAppraisalComment, one each for category, comment
				// type and filled-by. Their names, "CrewAppraisalComments",
				// "CrewAppraisalComments_" and "CrewAppraisalComments1", are the only string
				// values that tell them apart. The names must stay distinct from one another.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalComments", true);
				// Each relation has a single field pair, so every join in this class is on one
				// column: the lookup's AalId against one foreign-key column of the related entity.
				// The primary-key field is passed first and the foreign-key field second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalCommentFields.AalIdCategory);
				// Inheritance info is read from the shared provider for both ends, so joins can
				// take account of any type hierarchy the provider holds for these entities.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CrewAppraisalCommentEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CrewAppraisalComment.AalIdCommentType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalCommentEntityUsingAalIdCommentType
		{
			get
			{
				// This is the second relation to CrewAppraisalComment, and the trailing underscore
				// keeps its name distinct from the category relation. Only the foreign-key field,
				// AalIdCommentType, differs from that relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalComments_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalCommentFields.AalIdCommentType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CrewAppraisalCommentEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CrewAppraisalComment.AalIdFilledBy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalCommentEntityUsingAalIdFilledBy
		{
			get
			{
				// This is the third relation to CrewAppraisalComment, and the suffix 1 keeps its
				// name distinct from the other two. The join runs on AalIdFilledBy.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalComments1", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalCommentFields.AalIdFilledBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalCommentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CrewAppraisalFormMaintainerEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CrewAppraisalFormMaintainer.AalIdStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalFormMaintainerEntityUsingAalIdStatus
		{
			get
			{
				// This relation is a single 1:n from the lookup to CrewAppraisalFormMaintainer,
				// joined on the status column AalIdStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalFormMaintainers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalFormMaintainerFields.AalIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CrewAppraisalQuestionAnswerDetailEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CrewAppraisalQuestionAnswerDetail.AalIdAnswerType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingAalIdAnswerType
		{
			get
			{
				// The answer-type lookup is referenced by two entities,
				// CrewAppraisalQuestionAnswerDetail here and CrewAppraisalQuestionMapping below.
				// Both use the foreign-key field AalIdAnswerType, but each has its own relation
				// and name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionAnswerDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalQuestionAnswerDetailFields.AalIdAnswerType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionAnswerDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CrewAppraisalQuestionMappingEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CrewAppraisalQuestionMapping.AalIdAnswerType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionMappingEntityUsingAalIdAnswerType
		{
			get
			{
				// This is the counterpart of the answer-detail relation for
				// CrewAppraisalQuestionMapping, joined on its own AalIdAnswerType column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalQuestionMappingFields.AalIdAnswerType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CrewAppraisalQuestionnaireLibraryEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CrewAppraisalQuestionnaireLibrary.AalIdType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionnaireLibraryEntityUsingAalIdType
		{
			get
			{
				// This relation joins CrewAppraisalQuestionnaireLibrary on AalIdType, under a
				// single 1:n relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalQuestionnaireLibraries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalQuestionnaireLibraryFields.AalIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalQuestionnaireLibraryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CRWOBAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CRWOBAppraisal.AalIdStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingAalIdStatus
		{
			get
			{
				// This is one of two lookup relations to CRWOBAppraisal. This one joins on
				// AalIdStatus, and the other joins on AalIdAppraisalType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAppraisals", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.AalIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CRWOBAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CRWOBAppraisal.AalIdAppraisalType.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingAalIdAppraisalType
		{
			get
			{
				// The two relations to CRWOBAppraisal are told apart by name. This one uses
				// "Crwobappraisals_", with different casing and a trailing underscore, while the
				// status relation uses "CRWOBAppraisals". The join here runs on
				// AalIdAppraisalType.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Crwobappraisals_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAppraisalFields.AalIdAppraisalType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CRWOBCrewObjectivesEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CRWOBCrewObjectives.AalIdStatus.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesEntityUsingAalIdStatus
		{
			get
			{
				// The name "CRWOBCrewObjectives" has no plural suffix, unlike the other 1:n names
				// here. The join runs on AalIdStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBCrewObjectives", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBCrewObjectivesFields.AalIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CRWOBCrewObjectivesHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CRWOBCrewObjectivesHistory.AalIdReviewedBy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingAalIdReviewedBy
		{
			get
			{
				// The objectives history joins on its reviewed-by column, AalIdReviewedBy, rather
				// than on a status column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBCrewObjectivesHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBCrewObjectivesHistoryFields.AalIdReviewedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CRWOBJoiningBriefEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CRWOBJoiningBrief.AalIdReviewedBy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingAalIdReviewedBy
		{
			get
			{
				// This is one of two lookup relations to CRWOBJoiningBrief. This one joins on
				// AalIdReviewedBy under the name "CRWOBJoiningBriefs".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBJoiningBriefs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.AalIdReviewedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CRWOBJoiningBriefEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CRWOBJoiningBrief.CjbSubTypeId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingCjbSubTypeId
		{
			get
			{
				// The second relation to CRWOBJoiningBrief joins on CjbSubTypeId, the one
				// foreign-key field in this class without the AalId prefix. It uses the
				// differently cased name "CrwobjoiningBriefs_" so that it stays distinct from the
				// reviewed-by relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwobjoiningBriefs_", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CjbSubTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalAttributeLookupEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - CrewAppraisalAttributeLookup.RnkId.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkId
		{
			// As with the 1:n properties, every get builds a new instance.
			get
			{
				// Here the direction is reversed. The relation is m:1, and false marks
				// CrewAppraisalAttributeLookup as the foreign-key side, with CrewRank as the
				// primary-key side. The name is singular because it leads to at most one CrewRank
				// row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The primary-key field always comes first in the pair, so CrewRank.RnkId precedes
				// the lookup's own RnkId here. In the 1:n relations above, the lookup's AalId
				// comes first instead. Swapping the two fields would invert the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.RnkId);
				// In the 1:n relations the lookup entity is always fetched with true, on the
				// primary-key side. Here it is fetched with true on the foreign-key side, and
				// CrewRank gets false. Across every relation in this class, the flag stays with
				// CrewAppraisalAttributeLookupEntity wherever it sits, and each other entity gets
				// false. The entity name strings must match the entity type names exactly.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", true);
				return relation;
			}
		}

	
		/// <summary>Gets the relation belonging with the sub type specified, which is the CrewAppraisalAttributeLookupEntity. If the passed in type
		/// is the type of the mapped class by this factory or a subtype of that class a relation is returned, otherwise null.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation to.</param>
		/// <returns>IEntityRelation instance implementing the relation to the sub type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The switch has no cases, so this method always returns null for any name, including
			// null. No subtype relation is defined for this entity.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets the relation belonging with the super type of this entity. If this entity doesn't have a supertype, it will return null.</summary>
		/// <returns>IEntityRelation instance implementing the relation to the super type</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, so callers treat CrewAppraisalAttributeLookup as having no
			// supertype.
			return null;
		}	
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalAttributeLookupRelations
	{
		/// <summary>
		/// Each static field is created once, when the type initializer for this class runs, and is
		/// then shared by every caller that uses it for syncing. Unlike the property getters, these
		/// instances are reused. Changing one, for example by adding a field pair or resetting its
		/// inheritance info, would change it for every later sync that uses that relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalCommentEntityUsingAalIdCategoryStatic = new CrewAppraisalAttributeLookupRelations().CrewAppraisalCommentEntityUsingAalIdCategory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalCommentEntityUsingAalIdCommentTypeStatic = new CrewAppraisalAttributeLookupRelations().CrewAppraisalCommentEntityUsingAalIdCommentType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalCommentEntityUsingAalIdFilledByStatic = new CrewAppraisalAttributeLookupRelations().CrewAppraisalCommentEntityUsingAalIdFilledBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalFormMaintainerEntityUsingAalIdStatusStatic = new CrewAppraisalAttributeLookupRelations().CrewAppraisalFormMaintainerEntityUsingAalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionAnswerDetailEntityUsingAalIdAnswerTypeStatic = new CrewAppraisalAttributeLookupRelations().CrewAppraisalQuestionAnswerDetailEntityUsingAalIdAnswerType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionMappingEntityUsingAalIdAnswerTypeStatic = new CrewAppraisalAttributeLookupRelations().CrewAppraisalQuestionMappingEntityUsingAalIdAnswerType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalQuestionnaireLibraryEntityUsingAalIdTypeStatic = new CrewAppraisalAttributeLookupRelations().CrewAppraisalQuestionnaireLibraryEntityUsingAalIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingAalIdStatusStatic = new CrewAppraisalAttributeLookupRelations().CRWOBAppraisalEntityUsingAalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAppraisalEntityUsingAalIdAppraisalTypeStatic = new CrewAppraisalAttributeLookupRelations().CRWOBAppraisalEntityUsingAalIdAppraisalType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesEntityUsingAalIdStatusStatic = new CrewAppraisalAttributeLookupRelations().CRWOBCrewObjectivesEntityUsingAalIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingAalIdReviewedByStatic = new CrewAppraisalAttributeLookupRelations().CRWOBCrewObjectivesHistoryEntityUsingAalIdReviewedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingAalIdReviewedByStatic = new CrewAppraisalAttributeLookupRelations().CRWOBJoiningBriefEntityUsingAalIdReviewedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingCjbSubTypeIdStatic = new CrewAppraisalAttributeLookupRelations().CRWOBJoiningBriefEntityUsingCjbSubTypeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewAppraisalAttributeLookupRelations().CrewRankEntityUsingRnkId;
	}
}
