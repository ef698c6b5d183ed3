using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixItem. </summary>
	public class CrewTrainingMatrixItemRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixItemRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first two relations are one-to-many from the item, to flags and substitutions.
			// The other four are many-to-one to compliance, template, document type and rank.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixItemFlagEntityUsingTmiId);
			toReturn.Add(this.CrewTrainingMatrixItemSubstitutionEntityUsingTmiId);
			toReturn.Add(this.CrewTrainingMatrixComplianceEntityUsingTrainingMatrixComplianceId);
			toReturn.Add(this.CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocumentId);
			toReturn.Add(this.CrewRankEntityUsingRankId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemEntity and CrewTrainingMatrixItemFlagEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItem.Id - CrewTrainingMatrixItemFlag.TmiId
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixItemFlagEntityUsingTmiId
		{
			get
			{
				// The third argument is true because the item is the start entity and holds the
				// primary key. "CrewTrainingMatricesItemFlag" names the collection of flag rows on
				// the item.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingMatricesItemFlag", true);
				// The item's Id matches CrewTrainingMatrixItemFlag.TmiId. The same pair appears in
				// CrewTrainingMatrixItemFlagRelations, there as many-to-one.
				relation.AddEntityFieldPair(CrewTrainingMatrixItemFields.Id, CrewTrainingMatrixItemFlagFields.TmiId);

				// The item gets true as the start entity, here on the primary-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemFlagEntity", false);

				return relation;
				}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemEntity and CrewTrainingMatrixItemSubstitutionEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItem.Id - CrewTrainingMatrixItemSubstitution.TmiId
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingTmiId
		{
			get
			{
				// Substitution rows join on TmiId in the same way as flag rows. An item with no
				// substitutions gives an empty collection.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingMatricesItemSubstitution", true);
				relation.AddEntityFieldPair(CrewTrainingMatrixItemFields.Id, CrewTrainingMatrixItemSubstitutionFields.TmiId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemSubstitutionEntity", false);

				return relation;
				}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemEntity and CrewTrainingMatrixComplianceEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItem.TrainingMatrixComplianceId - CrewTrainingMatrixCompliance.Id
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixComplianceEntityUsingTrainingMatrixComplianceId
		{
			get
			{
				// This relation and the three after it are many-to-one, with false because the
				// item holds the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTrainingMatrixCompliance", false);
				// TrainingMatrixComplianceId on the item matches CrewTrainingMatrixCompliance.Id,
				// with the primary key first.
				relation.AddEntityFieldPair(CrewTrainingMatrixComplianceFields.Id, CrewTrainingMatrixItemFields.TrainingMatrixComplianceId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixComplianceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemEntity and CrewTrainingMatrixTemplateEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItem.TrainingMatrixTemplateId - CrewTrainingMatrixTemplate.Id
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateId
		{
			get
			{
				// The item's TrainingMatrixTemplateId joins the template's Id. This is the same
				// template key that header-templates, exclusions and flags also refer to.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTrainingMatrixTemplate", false);
				relation.AddEntityFieldPair(CrewTrainingMatrixTemplateFields.Id, CrewTrainingMatrixItemFields.TrainingMatrixTemplateId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemEntity and CrewDocumentTypeEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItem.DocumentId - CrewDocumentType.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocumentId
		{
			get
			{
				// "CrewDocumentType" names the single related property.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDocumentType", false);
				// DocumentId on the item joins CrewDocumentType.DocId. The column names differ, so
				// only this pair ties them together.
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrewTrainingMatrixItemFields.DocumentId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixItemEntity and CrewRankEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixItem.RankId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRankId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// RankId on the item joins CrewRank.RnkId, with the rank's primary key first.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewTrainingMatrixItemFields.RankId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				// The item gets true as the start entity, here on the foreign-key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", true);

				return relation;
			}
		}
		


		/// <summary>Returns null, as this relation isn't a sub-type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the super type relation, which is null.</summary>
		/// <returns>a super type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
