namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VESCERTIFICATEEntity</summary>
	public class VescertificateFields
	{
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.CrtId)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtWindowAfterExpiry { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.CrtWindowAfterExpiry)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.Rowguid)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrCertExtendedNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrCertExtendedNo)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrCertificate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrCertificate)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrCertificateAnnotation { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrCertificateAnnotation)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrCertNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrCertNo)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrCode { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrCode)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrCreatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrCreatedBy)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrCreatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrCreatedOn)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrDeleted { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrDeleted)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrExpiryDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrExpiryDate)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrId)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrIdVescertif { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrIdVescertif)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrIsActive { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrIsActive)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrIssueDate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrIssueDate)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrIssuedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrIssuedBy)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrIssuedById { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrIssuedById)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrIssuedWhere { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrIssuedWhere)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrIssuedWhereId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrIssuedWhereId)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrLiferaftNo { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrLiferaftNo)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrNotes { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrNotes)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrOther { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrOther)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrParentId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrParentId)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrSection1 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrSection1)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrSection2 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrSection2)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrSection3 { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrSection3)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrType { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrType)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrUpdatedBy { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrUpdatedBy)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrUpdatedByDisplayName { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrUpdatedByDisplayName)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrUpdatedOn { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrUpdatedOn)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrUpdatedUtcdate { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrUpdatedUtcdate)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrValidity { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrValidity)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrWindowAfterExpiry { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrWindowAfterExpiry)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrWindowBeforeExpiry { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.ScrWindowBeforeExpiry)))); } }
		/// <summary>Creates a new VescertificateFields for use with a SELECT query</summary>
		/// <returns>VescertificateFields for use with a SELECT query</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((VescertificateFieldIndex.VesId)))); } }
	}
}
