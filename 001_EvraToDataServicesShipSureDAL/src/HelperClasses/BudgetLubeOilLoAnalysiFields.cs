namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetLubeOilLoAnalysisEntity</summary>
	public class BudgetLubeOilLoAnalysiFields
	{
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.LoaCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoaCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.LoaCreatedBy)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.LoaCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoaCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.LoaCreatedOn)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.LoaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoaId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.LoaId)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.LoaNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoaNumber { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.LoaNumber)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.LoaUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoaUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.LoaUpdatedBy)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.LoaUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoaUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.LoaUpdatedOn)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.LubId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.LubId)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.PntId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.PntId)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.PntShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PntShortCode { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.PntShortCode)))); } }
		/// <summary>Creates a new BudgetLubeOilLoAnalysiFields.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilLoAnalysiFieldIndex.Rowguid)))); } }
	}
}
