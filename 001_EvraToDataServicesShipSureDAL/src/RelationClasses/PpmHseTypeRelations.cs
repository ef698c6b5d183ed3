namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PpmHseType. 
	/// </summary>
	public class PpmHseTypeRelations
	{
		/// <summary>CTor</summary>
		public PpmHseTypeRelations()
		{
		}
	
		/// <summary>Gets all relations of the PpmHseTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Four one-to-many links, two per child entity, because each child refers to this type
			// through two separate columns (impact and likelihood).
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.DefectReportWorkOrderHseassessmentEntityUsingDhrImpact);
			toReturn.Add(this.DefectReportWorkOrderHseassessmentEntityUsingDhrLikelihood);
			toReturn.Add(this.PpmHseVesTaskRiskEntityUsingHsvImpact);
			toReturn.Add(this.PpmHseVesTaskRiskEntityUsingHsvLikelehood);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PpmHseTypeEntity and DefectReportWorkOrderHseassessmentEntity over the 1:n relation they have, using the relation between the fields: PpmHseType.HseId - DefectReportWorkOrderHseassessment.DhrImpact (1:n).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderHseassessmentEntityUsingDhrImpact
		{
			get
			{
				// The collection field is "DefectReportWorkOrderHseassessments"; true marks this
				// type as the primary-key end.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrderHseassessments", true);
				// HseId is the PK; DhrImpact is the FK column on the assessment.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseTypeFields.HseId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderHseassessmentFields.DhrImpact);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderHseassessmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmHseTypeEntity and DefectReportWorkOrderHseassessmentEntity over the 1:n relation they have, using the relation between the fields: PpmHseType.HseId - DefectReportWorkOrderHseassessment.DhrLikelihood (1:n).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderHseassessmentEntityUsingDhrLikelihood
		{
			get
			{
				// The trailing "1" keeps this collection name distinct from the impact collection,
				// since both point to the same child entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrderHseassessments1", true);
				// Same PK HseId, but this link joins on DhrLikelihood, so one assessment can point
				// at two different rows of this type.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseTypeFields.HseId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderHseassessmentFields.DhrLikelihood);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderHseassessmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmHseTypeEntity and PpmHseVesTaskRiskEntity over the 1:n relation they have, using the relation between the fields: PpmHseType.HseId - PpmHseVesTaskRisk.HsvImpact (1:n).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseVesTaskRiskEntityUsingHsvImpact
		{
			get
			{
				// Collection named for impact, separate from the likelihood collection below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmHseVesTaskRisksImpact", true);
				// HseId matched against HsvImpact; the spelling of these field names must match
				// the generated field classes exactly.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseTypeFields.HseId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.HsvImpact);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmHseTypeEntity and PpmHseVesTaskRiskEntity over the 1:n relation they have, using the relation between the fields: PpmHseType.HseId - PpmHseVesTaskRisk.HsvLikelehood (1:n).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseVesTaskRiskEntityUsingHsvLikelehood
		{
			get
			{
				// The collection name keeps the field's own spelling "Likelehood" and must stay
				// consistent with the entity's field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PpmHseVesTaskRisksLikelehood", true);
				// HseId matched against HsvLikelehood, the second FK column to this type.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseTypeFields.HseId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmHseVesTaskRiskFields.HsvLikelehood);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmHseVesTaskRiskEntity", false);
				return relation;
			}
		}
	
		#endregion

		/// <summary>Returns a new IEntityRelation object, which represents the relation to a sub type</summary>
		/// <param name="subTypeEntityName">the type name of the subtype of this entity to project to</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, so null for any name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to the super type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmHseTypeRelations 
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderHseassessmentEntityUsingDhrImpactStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderHseassessmentEntityUsingDhrLikelihoodStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseVesTaskRiskEntityUsingHsvImpactStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmHseVesTaskRiskEntityUsingHsvLikelehoodStatic;

		/// <summary>CTor</summary>
		static StaticPpmHseTypeRelations()
		{
			// Each of the four shared relations is built once when the class is first used.
			DefectReportWorkOrderHseassessmentEntityUsingDhrImpactStatic = new PpmHseTypeRelations().DefectReportWorkOrderHseassessmentEntityUsingDhrImpact;
			DefectReportWorkOrderHseassessmentEntityUsingDhrLikelihoodStatic = new PpmHseTypeRelations().DefectReportWorkOrderHseassessmentEntityUsingDhrLikelihood;
			PpmHseVesTaskRiskEntityUsingHsvImpactStatic = new PpmHseTypeRelations().PpmHseVesTaskRiskEntityUsingHsvImpact;
			PpmHseVesTaskRiskEntityUsingHsvLikelehoodStatic = new PpmHseTypeRelations().PpmHseVesTaskRiskEntityUsingHsvLikelehood;
		}
	}
}
