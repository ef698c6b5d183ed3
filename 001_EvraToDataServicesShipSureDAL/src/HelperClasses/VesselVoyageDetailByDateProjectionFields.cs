using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselVoyageDetailByDateProjectionEntity</summary>
	public class VesselVoyageDetailByDateProjectionFields
	{
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.VesselId field instance</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.VesselId);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.PosId field instance</summary>
		public static EntityField2 PosId { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.PosId);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ActivityId field instance</summary>
		public static EntityField2 ActivityId { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ActivityId);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ActivityName field instance</summary>
		public static EntityField2 ActivityName { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ActivityName);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.PosType field instance</summary>
		public static EntityField2 PosType { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.PosType);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromDate field instance</summary>
		public static EntityField2 FromDate { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromDate);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToDate field instance</summary>
		public static EntityField2 ToDate { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToDate);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextportDate field instance</summary>
		public static EntityField2 NextportDate { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextportDate);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.EospDate field instance</summary>
		public static EntityField2 EospDate { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.EospDate);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.BerthDate field instance</summary>
		public static EntityField2 BerthDate { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.BerthDate);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.UnBerthDate field instance</summary>
		public static EntityField2 UnBerthDate { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.UnBerthDate);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FaopDate field instance</summary>
		public static EntityField2 FaopDate { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FaopDate);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.EospStatus field instance</summary>
		public static EntityField2 EospStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.EospStatus);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.BerthStatus field instance</summary>
		public static EntityField2 BerthStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.BerthStatus);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.UnBerthStatus field instance</summary>
		public static EntityField2 UnBerthStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.UnBerthStatus);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FaopStatus field instance</summary>
		public static EntityField2 FaopStatus { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FaopStatus);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortId field instance</summary>
		public static EntityField2 FromPortId { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortId);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortName field instance</summary>
		public static EntityField2 FromPortName { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortName);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortCntCode field instance</summary>
		public static EntityField2 FromPortCntCode { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortCntCode);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortIsAlertAdded field instance</summary>
		public static EntityField2 FromPortIsAlertAdded { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortIsAlertAdded);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortId field instance</summary>
		public static EntityField2 ToPortId { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortId);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortName field instance</summary>
		public static EntityField2 ToPortName { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortName);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortCntCode field instance</summary>
		public static EntityField2 ToPortCntCode { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortCntCode);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortIsAlertAdded field instance</summary>
		public static EntityField2 ToPortIsAlertAdded { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortIsAlertAdded);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortId field instance</summary>
		public static EntityField2 NextPortId { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortId);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortName field instance</summary>
		public static EntityField2 NextPortName { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortName);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortCntCode field instance</summary>
		public static EntityField2 NextPortCntCode { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortCntCode);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortIsAlertAdded field instance</summary>
		public static EntityField2 NextPortIsAlertAdded { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortIsAlertAdded);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortLatDegree field instance</summary>
		public static EntityField2 FromPortLatDegree { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortLatDegree);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortLatMinute field instance</summary>
		public static EntityField2 FromPortLatMinute { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortLatMinute);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortLatIndicator field instance</summary>
		public static EntityField2 FromPortLatIndicator { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortLatIndicator);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortLongDegree field instance</summary>
		public static EntityField2 FromPortLongDegree { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortLongDegree);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortLongMinute field instance</summary>
		public static EntityField2 FromPortLongMinute { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortLongMinute);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.FromPortLongIndicator field instance</summary>
		public static EntityField2 FromPortLongIndicator { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.FromPortLongIndicator);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortLatDegree field instance</summary>
		public static EntityField2 ToPortLatDegree { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortLatDegree);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortLatMinute field instance</summary>
		public static EntityField2 ToPortLatMinute { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortLatMinute);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortLatIndicator field instance</summary>
		public static EntityField2 ToPortLatIndicator { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortLatIndicator);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortLongDegree field instance</summary>
		public static EntityField2 ToPortLongDegree { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortLongDegree);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortLongMinute field instance</summary>
		public static EntityField2 ToPortLongMinute { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortLongMinute);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.ToPortLongIndicator field instance</summary>
		public static EntityField2 ToPortLongIndicator { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.ToPortLongIndicator);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortLatDegree field instance</summary>
		public static EntityField2 NextPortLatDegree { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortLatDegree);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortLatMinute field instance</summary>
		public static EntityField2 NextPortLatMinute { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortLatMinute);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortLatIndicator field instance</summary>
		public static EntityField2 NextPortLatIndicator { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortLatIndicator);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortLongDegree field instance</summary>
		public static EntityField2 NextPortLongDegree { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortLongDegree);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortLongMinute field instance</summary>
		public static EntityField2 NextPortLongMinute { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortLongMinute);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.NextPortLongIndicator field instance</summary>
		public static EntityField2 NextPortLongIndicator { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.NextPortLongIndicator);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.IsAgentAvailable field instance</summary>
		public static EntityField2 IsAgentAvailable { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.IsAgentAvailable);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.TotalDistance field instance</summary>
		public static EntityField2 TotalDistance { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.TotalDistance);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.DistanceTravelled field instance</summary>
		public static EntityField2 DistanceTravelled { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.DistanceTravelled);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.CurrentActivityEventDate field instance</summary>
		public static EntityField2 CurrentActivityEventDate { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityEventDate);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.CurrentActivityLatDegree field instance</summary>
		public static EntityField2 CurrentActivityLatDegree { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLatDegree);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.CurrentActivityLatMinute field instance</summary>
		public static EntityField2 CurrentActivityLatMinute { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLatMinute);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.CurrentActivityLatIndicator field instance</summary>
		public static EntityField2 CurrentActivityLatIndicator { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLatIndicator);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.CurrentActivityLongDegree field instance</summary>
		public static EntityField2 CurrentActivityLongDegree { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLongDegree);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.CurrentActivityLongMinute field instance</summary>
		public static EntityField2 CurrentActivityLongMinute { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLongMinute);}}
		/// <summary>Creates a new VesselVoyageDetailByDateProjectionEntity.CurrentActivityLongIndicator field instance</summary>
		public static EntityField2 CurrentActivityLongIndicator { get { return (EntityField2)EntityFieldFactory.Create(VesselVoyageDetailByDateProjectionFieldIndex.CurrentActivityLongIndicator);}}
	}
}
