using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FleetVessel</summary>
	public class FleetVesselFields
	{
		#region Class Member Declarations
		/// <summary>Gets the CoyId field.</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.CoyId);}}
		/// <summary>Gets the FltId field.</summary>
		public static EntityField2 FltId { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.FltId);}}
		/// <summary>Gets the FlvFromDate field.</summary>
		public static EntityField2 FlvFromDate { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.FlvFromDate);}}
		/// <summary>Gets the FlvId field.</summary>
		public static EntityField2 FlvId { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.FlvId);}}
		/// <summary>Gets the FlvToDate field.</summary>
		public static EntityField2 FlvToDate { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.FlvToDate);}}
		/// <summary>Gets the FlvUpdatedBy field.</summary>
		public static EntityField2 FlvUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.FlvUpdatedBy);}}
		/// <summary>Gets the FlvUpdatedOn field.</summary>
		public static EntityField2 FlvUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.FlvUpdatedOn);}}
		/// <summary>Gets the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.Rowguid);}}
		/// <summary>Gets the UftId field.</summary>
		public static EntityField2 UftId { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.UftId);}}
		/// <summary>Gets the VesId field.</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.VesId);}}
		/// <summary>Gets the WelnerenId field.</summary>
		public static EntityField2 WelnerenId { get { return (EntityField2)EntityFieldFactory.Create(FleetVesselFieldIndex.WelnerenId);}}
		#endregion
	}
}
