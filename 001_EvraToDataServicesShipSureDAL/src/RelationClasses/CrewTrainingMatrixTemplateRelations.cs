namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixTemplate. </summary>
	public class CrewTrainingMatrixTemplateRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixTemplateRelations()
		{
		}
	
		/// <summary>Gets all relations of the CrewTrainingMatrixTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Seven 1:n relations are returned, with the template on the PK side of each. One of
			// them, RecruitmentTmtId, links crew personal details, so removing a template here
			// also affects crew records that refer to it for recruitment.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixTemplateId);
			toReturn.Add(this.CrewTrainingMatrixItemEntityUsingTrainingMatrixTemplateId);
			toReturn.Add(this.CrewTrainingMatrixItemFlagEntityUsingTmtId);
			toReturn.Add(this.CrwtrainingMatrixTemplateDateEntityUsingTmtId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingRecruitmentTmtId);
			toReturn.Add(this.CrewTrainingMatrixHeaderTemplateExclusionEntityUsingTmtId);
			toReturn.Add(this.CrewTrainingMatrixTemplateValuesMappingEntityUsingTmtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixTemplateEntity and CrewTrainingMatrixHeaderTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplate.Id - CrewTrainingMatrixHeaderTemplate.TrainingMatrixTemplateId</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixTemplateId
		{
			get
			{ 
				// For a 1:n relation the third argument is true, and the navigator name is the
				// plural collection name "CrewTrainingMatricesHeaderTemplate". It must match the
				// collection property on the template entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesHeaderTemplate", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixHeaderTemplateFields.TrainingMatrixTemplateId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderTemplateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixTemplateEntity and CrewTrainingMatrixItemEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplate.Id - CrewTrainingMatrixItem.TrainingMatrixTemplateId</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemEntityUsingTrainingMatrixTemplateId
		{
			get
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesItem", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemFields.TrainingMatrixTemplateId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixTemplateEntity and CrewTrainingMatrixItemFlagEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplate.Id - CrewTrainingMatrixItemFlag.TmtId</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemFlagEntityUsingTmtId
		{
			get
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesItemFlag", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixItemFlagFields.TmtId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixItemFlagEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixTemplateEntity and CrwtrainingMatrixTemplateDateEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplate.Id - CrwtrainingMatrixTemplateDate.TmtId</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwtrainingMatrixTemplateDateEntityUsingTmtId
		{
			get
			{ 
				// The entity is spelled "Crwtraining…", unlike the others. Its field, relation and
				// inheritance names must keep that exact spelling, or the lookups will not match.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwtrainingMatricesTemplateDate", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwtrainingMatrixTemplateDateFields.TmtId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwtrainingMatrixTemplateDateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixTemplateEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplate.Id - CrewPersonalDetail.RecruitmentTmtId</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingRecruitmentTmtId
		{
			get
			{ 
				// The FK is CrewPersonalDetail.RecruitmentTmtId, not a field named TmtId. A crew
				// record refers to at most one template through it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPersonalDetails", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.RecruitmentTmtId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixTemplateEntity and CrewTrainingMatrixHeaderTemplateExclusionEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplate.Id - CrewTrainingMatrixHeaderTemplateExclusion.TmtId</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixHeaderTemplateExclusionEntityUsingTmtId
		{
			get
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesHeaderTemplateExclusion", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixHeaderTemplateExclusionFields.TmtId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixTemplateEntity and CrewTrainingMatrixTemplateValuesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplate.Id - CrewTrainingMatrixTemplateValuesMapping.TmtId</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixTemplateValuesMappingEntityUsingTmtId
		{
			get
			{ 
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewTrainingMatricesTemplateValuesMapping", true);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateValuesMappingFields.TmtId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateValuesMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the relation between the subtype specified and this entity. If no such relation exists, or this entity doesn't have subtypes,
		/// null is returned</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets the relation object which represents the relation between this entity and its supertype. If no such relation exists, null is returned.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
