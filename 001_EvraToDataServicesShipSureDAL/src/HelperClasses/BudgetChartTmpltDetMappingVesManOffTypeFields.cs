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
	/// <summary>Field Creation Class for entity BudgetChartTmpltDetMappingVesManOffTypeEntity</summary>
	public class BudgetChartTmpltDetMappingVesManOffTypeFields
	{
		/// <summary>Creates a new BudgetChartTmpltDetMappingVesManOffTypeEntity.BcvCreatedBy field instance</summary>
		public static EntityField2 BcvCreatedBy
		{
			// Each getter calls the factory with this entity's index enum and returns a new
			// instance on every read.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTmpltDetMappingVesManOffTypeEntity.BcvCreatedOn field instance</summary>
		public static EntityField2 BcvCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTmpltDetMappingVesManOffTypeEntity.BcvId field instance</summary>
		public static EntityField2 BcvId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvId);}
		}
		
		/// <summary>Creates a new BudgetChartTmpltDetMappingVesManOffTypeEntity.BcvUpdatedBy field instance</summary>
		public static EntityField2 BcvUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTmpltDetMappingVesManOffTypeEntity.BcvUpdatedOn field instance</summary>
		public static EntityField2 BcvUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.BcvUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTmpltDetMappingVesManOffTypeEntity.CtdId field instance</summary>
		public static EntityField2 CtdId
		{
			// CtdId here is the mapping entity's own field, separate from the one in
			// BudgetChartTemplateDetFields even though the names match.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.CtdId);}
		}

		/// <summary>Creates a new BudgetChartTmpltDetMappingVesManOffTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new BudgetChartTmpltDetMappingVesManOffTypeEntity.VmoId field instance</summary>
		public static EntityField2 VmoId
		{
			// VmoId comes after Rowguid in the source, but where a property sits in this class
			// does not affect the field the factory builds.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmpltDetMappingVesManOffTypeFieldIndex.VmoId);}
		}
	}
}
