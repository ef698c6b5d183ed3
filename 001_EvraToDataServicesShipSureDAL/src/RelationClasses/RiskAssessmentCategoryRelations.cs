using System.Collections.Generic;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RiskAssessmentCategory. </summary>
	public class RiskAssessmentCategoryRelations
	{
		/// <summary>CTor</summary>
		public RiskAssessmentCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the RiskAssessmentCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list holds a single entry and is built anew on each call.
			toReturn.Add(this.InspectionFindingEntityUsingRmcId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between RiskAssessmentCategoryEntity and InspectionFindingEntity over the 1:n relation they have, using the relation between the fields:
		/// RiskAssessmentCategory.RmcId - InspectionFinding.RmcId
		/// </summary>
		public virtual IEntityRelation InspectionFindingEntityUsingRmcId
		{
			get	
			{
				// In this 1:n link RiskAssessmentCategory is the primary-key side, so the third
				// argument is true. The collection name "InspectionFindings" is the same one
				// RiskAssessmentArea uses for its own link to findings.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionFindings", true);

				// Findings are joined on RmcId here, while the area link joins them on NtyId, so a
				// finding can belong to both an area and a category.
				relation.AddEntityFieldPair(RiskAssessmentCategoryFields.RmcId, InspectionFindingFields.RmcId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
		
		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRiskAssessmentCategoryRelations
	{
		/// <summary>
		/// This field caches the single category-to-finding relation for reuse by syncing code.
		/// </summary>
		internal static readonly IEntityRelation InspectionFindingEntityUsingRmcIdStatic = new RiskAssessmentCategoryRelations().InspectionFindingEntityUsingRmcId;

		/// <summary>CTor</summary>
		static StaticRiskAssessmentCategoryRelations()
		{
		}
	}
}
