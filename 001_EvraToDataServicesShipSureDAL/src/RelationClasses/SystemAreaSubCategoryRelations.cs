using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SystemAreaSubCategory. </summary>
	public class SystemAreaSubCategoryRelations
	{
		/// <summary>CTor</summary>
		public SystemAreaSubCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the SystemAreaSubCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Returns one 1:n and one m:1 relation, so code using this list must check each
			// RelationType before deciding which side holds the key.
			toReturn.Add(this.DefectWorkOrderEntityUsingVsaId);
			toReturn.Add(this.RiskAssessmentAreaEntityUsingNtyId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between SystemAreaSubCategoryEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: SystemAreaSubCategory.VsaId - DefectWorkOrder.VsaId</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingVsaId
		{
			get
			{
				// Sub-category is the primary key side here, so each sub-category can own many
				// defect work orders through VsaId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair<EntityField2>(SystemAreaSubCategoryFields.VsaId, DefectWorkOrderFields.VsaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SystemAreaSubCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SystemAreaSubCategoryEntity and RiskAssessmentAreaEntity over the m:1 relation they have, using the relation between the fields: SystemAreaSubCategory.NtyId - RiskAssessmentArea.NtyId</summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingNtyId
		{
			get
			{
				// In a many-to-one relation the false flag and the singular name
				// "RiskAssessmentArea" mean the related side holds one entity, not a collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RiskAssessmentArea", false);
				// The field order is reversed from the 1:n getters: RiskAssessmentArea.NtyId is
				// the key, and the sub-category's NtyId refers to it.
				relation.AddEntityFieldPair<EntityField2>(RiskAssessmentAreaFields.NtyId, SystemAreaSubCategoryFields.NtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				// True now sits on the foreign key side, because this entity is the one holding
				// NtyId.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SystemAreaSubCategoryEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static type instances of all the IEntityRelation implementations in this namespace. Assists in using the Relations without the need to instantiate.</summary>
	internal static class StaticSystemAreaSubCategoryRelations
	{
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingVsaIdStatic = new SystemAreaSubCategoryRelations().DefectWorkOrderEntityUsingVsaId;
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingNtyIdStatic = new SystemAreaSubCategoryRelations().RiskAssessmentAreaEntityUsingNtyId;

		/// <summary>CTor</summary>
		static StaticSystemAreaSubCategoryRelations()
		{
		}
	}
}
