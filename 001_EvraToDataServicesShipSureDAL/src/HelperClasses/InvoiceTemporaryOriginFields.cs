namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InvoiceTemporaryOriginEntity and its subtypes</summary>
	public class InvoiceTemporaryOriginFields
	{
		/// <summary>Creates a new InvoiceTemporaryOriginEntity.InhOrigin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InhOrigin
		{
			// Each read calls the factory again and returns a new field object, so setting an
			// alias or expression on it does not affect later reads of this property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryOriginFieldIndex.InhOrigin); }
		}
		/// <summary>Creates a new InvoiceTemporaryOriginEntity.InvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InvId
		{
			// The cast to EntityField2 is needed because the factory's return type is not
			// EntityField2 itself; the index passed decides which column the field maps to.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryOriginFieldIndex.InvId); }
		}
		/// <summary>Creates a new InvoiceTemporaryOriginEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid has its own index here, so a predicate built on it targets only this
			// entity's row identifier column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InvoiceTemporaryOriginFieldIndex.Rowguid); }
		}

		
		/// <summary>CTor</summary>
		public InvoiceTemporaryOriginFields() { }
	}
}
