namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UnitOfMeasureEntity</summary>
	public class UnitOfMeasureFields
	{
		#region Class Member Declarations
		/// <summary>Gets a UnitOfMeasureEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.Rowguid); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomClassification field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomClassification { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomClassification); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomDesc); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomFormat field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomFormat { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomFormat); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomId); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomInvoicingIsValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomInvoicingIsValid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomInvoicingIsValid); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomIsoShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomIsoShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomIsoShortCode); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomPurchasingIsValid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomPurchasingIsValid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomPurchasingIsValid); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomShortCode); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomUpdatedBy); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomUpdatedOn); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomUsedInMarine field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomUsedInMarine { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomUsedInMarine); }}

		/// <summary>Gets a UnitOfMeasureEntity.UomUseForShipYard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UomUseForShipYard { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.UnitOfMeasureFieldIndex.UomUseForShipYard); }}

		#endregion

		#region Custom Code

		#endregion

	}
}
