///////////////////////////////////////////////////////////////////////////////////////////////////////////
// 
// This is generated Code. 
// 
///////////////////////////////////////////////////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetChartTemplateDetMappingSecurityRoleEntity</summary>
	public class BudgetChartTemplateDetMappingSecurityRoleFields
	{
		/// <summary>Creates a new BudgetChartTemplateDetMappingSecurityRoleEntity.BcsCreatedBy field instance</summary>
		public static EntityField2 BcsCreatedBy
		{
			// This property returns a new instance on every read, so changing it in one predicate
			// leaves the others unchanged.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetMappingSecurityRoleEntity.BcsCreatedOn field instance</summary>
		public static EntityField2 BcsCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetMappingSecurityRoleEntity.BcsId field instance</summary>
		public static EntityField2 BcsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsId);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetMappingSecurityRoleEntity.BcsUpdatedBy field instance</summary>
		public static EntityField2 BcsUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetMappingSecurityRoleEntity.BcsUpdatedOn field instance</summary>
		public static EntityField2 BcsUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetMappingSecurityRoleFieldIndex.BcsUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetMappingSecurityRoleEntity.CtdId field instance</summary>
		public static EntityField2 CtdId
		{
			// CtdId comes from this entity's own field index enum, not the detail entity's, so it
			// makes a field on the mapping table even though the name matches the one in
			// BudgetChartTemplateDetFields.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetMappingSecurityRoleFieldIndex.CtdId);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateDetMappingSecurityRoleEntity.RoleIdentifier field instance</summary>
		public static EntityField2 RoleIdentifier
		{
			// The cast to EntityField2 depends on the factory returning that type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetMappingSecurityRoleFieldIndex.RoleIdentifier);}
		}

		/// <summary>Creates a new BudgetChartTemplateDetMappingSecurityRoleEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateDetMappingSecurityRoleFieldIndex.Rowguid);}
		}
	}
}
