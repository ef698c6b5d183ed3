namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity MSTEngineCategoryEntity</summary>
	public partial class MSTEngineCategoryFields
	{
		/// <summary>Creates a new MseActiveField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MseActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MSTEngineCategoryFieldIndex.MseActive); }}
		/// <summary>Creates a new MseDescriptionField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MseDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MSTEngineCategoryFieldIndex.MseDescription); }}
		/// <summary>Creates a new MseIdField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MseId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MSTEngineCategoryFieldIndex.MseId); }}
		/// <summary>Creates a new MseShortCodeField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MseShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MSTEngineCategoryFieldIndex.MseShortCode); }}
		/// <summary>Creates a new MseUpdatedByField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MseUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MSTEngineCategoryFieldIndex.MseUpdatedBy); }}
		/// <summary>Creates a new MseUpdatedOnField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MseUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MSTEngineCategoryFieldIndex.MseUpdatedOn); }}
		/// <summary>Creates a new RowguidField instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MSTEngineCategoryFieldIndex.Rowguid); }}
	}
}
