using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCertificateAuditEventTypeEntity</summary>
	public class VesselCertificateAuditEventTypeFields
	{
		/// <summary>Creates a new VesselCertificateAuditEventTypeEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			// Every read calls the factory again, so an alias or other setting applied to one
			// Rowguid object stays on that object only.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAuditEventTypeFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesselCertificateAuditEventTypeEntity.VetCreatedBy field instance</summary>
		public  static EntityField2 VetCreatedBy
		{
			// VetCreatedBy and VetUpdatedBy map to separate index members. Reordering or renaming
			// the enum changes which column each property returns, with no compile error here.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAuditEventTypeFieldIndex.VetCreatedBy);}
		}
		
		/// <summary>Creates a new VesselCertificateAuditEventTypeEntity.VetCreatedOn field instance</summary>
		public  static EntityField2 VetCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAuditEventTypeFieldIndex.VetCreatedOn);}
		}
		
		/// <summary>Creates a new VesselCertificateAuditEventTypeEntity.VetId field instance</summary>
		public  static EntityField2 VetId
		{
			// The cast to EntityField2 is checked only at runtime; a different type from the
			// factory for this index throws InvalidCastException on first read.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAuditEventTypeFieldIndex.VetId);}
		}
		
		/// <summary>Creates a new VesselCertificateAuditEventTypeEntity.VetName field instance</summary>
		public  static EntityField2 VetName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAuditEventTypeFieldIndex.VetName);}
		}
		
		/// <summary>Creates a new VesselCertificateAuditEventTypeEntity.VetUpdatedBy field instance</summary>
		public  static EntityField2 VetUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAuditEventTypeFieldIndex.VetUpdatedBy);}
		}
		
		/// <summary>Creates a new VesselCertificateAuditEventTypeEntity.VetUpdatedOn field instance</summary>
		public  static EntityField2 VetUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCertificateAuditEventTypeFieldIndex.VetUpdatedOn);}
		}
		
	}
}
