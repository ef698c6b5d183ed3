using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetChartTemplateDetMappingSecurityRole. </summary>
	public class BudgetChartTemplateDetMappingSecurityRoleRelations
	{
		/// <summary>CTor</summary>
		public BudgetChartTemplateDetMappingSecurityRoleRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetChartTemplateDetMappingSecurityRoleEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call, and each property read inside creates a fresh
			// relation, so callers may change the result without affecting later calls.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The order of the list follows the order of the property declarations, with the
			// detail line first and the role second.
			relations.Add(this.BudgetChartTemplateDetEntityUsingCtdId);
			relations.Add(this.RoleEntityUsingRoleIdentifier);
			return relations;
		}

		
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetMappingSecurityRoleEntity and BudgetChartTemplateDetEntity over the m:1 relation they have, using the relation between the fields: BudgetChartTemplateDetMappingSecurityRole.CtdId - BudgetChartTemplateDet.CtdId</summary>
		public virtual IEntityRelation BudgetChartTemplateDetEntityUsingCtdId
		{
			get
			{
				// The false flag marks this side as not the primary key side, because the mapping
				// row holds CtdId as a foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateDet", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would reverse the direction of the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetFields.CtdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetMappingSecurityRoleFields.CtdId);
				// The primary key side is looked up with false and the foreign key side with true,
				// which mirrors the flag passed to the constructor.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetChartTemplateDetMappingSecurityRoleEntity and RoleEntity over the m:1 relation they have, using the relation between the fields: BudgetChartTemplateDetMappingSecurityRole.RoleIdentifier - Role.RoleIdentifier</summary>
		public virtual IEntityRelation RoleEntityUsingRoleIdentifier
		{
			get
			{
				// The "Role" string is the name of the field on the mapping entity that holds the
				// related role; it has to match that field name for syncing.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// The join is on RoleIdentifier rather than on a numeric id, so a role is matched
				// by the same key value stored in both tables.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RoleFields.RoleIdentifier, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateDetMappingSecurityRoleFields.RoleIdentifier);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateDetMappingSecurityRoleEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns null, as this class doesn't support subtype relations</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Neither entity in this relation takes part in an inheritance hierarchy, so there is
			// never a subtype relation to return.
			return null;
		}
		
		/// <summary>Returns null, as this class doesn't support subtype relations</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBudgetChartTemplateDetMappingSecurityRoleRelations
	{
		/// <summary>
		/// A new relations object is built for each field, but the fields are read only once, so
		/// one shared relation per field is kept for syncing.
		/// </summary>
		internal static readonly IEntityRelation BudgetChartTemplateDetEntityUsingCtdIdStatic = new BudgetChartTemplateDetMappingSecurityRoleRelations().BudgetChartTemplateDetEntityUsingCtdId;
		internal static readonly IEntityRelation RoleEntityUsingRoleIdentifierStatic = new BudgetChartTemplateDetMappingSecurityRoleRelations().RoleEntityUsingRoleIdentifier;
	}
}
