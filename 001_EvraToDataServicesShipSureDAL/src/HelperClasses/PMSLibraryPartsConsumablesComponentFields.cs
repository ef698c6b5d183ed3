namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSLibraryPartsConsumablesComponentEntity</summary>
	public class PMSLibraryPartsConsumablesComponentFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the PTR_ID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// Each read builds a fresh field through the factory, so a caller may set an alias or
			// object alias on the result without touching any other query that uses the same
			// property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.PtrId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the ROWGUID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The cast to EntityField2 widens what the factory returns; if the factory ever hands
			// back another IEntityField2 implementation, this getter throws InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.Rowguid);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the VAI_CreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.VaiCreatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the VAI_CreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.VaiCreatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the VAI_Deleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiDeleted
		{
			// Filters that should skip soft-deleted rows must test this field themselves, since
			// nothing here adds such a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.VaiDeleted);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the VAI_ID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.VaiId);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the VAI_NumberFitted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiNumberFitted
		{
			// The field index alone picks the column, so renaming this property changes no
			// mapping, but changing the index does.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.VaiNumberFitted);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the VAI_UpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.VaiUpdatedBy);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the VAI_UpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.VaiUpdatedOn);}
		}
		
		/// <summary>Returns a new IEntityField2 object for the VIV_ID field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// Because every getter returns a new instance, comparing two reads by reference is
			// always false; compare by field name and entity instead.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PMSLibraryPartsConsumablesComponentFieldIndex.VivId);}
		}
		

		#endregion
		

	}
}
