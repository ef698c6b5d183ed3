namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: BudgetSfMappingVesManOffType. </summary>
	public class BudgetSfMappingVesManOffTypeRelations
	{
		/// <summary>
		/// Returns a List with all relations of this entity
		/// </summary>
		/// <remarks>contained for developer convenience, when getting multiple relations for this entity</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation instances are built on every call, so callers may modify
			// the result without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BudgetSfVesManOffTypeEntityUsingSmtId);
			toReturn.Add(this.VesselManagementOfficeTypeEntityUsingVmoId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation instance, between BudgetSfMappingVesManOffTypeEntity and BudgetSfVesManOffTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetSfVesManOffType.SmtId - BudgetSfMappingVesManOffType.SmtId
		/// </summary>
		public virtual IEntityRelation BudgetSfVesManOffTypeEntityUsingSmtId
		{
			get
			{
				// The getter builds a fresh relation on each access, so adding predicates or
				// aliases to it cannot leak into other queries. The name given is the navigator on
				// this mapping entity that holds the single related record.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfVesManOffType", false);
				// The primary key side comes first and the foreign key side second; swapping them
				// would reverse the join direction.
				relation.AddEntityFieldPair(BudgetSfVesManOffTypeFields.SmtId, BudgetSfMappingVesManOffTypeFields.SmtId);
				// The boolean flags which end of the relation holds the foreign key: false here
				// for the referenced side, true below for this mapping entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfVesManOffTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesManOffTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation instance, between BudgetSfMappingVesManOffTypeEntity and VesselManagementOfficeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VesselManagementOfficeType.VmoId - BudgetSfMappingVesManOffType.VmoId
		/// </summary>
		public virtual IEntityRelation VesselManagementOfficeTypeEntityUsingVmoId
		{
			get
			{
				// This is a second many-to-one from the same mapping row, so each mapping row
				// joins exactly one office type through VmoId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementOfficeType", false);
				// The referenced key comes first and the mapping column second, the same ordering
				// the other relation uses.
				relation.AddEntityFieldPair(VesselManagementOfficeTypeFields.VmoId, BudgetSfMappingVesManOffTypeFields.VmoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementOfficeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfMappingVesManOffTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>
		/// This method returns the directly related subType of this type if there is any. This method will recursively travel the inheritance chain towards leaf types until it finds the leaf subtype for this type..
		/// </summary>
		/// <param name="subTypeEntityName">Name of subType Entity.</param>
		/// <returns>Subtype Entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is defined for this entity, so no subtype relation exists
			// and null is returned for any name, including null.
			return null;
		}

		/// <summary>
		/// Returns a relation with the super type of this type.
		/// </summary>
		/// <returns>Super type entity relation for this type entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetSfMappingVesManOffTypeRelations
	{
		/// <summary>
		/// These are built once when the type initializes and then shared. Because shared instances
		/// are reused for syncing, callers should not change them.
		/// </summary>
		internal static readonly IEntityRelation BudgetSfVesManOffTypeEntityUsingSmtIdStatic = new BudgetSfMappingVesManOffTypeRelations().BudgetSfVesManOffTypeEntityUsingSmtId;
		internal static readonly IEntityRelation VesselManagementOfficeTypeEntityUsingVmoIdStatic = new BudgetSfMappingVesManOffTypeRelations().VesselManagementOfficeTypeEntityUsingVmoId;

		/// <summary>CTor</summary>
		static StaticBudgetSfMappingVesManOffTypeRelations()
		{
		}
	}
}
