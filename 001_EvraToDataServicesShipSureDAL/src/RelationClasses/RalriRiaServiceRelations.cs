using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RalriRiaService. </summary>
	public class RalriRiaServiceRelations
	{		
		/// <summary>CTor</summary>
		public RalriRiaServiceRelations()
		{
		}

		/// <summary>Gets all relations of the RalriRiaServiceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// All three relations use the same field, VmsId, so one service row can be the parent
			// of excluded, included and mapping rows alike.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetManagementServicesExcludedEntityUsingVmsId);
			toReturn.Add(this.BudgetMgmtServicesIncludedEntityUsingVmsId);
			toReturn.Add(this.BudgetSfMappingMgmtServiceEntityUsingVmsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between RalriRiaServiceEntity and BudgetManagementServicesExcludedEntity over the 1:n relation they have, using the relation between the fields:
		/// RalriRiaService.VmsId - BudgetManagementServicesExcluded.VmsId
		/// </summary>
		public virtual IEntityRelation BudgetManagementServicesExcludedEntityUsingVmsId
		{
			get
			{
				// The navigator names are plurals of the child entity names, such as
				// "BudgetManagementServicesExcludeds", because the service holds a collection of
				// each kind.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetManagementServicesExcludeds", true);

				// The service's VmsId is the primary key; the excluded row's VmsId is the foreign
				// key that points back to it.
				relation.AddEntityFieldPair(RalriRiaServiceFields.VmsId, BudgetManagementServicesExcludedFields.VmsId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RalriRiaServiceEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetManagementServicesExcludedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RalriRiaServiceEntity and BudgetMgmtServicesIncludedEntity over the 1:n relation they have, using the relation between the fields:
		/// RalriRiaService.VmsId - BudgetMgmtServicesIncluded.VmsId
		/// </summary>
		public virtual IEntityRelation BudgetMgmtServicesIncludedEntityUsingVmsId
		{
			get
			{
				// The included relation uses the same VmsId key as the excluded relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetMgmtServicesIncludeds", true);

				relation.AddEntityFieldPair(RalriRiaServiceFields.VmsId, BudgetMgmtServicesIncludedFields.VmsId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RalriRiaServiceEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetMgmtServicesIncludedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between RalriRiaServiceEntity and BudgetSfMappingMgmtServiceEntity over the 1:n relation they have, using the relation between the fields:
		/// RalriRiaService.VmsId - BudgetSfMappingMgmtService.VmsId
		/// </summary>
		public virtual IEntityRelation BudgetSfMappingMgmtServiceEntityUsingVmsId
		{
			get
			{
				// The mapping rows also point to the service through VmsId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BudgetSfMappingMgmtServices", true);

				relation.AddEntityFieldPair(RalriRiaServiceFields.VmsId, BudgetSfMappingMgmtServiceFields.VmsId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RalriRiaServiceEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingMgmtServiceEntity", false);
				return relation;
			}
		}

		/// <summary>Returns null, as RalriRiaServiceEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as RalriRiaServiceEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRalriRiaServiceRelations
	{
		/// <summary>
		/// Each static field calls its getter once, and that one instance is reused for syncing.
		/// </summary>
		internal static readonly IEntityRelation BudgetManagementServicesExcludedEntityUsingVmsIdStatic = new RalriRiaServiceRelations().BudgetManagementServicesExcludedEntityUsingVmsId;
		internal static readonly IEntityRelation BudgetMgmtServicesIncludedEntityUsingVmsIdStatic = new RalriRiaServiceRelations().BudgetMgmtServicesIncludedEntityUsingVmsId;
		internal static readonly IEntityRelation BudgetSfMappingMgmtServiceEntityUsingVmsIdStatic = new RalriRiaServiceRelations().BudgetSfMappingMgmtServiceEntityUsingVmsId;
	}
}
