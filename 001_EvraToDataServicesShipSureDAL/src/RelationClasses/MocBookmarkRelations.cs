///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MocBookmark. </summary>
	public class MocBookmarkRelations
	{
		/// <summary>CTor</summary>
		public MocBookmarkRelations()
		{
		}

		/// <summary>Gets all relations of the MocBookmarkEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A bookmark can point at a lookup, a hazard, a risk assessment, a risk-assessment
			// hazard and a vessel assessment; each link is its own m:1 relation on a separate
			// foreign-key column.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BookmarkLookupEntityUsingBklId);
			toReturn.Add(this.MocHazardEntityUsingMohId);
			toReturn.Add(this.MocRiskAssessmentEntityUsingMrkId);
			toReturn.Add(this.RiskAssessmentHazardsEntityUsingRahId);
			toReturn.Add(this.RiskAssessmentVesselEntityUsingRavId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between MocBookmarkEntity and BookmarkLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// MocBookmark.BklId - BookmarkLookup.BklId</summary>
		public virtual IEntityRelation BookmarkLookupEntityUsingBklId  
		{
			get
			{
				// BklId on the bookmark row is the foreign key, which is why false is passed and
				// the bookmark side gets true on line 219.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BookmarkLookup", false);
				relation.AddEntityFieldPair(BookmarkLookupFields.BklId, MocBookmarkFields.BklId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BookmarkLookupEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MocBookmarkEntity and MocHazardEntity over the m:1 relation they have, using the relation between the fields:
		/// MocBookmark.MohId - MocHazard.MohId</summary>
		public virtual IEntityRelation MocHazardEntityUsingMohId  
		{
			get
			{
				// MocHazard and RiskAssessmentHazards are two separate parent tables, each reached
				// through its own key column, MohId and RahId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocHazard", false);
				relation.AddEntityFieldPair(MocHazardFields.MohId, MocBookmarkFields.MohId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MocBookmarkEntity and MocRiskAssessmentEntity over the m:1 relation they have, using the relation between the fields:
		/// MocBookmark.MrkId - MocRiskAssessment.MrkId</summary>
		public virtual IEntityRelation MocRiskAssessmentEntityUsingMrkId  
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocRiskAssessment", false);
				relation.AddEntityFieldPair(MocRiskAssessmentFields.MrkId, MocBookmarkFields.MrkId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MocBookmarkEntity and RiskAssessmentHazardsEntity over the m:1 relation they have, using the relation between the fields:
		/// MocBookmark.RahId - RiskAssessmentHazards.RahId</summary>
		public virtual IEntityRelation RiskAssessmentHazardsEntityUsingRahId  
		{
			get
			{
				// The navigator name is the singular "RiskAssessmentHazard" while the entity and
				// field classes use "RiskAssessmentHazards"; code that looks up the relation by
				// navigator must use this exact string.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentHazard", false);
				// The join matches RiskAssessmentHazards.RahId to MocBookmark.RahId, with the PK
				// field first.
				relation.AddEntityFieldPair(RiskAssessmentHazardsFields.RahId, MocBookmarkFields.RahId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentHazardsEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between MocBookmarkEntity and RiskAssessmentVesselEntity over the m:1 relation they have, using the relation between the fields:
		/// MocBookmark.RavId - RiskAssessmentVessel.RavId</summary>
		public virtual IEntityRelation RiskAssessmentVesselEntityUsingRavId  
		{
			get
			{
				// The navigator "RiskAssessmentVessel" is paired on RavId, with the bookmark as
				// the foreign-key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentVessel", false);
				relation.AddEntityFieldPair(RiskAssessmentVesselFields.RavId, MocBookmarkFields.RavId);
				relation.InheritanceInfoPkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselEntity", false);
				relation.InheritanceInfoFkSideEntity=EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", true);
				return relation;
			}
		}

		/// <summary>Stub method which returns null for the sub type relation, as this entity has no sub types.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null for the super type relation, as this entity has no super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMocBookmarkRelations
	{
		/// <summary>
		/// These instances are built once per AppDomain and reused internally for syncing; the
		/// getters above still return a fresh object on each call.
		/// </summary>
		internal static readonly IEntityRelation BookmarkLookupEntityUsingBklIdStatic = new MocBookmarkRelations().BookmarkLookupEntityUsingBklId;
		internal static readonly IEntityRelation MocHazardEntityUsingMohIdStatic = new MocBookmarkRelations().MocHazardEntityUsingMohId;
		internal static readonly IEntityRelation MocRiskAssessmentEntityUsingMrkIdStatic = new MocBookmarkRelations().MocRiskAssessmentEntityUsingMrkId;
		internal static readonly IEntityRelation RiskAssessmentHazardsEntityUsingRahIdStatic = new MocBookmarkRelations().RiskAssessmentHazardsEntityUsingRahId;
		internal static readonly IEntityRelation RiskAssessmentVesselEntityUsingRavIdStatic = new MocBookmarkRelations().RiskAssessmentVesselEntityUsingRavId;

		/// <summary>CTor</summary>
		static StaticMocBookmarkRelations()
		{
		}
	}
}
