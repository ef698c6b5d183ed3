namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VESCERTIFICATEDOCUMENTEntity</summary>
	public class VesCertificateDocumentFields
	{
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.Rowguid)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.SlgId)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VedCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.VedCreatedBy)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VedCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.VedCreatedOn)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VedDeleted { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.VedDeleted)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VedId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.VedId)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VedTitle { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.VedTitle)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VedTransferToOffice { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.VedTransferToOffice)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VedUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.VedUpdatedBy)))); } }
		/// <summary>Creates a new VesCertificateDocumentFields for use with a SELECT query</summary>
		/// <returns>VesCertificateDocumentFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VedUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VesCertificateDocumentFieldIndex.VedUpdatedOn)))); } }
	}
}
