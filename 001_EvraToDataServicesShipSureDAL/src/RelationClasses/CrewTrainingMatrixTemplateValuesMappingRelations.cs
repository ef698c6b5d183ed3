namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixTemplateValuesMapping. </summary>
	public class CrewTrainingMatrixTemplateValuesMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixTemplateValuesMappingRelations()
		{
		}
	
		/// <summary>Gets all relations of the CrewTrainingMatrixTemplateValuesMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the single relation of the mapping entity. It is the m:1 reverse of
			// CrewTrainingMatrixTemplateValuesMappingEntityUsingTmtId in
			// CrewTrainingMatrixTemplateRelations.
			toReturn.Add(this.CrewTrainingMatrixTemplateEntityUsingTmtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixTemplateValuesMappingEntity and CrewTrainingMatrixTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplateValuesMapping.TmtId - CrewTrainingMatrixTemplate.Id (m:1)</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixTemplateEntityUsingTmtId
		{
			get
			{ 
				// The navigator name "CrewTrainingMatrixTemplate" has no numeric suffix, because
				// only one relation from this entity targets the template.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewTrainingMatrixTemplate", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateFields.Id, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewTrainingMatrixTemplateValuesMappingFields.TmtId);
				relation.InheritanceInfoPkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity =
					EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateValuesMappingEntity", true);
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
