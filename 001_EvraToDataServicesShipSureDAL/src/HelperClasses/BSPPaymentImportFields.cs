namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BSPPaymentImportEntity</summary>
	public class BSPPaymentImportFields
	{
		/// <summary>Creates a new BSPPaymentImportEntity.BspAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BspAmount
		{
			// Each read calls the factory again, so two reads need not be the same object. Hold
			// the result in a local if one field is reused across predicates.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BSPPaymentImportFieldIndex.BspAmount);}
		}
		/// <summary>Creates a new BSPPaymentImportEntity.BspRef field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BspRef
		{
			// The BSPPaymentImportFieldIndex member must equal the property name. A wrong member
			// compiles but makes queries filter or sort on a different column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BSPPaymentImportFieldIndex.BspRef);}
		}
		/// <summary>Creates a new BSPPaymentImportEntity.BspSessionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BspSessionId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BSPPaymentImportFieldIndex.BspSessionId);}
		}
		/// <summary>Creates a new BSPPaymentImportEntity.BspUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BspUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BSPPaymentImportFieldIndex.BspUpdatedBy);}
		}
		/// <summary>Creates a new BSPPaymentImportEntity.BspUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BspUpdatedOn
		{
			// The cast to EntityField2 fails at read time with InvalidCastException if the factory
			// ever returns another field type for this index.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BSPPaymentImportFieldIndex.BspUpdatedOn);}
		}
	}
}
