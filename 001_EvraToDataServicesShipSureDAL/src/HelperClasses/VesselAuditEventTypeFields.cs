using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselAuditEventTypeEntity</summary>
	public class VesselAuditEventTypeFields
	{
		/// <summary>Creates a new VesselAuditEventTypeEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			// This class has no state of its own; each property read calls the factory, so reading
			// inside a loop makes one object per iteration.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAuditEventTypeFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesselAuditEventTypeEntity.VeaId field instance</summary>
		public  static EntityField2 VeaId
		{
			// The cast to EntityField2 fails at runtime, not at compile time, if the factory
			// returns another field type for this index.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAuditEventTypeFieldIndex.VeaId);}
		}
		
		/// <summary>Creates a new VesselAuditEventTypeEntity.VeaName field instance</summary>
		public  static EntityField2 VeaName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAuditEventTypeFieldIndex.VeaName);}
		}
		
		/// <summary>Creates a new VesselAuditEventTypeEntity.VeaUpdatedBy field instance</summary>
		public  static EntityField2 VeaUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAuditEventTypeFieldIndex.VeaUpdatedBy);}
		}
		
		/// <summary>Creates a new VesselAuditEventTypeEntity.VeaUpdatedOn field instance</summary>
		public  static EntityField2 VeaUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAuditEventTypeFieldIndex.VeaUpdatedOn);}
		}
		
	}
}
