namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	#region VesselTankHeatTypeFields

	/// <summary>Field Declaration Class which contains all static references to the VesselTankHeatType persistent class field names and it's properties. Use this class to reference the fields of this persistent class in queries.</summary>
	public class VesselTankHeatTypeFields
	{
		/// <summary>Returns a new IEntityField2 object which represents the Rowguid field of the 'VesselTankHeatType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankHeatTypeFieldIndex.Rowguid); } }
		/// <summary>Returns a new IEntityField2 object which represents the ThtId field of the 'VesselTankHeatType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankHeatTypeFieldIndex.ThtId); } }
		/// <summary>Returns a new IEntityField2 object which represents the ThtType field of the 'VesselTankHeatType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThtType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankHeatTypeFieldIndex.ThtType); } }
		/// <summary>Returns a new IEntityField2 object which represents the ThtUpdatedBy field of the 'VesselTankHeatType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThtUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankHeatTypeFieldIndex.ThtUpdatedBy); } }
		/// <summary>Returns a new IEntityField2 object which represents the ThtUpdatedOn field of the 'VesselTankHeatType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThtUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankHeatTypeFieldIndex.ThtUpdatedOn); } }
	}

	#endregion
}
