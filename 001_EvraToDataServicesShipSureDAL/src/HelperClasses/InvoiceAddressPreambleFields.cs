namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceAddressPreambleEntity</summary>
	public class InvoiceAddressPreambleFields
	{
		/// <summary>Creates a new InvoiceAddressPreambleFields.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAddressPreambleFieldIndex.InvId);}}
		/// <summary>Creates a new InvoiceAddressPreambleFields.Preamble field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Preamble
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAddressPreambleFieldIndex.Preamble);}}
		/// <summary>Creates a new InvoiceAddressPreambleFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(InvoiceAddressPreambleFieldIndex.Rowguid);}}
	}
}
