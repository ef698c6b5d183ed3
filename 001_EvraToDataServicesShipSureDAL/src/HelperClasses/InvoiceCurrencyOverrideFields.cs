namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceCurrencyOverrideEntity</summary>
	public class InvoiceCurrencyOverrideFields
	{
		/// <summary>Creates a new InvoiceCurrencyOverrideFields.DstCurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DstCurId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCurrencyOverrideFieldIndex.DstCurId);}}
		/// <summary>Creates a new InvoiceCurrencyOverrideFields.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCurrencyOverrideFieldIndex.InvId);}}
		/// <summary>Creates a new InvoiceCurrencyOverrideFields.Multiplier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Multiplier
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCurrencyOverrideFieldIndex.Multiplier);}}
		/// <summary>Creates a new InvoiceCurrencyOverrideFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCurrencyOverrideFieldIndex.Rowguid);}}
		/// <summary>Creates a new InvoiceCurrencyOverrideFields.SrcCurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SrcCurId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceCurrencyOverrideFieldIndex.SrcCurId);}}
	}
}
