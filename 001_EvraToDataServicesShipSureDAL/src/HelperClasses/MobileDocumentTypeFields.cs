using EvraTo.DataServices.ShipSure.DAL;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MobileDocumentTypeEntity</summary>
	public class MobileDocumentTypeFields
	{
		/// <summary>Creates a new MobileDocumentTypeEntity.CdtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CdtId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.CdtId);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocActive { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocActive);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocDesc { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocDesc);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocId);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocMultipleAllowed field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocMultipleAllowed { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocMultipleAllowed);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocMultipleCountry field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocMultipleCountry { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocMultipleCountry);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocNumberCheck field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocNumberCheck { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocNumberCheck);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocRef field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocRef { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocRef);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocSeq field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocSeq { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocSeq);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocShortName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocShortName { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocShortName);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.DocValidPrimary field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocValidPrimary { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.DocValidPrimary);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.Guidelines field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Guidelines { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.Guidelines);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.MaxImages field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxImages { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.MaxImages);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.RequiresCountry field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresCountry { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.RequiresCountry);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.RequiresIssueDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresIssueDate { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.RequiresIssueDate);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.RequiresIssuedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresIssuedBy { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.RequiresIssuedBy);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.RequiresIssueExpiry field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresIssueExpiry { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.RequiresIssueExpiry);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.RequiresName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresName { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.RequiresName);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.RequiresNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresNumber { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.RequiresNumber);}}
		/// <summary>Creates a new MobileDocumentTypeEntity.RequiresPlace field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequiresPlace { get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MobileDocumentTypeFieldIndex.RequiresPlace);}}
	}
}
