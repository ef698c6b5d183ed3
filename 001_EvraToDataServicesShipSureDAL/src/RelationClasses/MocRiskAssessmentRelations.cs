using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MocRiskAssessment. </summary>
	public class MocRiskAssessmentRelations
	{
		/// <summary>CTor</summary>
		public MocRiskAssessmentRelations()
		{
		}

		/// <summary>Gets all relations of the MocRiskAssessmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call from the getters, so each entry is a new relation
			// object. Callers may change it without affecting other callers. Adding a new relation
			// property does not include it here unless it is also added below.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MocBookmarkEntityUsingMrkId);
			toReturn.Add(this.MocHazardEntityUsingMrkId);
			toReturn.Add(this.MocDetailEntityUsingModId);
			toReturn.Add(this.RiskAssessmentActivityEntityUsingRagId);
			toReturn.Add(this.RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between MocRiskAssessmentEntity and MocBookmarkEntity over the 1:N relation they have, using the relation between the fields:
		/// MocRiskAssessment.MrkId - MocBookmark.MrkId
		/// </summary>
		public virtual IEntityRelation MocBookmarkEntityUsingMrkId
		{
			get
			{
				// The string names the MocRiskAssessment side's collection property. The final
				// true marks this entity as holding the primary key. Renaming the collection means
				// updating this string too.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocBookmarks", true);
				// The pair order is primary key side first, then foreign key side. Here
				// MocRiskAssessment.MrkId is the key that MocBookmark.MrkId refers to.
				relation.AddEntityFieldPair(MocRiskAssessmentFields.MrkId, MocBookmarkFields.MrkId);
				// The true/false flags follow the side flags in the constructor. True goes to
				// MocRiskAssessmentEntity, because this relation is defined from its point of
				// view.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocRiskAssessmentEntity and MocHazardEntity over the 1:N relation they have, using the relation between the fields:
		/// MocRiskAssessment.MrkId - MocHazard.MrkId
		/// </summary>
		public virtual IEntityRelation MocHazardEntityUsingMrkId
		{
			get
			{
				// This mirrors the bookmark relation. MocHazard rows point back to this entity
				// through their own MrkId column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MocHazards", true);
				relation.AddEntityFieldPair(MocRiskAssessmentFields.MrkId, MocHazardFields.MrkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between MocRiskAssessmentEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// MocRiskAssessment.ModId - MocDetail.ModId
		/// </summary>
		public virtual IEntityRelation MocDetailEntityUsingModId
		{
			get
			{
				// For many-to-one the flag is false, because MocRiskAssessment holds the foreign
				// key and MocDetail holds the key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "MocDetail", false);
				// The order is reversed compared with the one-to-many relations above.
				// MocDetail.ModId comes first because it is the primary key side, not this entity.
				relation.AddEntityFieldPair(MocDetailFields.ModId, MocRiskAssessmentFields.ModId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				// The foreign key side here is this entity, so it gets the true flag, even though
				// it is the second argument.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocRiskAssessmentEntity and RiskAssessmentActivityEntity over the m:1 relation they have, using the relation between the fields:
		/// MocRiskAssessment.RagId - RiskAssessmentActivity.RagId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingRagId
		{
			get
			{
				// The m:1 relations from here on all follow the same pattern as MocDetail: the
				// other entity's key field comes first and this entity's field second.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentActivity", false);
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, MocRiskAssessmentFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between MocRiskAssessmentEntity and RiskAssessmentVesselEntity over the m:1 relation they have, using the relation between the fields:
		/// MocRiskAssessment.RavId - RiskAssessmentVessel.RavId
		/// </summary>
		public virtual IEntityRelation RiskAssessmentVesselEntityUsingRavId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentVessel", false);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, MocRiskAssessmentFields.RavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", true);
				return relation;
			}
		}



		/// <summary>Returns a new IEntityRelation object, between MocRiskAssessmentEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation with. Use the GetSubTypeRelation() of the subtype to get a relation to a further subtype</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name falls through to null. Callers must handle a null
			// result for any input, including null.
			switch(subTypeEntityName)
			{
	
				default:
					return null;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for the super type relation of this entity, if it exists. If it doesn't exist, returns null</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			
			// Null means this entity has no supertype. No inheritance join is ever added for it.
			return null;
		}
	}
}
