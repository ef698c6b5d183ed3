namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceStatusCodeEntity</summary>
	public class InvoiceStatusCodeFields
	{
		/// <summary>Creates a new InvoiceStatusCodeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every property here returns a new instance from the factory, keyed by an
			// InvoiceStatusCodeFieldIndex member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceStatusCodeFieldIndex.Rowguid);; }
		}

		/// <summary>Creates a new InvoiceStatusCodeEntity.SciAvailable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SciAvailable
		{
			// SciAvailable is fetched like the other fields. Caching the result is only needed
			// when the same configured instance has to be reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceStatusCodeFieldIndex.SciAvailable);; }
		}

		/// <summary>Creates a new InvoiceStatusCodeEntity.SciCategory field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SciCategory
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceStatusCodeFieldIndex.SciCategory);; }
		}

		/// <summary>Creates a new InvoiceStatusCodeEntity.SciId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SciId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceStatusCodeFieldIndex.SciId);; }
		}

		/// <summary>Creates a new InvoiceStatusCodeEntity.SciName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SciName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceStatusCodeFieldIndex.SciName);; }
		}

		/// <summary>Creates a new InvoiceStatusCodeEntity.SciUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SciUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceStatusCodeFieldIndex.SciUpdatedBy);; }
		}

		/// <summary>Creates a new InvoiceStatusCodeEntity.SciUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SciUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceStatusCodeFieldIndex.SciUpdatedOn);; }
		}

		/// <summary>CTor</summary>
		public InvoiceStatusCodeFields()
		{
		}
	}
}
