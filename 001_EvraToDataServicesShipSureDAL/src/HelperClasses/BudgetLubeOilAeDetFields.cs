namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetLubeOilAeDetEntity</summary>
	public class BudgetLubeOilAeDetFields
	{
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedCreatedBy)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedCreatedOn)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedGPerKwhr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedGPerKwhr { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedGPerKwhr)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedId)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedKwloadAtPort field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedKwloadAtPort { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedKwloadAtPort)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedKwloadAtSea field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedKwloadAtSea { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedKwloadAtSea)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedMaker field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedMaker { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedMaker)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedMcr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedMcr { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedMcr)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedModel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedModel { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedModel)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedUpdatedBy)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedUpdatedOn)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.AedUsdPerLtr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AedUsdPerLtr { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.AedUsdPerLtr)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.EotId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.EotId)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.LubId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.LubId)))); } }
		/// <summary>Creates a new BudgetLubeOilAeDetFields.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilAeDetFieldIndex.Rowguid)))); } }
	}
}
