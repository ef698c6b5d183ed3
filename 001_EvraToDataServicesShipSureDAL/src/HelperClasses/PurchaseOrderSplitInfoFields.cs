using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurchaseOrderSplitInfoEntity</summary>
	public class PurchaseOrderSplitInfoFields
	{
		/// <summary>Creates a new PurchaseOrderSplitInfoEntity.CoyId field instance</summary>
		public static EntityField2 CoyId
		{
			// Each read calls the factory again and returns a new field instance, so a caller can
			// alias or change one field without touching other queries that use the same column.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchaseOrderSplitInfoFieldIndex.CoyId))); }
		}
		
		/// <summary>Creates a new PurchaseOrderSplitInfoEntity.OrdId field instance</summary>
		public static EntityField2 OrdId
		{
			// The index passed to the factory picks the column, so the enum member must stay
			// paired with the property of the same name.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchaseOrderSplitInfoFieldIndex.OrdId))); }
		}
		
		/// <summary>Creates a new PurchaseOrderSplitInfoEntity.OrdIsChild field instance</summary>
		public static EntityField2 OrdIsChild
		{
			// OrdIsChild and OrdIsSplit are separate columns, so a filter on one says nothing
			// about the value of the other.
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchaseOrderSplitInfoFieldIndex.OrdIsChild))); }
		}
		
		/// <summary>Creates a new PurchaseOrderSplitInfoEntity.OrdIsSplit field instance</summary>
		public static EntityField2 OrdIsSplit
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchaseOrderSplitInfoFieldIndex.OrdIsSplit))); }
		}
		
		/// <summary>Creates a new PurchaseOrderSplitInfoEntity.OrdOrderNo field instance</summary>
		public static EntityField2 OrdOrderNo
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchaseOrderSplitInfoFieldIndex.OrdOrderNo))); }
		}
		
		/// <summary>Creates a new PurchaseOrderSplitInfoEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchaseOrderSplitInfoFieldIndex.Rowguid))); }
		}
		
		/// <summary>Creates a new PurchaseOrderSplitInfoEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return ((EntityField2)(EntityFieldFactory.Create(PurchaseOrderSplitInfoFieldIndex.VesId))); }
		}
	}
}
