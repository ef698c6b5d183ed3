namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity JsalibraryTaskBreakDownEntity</summary>
	public class JsalibraryTaskBreakDownFields
	{
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JjdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JjdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JjdId); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdCreatedBy); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdCreatedOn); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdDeleted); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdDescription); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdId); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdSequenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdSequenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdSequenceNumber); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdStep field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdStep { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdStep); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdUpdatedBy); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.JtdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JtdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.JtdUpdatedOn); }}
		/// <summary>Creates a new JsalibraryTaskBreakDownEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(JsalibraryTaskBreakDownFieldIndex.Rowguid); }}
	}
}
