namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetLubeOilMeDetEntity</summary>
	public class BudgetLubeOilMeDetFields
	{
		/// <summary>Creates a new BudgetLubeOilMeDetFields.EotId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EotId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.EotId)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.LubId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LubId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.LubId)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedCreatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedCreatedBy)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedCreatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedCreatedOn)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedGPerKwhr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedGPerKwhr { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedGPerKwhr)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedId { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedId)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedMaker field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedMaker { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedMaker)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedMcr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedMcr { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedMcr)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedModel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedModel { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedModel)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedNcrratingPercent field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedNcrratingPercent { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedNcrratingPercent)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedUpdatedBy { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedUpdatedBy)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedUpdatedOn { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedUpdatedOn)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.MedUsdPerLtr field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MedUsdPerLtr { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.MedUsdPerLtr)))); } }
		/// <summary>Creates a new BudgetLubeOilMeDetFields.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.BudgetLubeOilMeDetFieldIndex.Rowguid)))); } }
	}
}
