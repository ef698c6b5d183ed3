using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMRiskAssessment. </summary>
	public class PPMRiskAssessmentRelations
	{ 
		/// <summary>CTor</summary>
		public PPMRiskAssessmentRelations()
		{ }


		/// <summary>Gets all relations of the PPMRiskAssessmentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The first entry is one-to-many while the other three are many-to-one, so the list
			// mixes both directions.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PPMRiskHazardEntityUsingRraId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.RiskAssessmentActivityEntityUsingRagId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PPMRiskAssessmentEntity and PPMRiskHazardEntity over the 1:n relation they have, using the relation between the fields: PPMRiskAssessment.RraId - PPMRiskHazard.RraId</summary>
		public virtual IEntityRelation PPMRiskHazardEntityUsingRraId
		{
			get
			{
				// OneToMany with the true flag: the assessment is the primary key side, and
				// "PPMRiskHazards" is the collection field that holds its hazards.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMRiskHazards", true);
				// The assessment's RraId is the primary key and the hazard's RraId is the foreign
				// key; this mirrors PPMRiskHazardRelations.PPMRiskAssessmentEntityUsingRraId.
				relation.AddEntityFieldPair(PPMRiskAssessmentFields.RraId, PPMRiskHazardFields.RraId);

				// For one-to-many the flags flip compared to the many-to-one getters: true on the
				// PK side, false on the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskAssessmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRiskAssessmentEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PPMRiskAssessment.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// The foreign key column here is MlaIdSource, not MlaId, so the field names differ
				// on the two sides of the join.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// PpmAttributeLookup.MlaId is paired with PPMRiskAssessment.MlaIdSource, the one
				// pair in this class whose names differ.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMRiskAssessmentFields.MlaIdSource);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskAssessmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRiskAssessmentEntity and RiskAssessmentActivityEntity over the m:1 relation they have, using the relation between the fields: PPMRiskAssessment.RagId - RiskAssessmentActivity.RagId</summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingRagId
		{
			get
			{
				// Many assessments can share one activity row through RagId.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentActivity", false);
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, PPMRiskAssessmentFields.RagId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskAssessmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRiskAssessmentEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PPMRiskAssessment.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRiskAssessmentFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskAssessmentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object which models the relation from the PPMRiskAssessment to one of it's sub-PPMRiskAssessment types, in the form of an IEntityRelation instance. This can be used for a PrefetchPath, or an IncludeFieldsList.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the related entity for. Use the ENTITYTYPE_XXX consts in the generated *FieldIndex enums for easy access.</param>
		/// <returns>Related IEntityRelation instance which models the relation from the source to the subtype's target entity. Returns null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>Returns the relation object which models the relation from the PPMRiskAssessment to it's supertype, in the form of an IEntityRelation instance.</summary>
		/// <returns>Related IEntityRelation instance which models the relation from the source entity to the supertype. Returns null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMRiskAssessmentRelations
	{
		/// <summary>
		/// Shared one-to-many relation instance, built once, for the hazards collection.
		/// </summary>
		internal static readonly IEntityRelation PPMRiskHazardEntityUsingRraIdStatic = new PPMRiskAssessmentRelations().PPMRiskHazardEntityUsingRraId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PPMRiskAssessmentRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation RiskAssessmentActivityEntityUsingRagIdStatic = new PPMRiskAssessmentRelations().RiskAssessmentActivityEntityUsingRagId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMRiskAssessmentRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMRiskAssessmentRelations()
		{
		}
	}
}
