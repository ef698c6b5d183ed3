namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceTemporaryVoidReasonEntity and its subtypes</summary>
	public class InvoiceTemporaryVoidReasonFields
	{
		/// <summary>Creates a new InvoiceTemporaryVoidReasonEntity.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// InvId is requested by this entity's own field index, so it cannot be swapped for the
			// InvId field of another entity even though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryVoidReasonFieldIndex.InvId); }
		}
		/// <summary>Creates a new InvoiceTemporaryVoidReasonEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A new instance is made on every read, so two references to Rowguid in one query are
			// separate objects.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryVoidReasonFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new InvoiceTemporaryVoidReasonEntity.Voidnote field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Voidnote
		{
			// The index enum value must stay in step with the entity's field list, because the
			// factory picks the column by that value alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryVoidReasonFieldIndex.Voidnote); }
		}
		
		/// <summary>CTor</summary>
		public InvoiceTemporaryVoidReasonFields() { }
	}
}
