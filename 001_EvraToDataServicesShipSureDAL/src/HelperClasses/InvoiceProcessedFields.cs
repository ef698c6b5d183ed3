namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceProcessedEntity</summary>
	public class InvoiceProcessedFields
	{
		/// <summary>Creates a new InvoiceProcessedEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// Each read creates a new field instance, so per-query settings such as an alias apply
			// only to the object returned by that read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceProcessedFieldIndex.CoyId);; }
		}

		/// <summary>Creates a new InvoiceProcessedEntity.IncId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceProcessedFieldIndex.IncId);; }
		}

		/// <summary>Creates a new InvoiceProcessedEntity.InhVoucher field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhVoucher
		{
			// InhVoucher is resolved through InvoiceProcessedFieldIndex. It is unrelated to the
			// IprVoucher field of the part-payment class, which uses its own index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceProcessedFieldIndex.InhVoucher);; }
		}

		/// <summary>Creates a new InvoiceProcessedEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceProcessedFieldIndex.Rowguid);; }
		}

		/// <summary>Creates a new InvoiceProcessedEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceProcessedFieldIndex.UpdatedBy);; }
		}

		/// <summary>Creates a new InvoiceProcessedEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceProcessedFieldIndex.UpdatedOn);; }
		}

		/// <summary>CTor</summary>
		public InvoiceProcessedFields()
		{
		}
	}
}
