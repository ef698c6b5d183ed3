using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: MocHazard. </summary>
	public class MocHazardRelations
	{
		/// <summary>CTor</summary>
		public MocHazardRelations()
		{
		}

		/// <summary>Gets all relations of the MocHazardEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two 1:n relations come first, followed by six m:1 relations to parents and risk
			// assessment lookups.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Bookmarks and further control measures both hang off MohId, so a hazard's key change
			// affects both collections.
			toReturn.Add(this.MocBookmarkEntityUsingMohId);
			toReturn.Add(this.MocFurtherControlMeasureEntityUsingMohId);
			toReturn.Add(this.MocDetailEntityUsingModId);
			toReturn.Add(this.MocRiskAssessmentEntityUsingMrkId);
			toReturn.Add(this.RiskAssessmentActivityEntityUsingRagId);
			toReturn.Add(this.RiskAssessmentGeneralHazardsEntityUsingRghId);
			toReturn.Add(this.RiskAssessmentHazardsEntityUsingRahId);
			toReturn.Add(this.RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}


		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between MocHazardEntity and MocBookmarkEntity over the 1:n relation they have, using the relation between the fields: MocHazard.MohId - MocBookmark.MohId</summary>
		public virtual IEntityRelation MocBookmarkEntityUsingMohId
		{
			get
			{
				// Plural navigator "MocBookmarks" names the collection; the true flag marks this
				// hazard as the primary key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocBookmarks", true);
				// The hazard's MohId is the source value synced into each bookmark's MohId.
				relation.AddEntityFieldPair(MocHazardFields.MohId, MocBookmarkFields.MohId);
				// True here because the relation starts at the hazard; the bookmark side is looked
				// up with false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocHazardEntity and MocFurtherControlMeasureEntity over the 1:n relation they have, using the relation between the fields: MocHazard.MohId - MocFurtherControlMeasure.MohId</summary>
		public virtual IEntityRelation MocFurtherControlMeasureEntityUsingMohId
		{
			get
			{
				// Same MohId key feeds this collection as the bookmarks one above.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocFurtherControlMeasures", true);
				relation.AddEntityFieldPair(MocHazardFields.MohId, MocFurtherControlMeasureFields.MohId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocFurtherControlMeasureEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocHazardEntity and MocDetailEntity over the m:1 relation they have, using the relation between the fields: MocDetail.ModId - MocHazard.ModId</summary>
		public virtual IEntityRelation MocDetailEntityUsingModId
		{
			get
			{
				// Hazard holds ModId, so it belongs to one change record while a change record can
				// have many hazards.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocDetail", false);
				relation.AddEntityFieldPair(MocDetailFields.ModId, MocHazardFields.ModId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocHazardEntity and MocRiskAssessmentEntity over the m:1 relation they have, using the relation between the fields: MocRiskAssessment.MrkId - MocHazard.MrkId</summary>
		public virtual IEntityRelation MocRiskAssessmentEntityUsingMrkId
		{
			get
			{
				// The hazard keeps its own link to a risk assessment through MrkId, separate from
				// its ModId link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocRiskAssessment", false);
				relation.AddEntityFieldPair(MocRiskAssessmentFields.MrkId, MocHazardFields.MrkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocHazardEntity and RiskAssessmentActivityEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentActivity.RagId - MocHazard.RagId</summary>
		public virtual IEntityRelation RiskAssessmentActivityEntityUsingRagId
		{
			get
			{
				// Links to the general risk assessment activity through RagId, outside the
				// moc-prefixed entities.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentActivity", false);
				relation.AddEntityFieldPair(RiskAssessmentActivityFields.RagId, MocHazardFields.RagId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentActivityEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocHazardEntity and RiskAssessmentGeneralHazardsEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentGeneralHazards.RghId - MocHazard.RghId</summary>
		public virtual IEntityRelation RiskAssessmentGeneralHazardsEntityUsingRghId
		{
			get
			{
				// Navigator name is singular "RiskAssessmentGeneralHazard" although the entity
				// name is plural; code resolves it by this exact string.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentGeneralHazard", false);
				relation.AddEntityFieldPair(RiskAssessmentGeneralHazardsFields.RghId, MocHazardFields.RghId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGeneralHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocHazardEntity and RiskAssessmentHazardsEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentHazards.RahId - MocHazard.RahId</summary>
		public virtual IEntityRelation RiskAssessmentHazardsEntityUsingRahId
		{
			get
			{
				// Singular navigator "RiskAssessmentHazard" for the plural RiskAssessmentHazards
				// entity; keep it in step with the property name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentHazard", false);
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, MocHazardFields.RahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between MocHazardEntity and RiskAssessmentVesselEntity over the m:1 relation they have, using the relation between the fields: RiskAssessmentVessel.RavId - MocHazard.RavId</summary>
		public virtual IEntityRelation RiskAssessmentVesselEntityUsingRavId
		{
			get
			{
				// RavId ties the hazard to a vessel risk assessment record, not directly to
				// VesselEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentVessel", false);
				// Primary key RavId of the vessel risk assessment first, the hazard's foreign key
				// second.
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, MocHazardFields.RavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", true);
				return relation;
			}
		}
		#endregion

		#region Included Code
		/// <summary>
		/// Gets the relationobject for the subtype indicated if any, otherwise null
		/// </summary>
		/// <param name="subTypeEntityName">name of the sub type entity.</param>
		/// <returns>the SubType relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetSubTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}

		/// <summary>
		/// Gets the relationobject for the supertype, if any, otherwise null
		/// </summary>
		/// <returns>the SuperType relation object.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START  GetSuperTypeRelation
			// __LLBLGENPRO_USER_CODE_REGION_END
			return null;
		}
		#endregion
	}
}
