using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectAuditLogRelations
	{
		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAttributeLookupEntityUsingHdaIdTableStatic = new HotelDefectAuditLogRelations().HotelDefectAttributeLookupEntityUsingHdaIdTable;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAuditLogEventTypeEntityUsingHaeIdStatic = new HotelDefectAuditLogRelations().HotelDefectAuditLogEventTypeEntityUsingHaeId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectAuditLogRelations().HotelDefectWorkOrderEntityUsingHdwId;

		/// <summary>Used for internal reference.</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new HotelDefectAuditLogRelations().VesselEntityUsingVesId;
	}
}
