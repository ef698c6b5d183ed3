///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Generated on      :5/28/2019 12:50:35 PM
// Code is generated using LLBLGen Pro version: 5.5
// Code is generated using templates: SD.TemplateBindings
//////////////////////////////////////////////////////////////
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity <see cref="BudgetBidRequestsImportLog"/></summary>
	public class BudgetBidRequestsImportLogFields
	{
		/// <summary>Creates a new BrlCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrlCreatedBy
		{
			// The explicit cast is checked only at run time. If the factory returns a field that
			// is not an EntityField2, the first read of the property throws InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsImportLogFieldIndex.BrlCreatedBy); }
		}
		/// <summary>Creates a new BrlCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrlCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsImportLogFieldIndex.BrlCreatedOn); }
		}
		/// <summary>Creates a new BrlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrlId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsImportLogFieldIndex.BrlId); }
		}
		/// <summary>Creates a new BrlImportedCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrlImportedCount
		{
			// BrlImportedCount and BrlInsertedCount differ by one word and share the same return
			// type. A swap still compiles, so check which one a query needs.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsImportLogFieldIndex.BrlImportedCount); }
		}
		/// <summary>Creates a new BrlInsertedCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrlInsertedCount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsImportLogFieldIndex.BrlInsertedCount); }
		}
		/// <summary>Creates a new BrlUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrlUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsImportLogFieldIndex.BrlUpdatedBy); }
		}
		/// <summary>Creates a new BrlUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BrlUpdatedOn
		{
			// All getters in this class have the same shape; only the enum member passed to the
			// factory differs. A property name and its enum member must stay matched, or the
			// property silently returns a different column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsImportLogFieldIndex.BrlUpdatedOn); }
		}
		/// <summary>Creates a new Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetBidRequestsImportLogFieldIndex.Rowguid); }
		}
	
		/// <summary>CTor</summary>
		public BudgetBidRequestsImportLogFields()
		{
		}
	}
}
