namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateRestrictionTypeEntity</summary>
	public class VesselCertificateRestrictionTypeFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield CrtRestrictionTypeName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRestrictionTypeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateRestrictionTypeFieldIndex.CrtRestrictionTypeName); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield CrtRstCreatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRstCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateRestrictionTypeFieldIndex.CrtRstCreatedBy); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield CrtRstCreatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRstCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateRestrictionTypeFieldIndex.CrtRstCreatedOn); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield CrtRstdeleted</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRstdeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateRestrictionTypeFieldIndex.CrtRstdeleted); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield CrtRstid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRstid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateRestrictionTypeFieldIndex.CrtRstid); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield CrtRstUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRstUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateRestrictionTypeFieldIndex.CrtRstUpdatedBy); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield CrtRstUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrtRstUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateRestrictionTypeFieldIndex.CrtRstUpdatedOn); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertificateRestrictionTypeFieldIndex.Rowguid); }}
	}
}
