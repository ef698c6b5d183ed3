using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CRWVesselNameChangedHistoryProjectionEntity.</summary>
	public class CRWVesselNameChangedHistoryProjectionFields
	{
		/// <summary> Creates and returns a fieldobject which is mapped onto field: SetId in Entity: CRWVesselNameChangedHistoryProjection</summary>
		public static EntityField2 SetId { get { return (EntityField2)EntityFieldFactory.Create(CRWVesselNameChangedHistoryProjectionFieldIndex.SetId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: VesselName in Entity: CRWVesselNameChangedHistoryProjection</summary>
		public static EntityField2 VesselName { get { return (EntityField2)EntityFieldFactory.Create(CRWVesselNameChangedHistoryProjectionFieldIndex.VesselName); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: VesselId in Entity: CRWVesselNameChangedHistoryProjection</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(CRWVesselNameChangedHistoryProjectionFieldIndex.VesselId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: VesFlag in Entity: CRWVesselNameChangedHistoryProjection</summary>
		public static EntityField2 VesFlag { get { return (EntityField2)EntityFieldFactory.Create(CRWVesselNameChangedHistoryProjectionFieldIndex.VesFlag); }}
	}
}
