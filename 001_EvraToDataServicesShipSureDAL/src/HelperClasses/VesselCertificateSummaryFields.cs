namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateSummaryEntity</summary>
	public class VesselCertificateSummaryFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield CertificatesInRange</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertificatesInRange { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.CertificatesInRange); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield CertificatesOverDue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertificatesOverDue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.CertificatesOverDue); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield TotalCertificates</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCertificates { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.TotalCertificates); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VesGroup</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesGroup { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VesGroup); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VesId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VesId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VesName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VesName); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VesOffTech</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesOffTech { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VesOffTech); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VesOwnerGrp</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesOwnerGrp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VesOwnerGrp); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VssId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VssId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VssName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VssName); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VtyDesc</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VtyDesc); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VtyId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateSummaryFieldIndex.VtyId); }}
	}
}
