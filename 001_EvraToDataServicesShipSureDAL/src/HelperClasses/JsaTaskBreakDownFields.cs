namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity JsaTaskBreakDownEntity</summary>
	public class JsaTaskBreakDownFields
	{
		/// <summary>Creates a new JsaTaskBreakDownEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.CrwId); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.CrwIdTp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.CrwIdTp); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JjdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JjdId); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdCompletionDateTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdCompletionDateTime { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdCompletionDateTime); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdDeleted); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdDescription); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdId); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdSequenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdSequenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdSequenceNumber); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdStep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdStep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdStep); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdUpdatedBy); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdUpdatedOn); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.JtdUpdatedSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdUpdatedSite { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.JtdUpdatedSite); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.RnkId); }}
		/// <summary>Creates a new JsaTaskBreakDownEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsaTaskBreakDownFieldIndex.Rowguid); }}
	}
}
