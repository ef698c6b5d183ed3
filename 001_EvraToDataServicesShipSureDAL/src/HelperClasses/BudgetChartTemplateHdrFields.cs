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
	/// <summary>Field Creation Class for entity BudgetChartTemplateHdrEntity</summary>
	public class BudgetChartTemplateHdrFields
	{
		/// <summary>Creates a new BudgetChartTemplateHdrEntity.BchCreatedBy field instance</summary>
		public static EntityField2 BchCreatedBy
		{
			// Each getter makes a fresh field from the header entity's index enum, so callers
			// cannot share or change a single cached instance.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateHdrFieldIndex.BchCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateHdrEntity.BchCreatedOn field instance</summary>
		public static EntityField2 BchCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateHdrFieldIndex.BchCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateHdrEntity.BchDesc field instance</summary>
		public static EntityField2 BchDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateHdrFieldIndex.BchDesc);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateHdrEntity.BchId field instance</summary>
		public static EntityField2 BchId
		{
			// BchId also shows up in BudgetChartTemplateDetFields under that entity's own index,
			// and the two properties build fields on different entities.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateHdrFieldIndex.BchId);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateHdrEntity.BchUpdatedBy field instance</summary>
		public static EntityField2 BchUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateHdrFieldIndex.BchUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateHdrEntity.BchUpdatedOn field instance</summary>
		public static EntityField2 BchUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateHdrFieldIndex.BchUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTemplateHdrEntity.IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			// IsActive here has no Bch prefix, unlike the other header fields, and the detail
			// entity exposes its flag as CtdIsActive.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateHdrFieldIndex.IsActive);}
		}

		/// <summary>Creates a new BudgetChartTemplateHdrEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTemplateHdrFieldIndex.Rowguid);}
		}
	}
}
