using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMRiskHazard. </summary>
	public class PPMRiskHazardRelations
	{ 
		/// <summary>CTor</summary>
		public PPMRiskHazardRelations()
		{ }


		/// <summary>Gets all relations of the PPMRiskHazardEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Of the six relations, only the first is one-to-many; the rest point from the hazard
			// to a single parent row.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PPMFurtherControlMeasureEntityUsingPrzId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.PPMRiskAssessmentEntityUsingRraId);
			toReturn.Add(this.RiskAssessmentActivityEntityUsingRagId);
			toReturn.Add(this.RiskAssessmentGeneralHazardsEntityUsingRghId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PPMRiskHazardEntity and PPMFurtherControlMeasureEntity over the 1:n relation they have, using the relation between the fields: PPMRiskHazard.PrzId - PPMFurtherControlMeasure.PrzId</summary>
		public virtual IEntityRelation PPMFurtherControlMeasureEntityUsingPrzId
		{
			get
			{
				// "PPMFurtherControlMeasures" is the collection field on the hazard; the true flag
				// makes the hazard the primary key side.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMFurtherControlMeasures", true);
				// The hazard's PrzId is the primary key and the control measure's PrzId is the
				// foreign key.
				relation.AddEntityFieldPair(PPMRiskHazardFields.PrzId, PPMFurtherControlMeasureFields.PrzId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMFurtherControlMeasureEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRiskHazardEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PPMRiskHazard.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// As in the assessment class, the foreign key column is MlaIdSource while the
				// lookup's key is MlaId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMRiskHazardFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRiskHazardEntity and PPMRiskAssessmentEntity over the m:1 relation they have, using the relation between the fields: PPMRiskHazard.RraId - PPMRiskAssessment.RraId</summary>
		public virtual IEntityRelation PPMRiskAssessmentEntityUsingRraId
		{
			get
			{
				// This is the reverse of PPMRiskAssessmentRelations.PPMRiskHazardEntityUsingRraId,
				// over the same RraId pair, seen from the hazard side.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMRiskAssessment", false);
				// The field pair order is the same as in the one-to-many side: assessment primary
				// key first, hazard foreign key second.
				relation.AddEntityFieldPair(PPMRiskAssessmentFields.RraId, PPMRiskHazardFields.RraId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskAssessmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRiskHazardEntity and RiskAssessmentActivityEntity over the m:1 relation they have, using the relation between the fields: PPMRiskHazard.RagId - RiskAssessmentActivity.RagId</summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingRagId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentActivity", false);
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, PPMRiskHazardFields.RagId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRiskHazardEntity and RiskAssessmentGeneralHazardsEntity over the m:1 relation they have, using the relation between the fields: PPMRiskHazard.RghId - RiskAssessmentGeneralHazards.RghId</summary>
		public virtual IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghId
		{
			get
			{
				// The field name is the singular "RiskAssessmentGeneralHazard" while the entity
				// and fields use the plural "RiskAssessmentGeneralHazards"; keep both spellings as
				// they stand.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentGeneralHazard", false);
				// The general hazards entity's RghId is paired with the hazard's RghId foreign
				// key.
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, PPMRiskHazardFields.RghId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRiskHazardEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PPMRiskHazard.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The hazard carries its own VesId, separate from the VesId on its parent
				// assessment.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRiskHazardFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which models the relation from the PPMRiskHazard to one of it's sub-PPMRiskHazard types, in the form of an IEntityRelation instance. This can be used for a PrefetchPath, or an IncludeFieldsList.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the related entity for. Use the ENTITYTYPE_XXX consts in the generated *FieldIndex enums for easy access.</param>
		/// <returns>Related IEntityRelation instance which models the relation from the source to the subtype's target entity. Returns null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are mapped for the hazard entity, so this is always null.
			return null;
		}
		
		/// <summary>Returns the relation object which models the relation from the PPMRiskHazard to it's supertype, in the form of an IEntityRelation instance.</summary>
		/// <returns>Related IEntityRelation instance which models the relation from the source entity to the supertype. Returns null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMRiskHazardRelations
	{
		/// <summary>
		/// Six shared relation instances, each built from its own factory instance when the static
		/// class is first used.
		/// </summary>
		internal static readonly IEntityRelation PPMFurtherControlMeasureEntityUsingPrzIdStatic = new PPMRiskHazardRelations().PPMFurtherControlMeasureEntityUsingPrzId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PPMRiskHazardRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation PPMRiskAssessmentEntityUsingRraIdStatic = new PPMRiskHazardRelations().PPMRiskAssessmentEntityUsingRraId;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingRagIdStatic = new PPMRiskHazardRelations().RiskAssessmentActivityEntityUsingRagId;
		internal static readonly IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghIdStatic = new PPMRiskHazardRelations().RiskAssessmentGeneralHazardsEntityUsingRghId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMRiskHazardRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMRiskHazardRelations()
		{
		}
	}
}
