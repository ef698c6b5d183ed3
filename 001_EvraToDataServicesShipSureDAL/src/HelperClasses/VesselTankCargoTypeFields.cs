namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	#region VesselTankCargoTypeFields

	/// <summary>Field Declaration Class which contains all static references to the VesselTankCargoType persistent class field names and it's properties. Use this class to reference the fields of this persistent class in queries.</summary>
	public class VesselTankCargoTypeFields
	{
		/// <summary>Returns a new IEntityField2 object which represents the Rowguid field of the 'VesselTankCargoType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoTypeFieldIndex.Rowguid); } }
		/// <summary>Returns a new IEntityField2 object which represents the VctDesc field of the 'VesselTankCargoType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctDesc { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoTypeFieldIndex.VctDesc); } }
		/// <summary>Returns a new IEntityField2 object which represents the VctId field of the 'VesselTankCargoType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoTypeFieldIndex.VctId); } }
		/// <summary>Returns a new IEntityField2 object which represents the VctUpdatedBy field of the 'VesselTankCargoType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoTypeFieldIndex.VctUpdatedBy); } }
		/// <summary>Returns a new IEntityField2 object which represents the VctUpdatedOn field of the 'VesselTankCargoType'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoTypeFieldIndex.VctUpdatedOn); } }
	}

	#endregion
}
