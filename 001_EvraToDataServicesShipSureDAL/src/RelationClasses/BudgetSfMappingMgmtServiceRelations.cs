namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Implements the relations factory for the entity: BudgetSfMappingMgmtService. </summary>
	public partial class BudgetSfMappingMgmtServiceRelations
	{
		/// <summary>CTor</summary>
		public BudgetSfMappingMgmtServiceRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetSfMappingMgmtServiceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is budget management service first and master management service second;
			// code that indexes into this list depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfMgmtServiceEntityUsingBmsId);
			toReturn.Add(this.RalriRiaServiceEntityUsingVmsId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingMgmtServiceEntity and BudgetSfMgmtServiceEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingMgmtService.BmsId - BudgetSfMgmtService.BmsId</summary>
		public virtual IEntityRelation BudgetSfMgmtServiceEntityUsingBmsId
		{
			get
			{
				// The mapping row is the foreign key side, so the side flag is false and the
				// budget management service holds the key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfMgmtService", false);
				// BmsId on the budget service is the key field and goes first, ahead of the
				// mapping's referencing BmsId.
				relation.AddEntityFieldPair(BudgetSfMgmtServiceFields.BmsId, BudgetSfMappingMgmtServiceFields.BmsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMgmtServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingMgmtServiceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between BudgetSfMappingMgmtServiceEntity and RalriRiaServiceEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfMappingMgmtService.VmsId - RalriRiaService.VmsId</summary>
		public virtual IEntityRelation RalriRiaServiceEntityUsingVmsId
		{
			get
			{
				// This second link ties the mapping row to the master management service record by
				// VmsId, so budget and master services can be joined through the mapping.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RalriRiaService", false);
				// The master service's VmsId is the key and the mapping's VmsId references it;
				// swapping them would reverse the join.
				relation.AddEntityFieldPair(RalriRiaServiceFields.VmsId, BudgetSfMappingMgmtServiceFields.VmsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RalriRiaServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingMgmtServiceEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object for a subType. The name has to be equal: a relation from this entity to a subtype of that entity</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the relation instance or null if the subTypeEntityName is not found as a subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist for this entity, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns the relation object for the super type of this type, the name of the relation is the contents of the proper constant
		/// from a class called RelationConstants. The class is assumed to be defined in the namespace ORMRelationNamespace which is defined in the
		/// configuration file.</summary>
		/// <returns>the relation instance if this entity has a super type and SetUpSupertypeRelation has prepared a HPH for it, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No super type exists, so the result is always null.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		#region Class Property Declarations
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelationMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfMappingMgmtServiceRelations
	{
		/// <summary>
		/// The shared instances come from a throwaway factory instance at type load and are reused
		/// for syncing rather than rebuilt.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfMgmtServiceEntityUsingBmsIdStatic = new BudgetSfMappingMgmtServiceRelations().BudgetSfMgmtServiceEntityUsingBmsId;
		internal static readonly IEntityRelation RalriRiaServiceEntityUsingVmsIdStatic = new BudgetSfMappingMgmtServiceRelations().RalriRiaServiceEntityUsingVmsId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingMgmtServiceRelations()
		{
		}
	}
}
