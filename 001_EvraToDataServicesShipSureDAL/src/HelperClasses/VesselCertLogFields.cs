namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertLogEntity</summary>
	public class VesselCertLogFields
	{
		/// <summary>Creates a new EntityField2 object which represents the entityfield Roleidentifier</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Roleidentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.Roleidentifier); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.Rowguid); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield ScrId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.ScrId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgActive</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgActive); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgCertNo</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgCertNo { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgCertNo); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgExpiryDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgExpiryDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgExpiryDate); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgIssuedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgIssuedBy); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgIssuedById</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedById { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgIssuedById); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgIssuedDate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgIssuedDate); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgIssuedWhere</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedWhere { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgIssuedWhere); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgIssuedWhereId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgIssuedWhereId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgIssuedWhereId); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgRemarks</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgRemarks); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgType); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgUpdatedBy); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgUpdatedByDisplayName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgUpdatedByDisplayName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgUpdatedByDisplayName); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgUpdatedOn); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield SlgUpdatedUtcdate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlgUpdatedUtcdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.SlgUpdatedUtcdate); }}
		/// <summary>Creates a new EntityField2 object which represents the entityfield VesId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselCertLogFieldIndex.VesId); }}
	}
}
