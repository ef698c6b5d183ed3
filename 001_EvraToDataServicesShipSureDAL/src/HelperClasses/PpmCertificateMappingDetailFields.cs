namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmCertificateMappingDetailEntity</summary>
	public class PpmCertificateMappingDetailFields
	{
		/// <summary>Creates a new PpmCertificateMappingDetailFields Class</summary>
		public PpmCertificateMappingDetailFields()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.CmdCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.CmdCreatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.CmdCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.CmdCreatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.CmdId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.CmdId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.CmdIsDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdIsDeleted { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.CmdIsDeleted));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.CmdSourceId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdSourceId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.CmdSourceId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.CmdUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.CmdUpdatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.CmdUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.CmdUpdatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.CmdUpdatedUtc field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmdUpdatedUtc { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.CmdUpdatedUtc));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.DocId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.DocId));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.MlaIdAttribute field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdAttribute { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.MlaIdAttribute));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.MlaIdSourceType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdSourceType { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.MlaIdSourceType));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.Rowguid));}}
		/// <summary>Returns a new IEntityField object which represents the PpmCertificateMappingDetailEntity.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PpmCertificateMappingDetailFieldIndex.VesId));}}
		#endregion
	}
}
