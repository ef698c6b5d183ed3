namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoicePreCodeGroupMemberEntity</summary>
	public class InvoicePreCodeGroupMemberFields
	{
		/// <summary>Creates a new InvoicePreCodeGroupMemberEntity.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// InvId and IpcId here use InvoicePreCodeGroupMemberFieldIndex. A same-named field
			// from another Fields class resolves through a different enum and therefore maps to a
			// different table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupMemberFieldIndex.InvId);; }
		}

		/// <summary>Creates a new InvoicePreCodeGroupMemberEntity.IpcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IpcId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupMemberFieldIndex.IpcId);; }
		}

		/// <summary>Creates a new InvoicePreCodeGroupMemberEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoicePreCodeGroupMemberFieldIndex.Rowguid);; }
		}

		/// <summary>CTor</summary>
		public InvoicePreCodeGroupMemberFields()
		{
		}
	}
}
