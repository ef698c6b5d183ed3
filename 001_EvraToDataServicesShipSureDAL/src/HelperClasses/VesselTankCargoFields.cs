namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	#region VesselTankCargoFields

	/// <summary>Field Declaration Class which contains all static references to the VesselTankCargo persistent class field names and it's properties. Use this class to reference the fields of this persistent class in queries.</summary>
	public class VesselTankCargoFields
	{
		/// <summary>Returns a new IEntityField2 object which represents the Rowguid field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.Rowguid); } }
		/// <summary>Returns a new IEntityField2 object which represents the ThtId field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.ThtId); } }
		/// <summary>Returns a new IEntityField2 object which represents the VctId field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VctId); } }
		/// <summary>Returns a new IEntityField2 object which represents the VesId field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VesId); } }
		/// <summary>Returns a new IEntityField2 object which represents the VloIdTankLocation field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VloIdTankLocation { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VloIdTankLocation); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaBallast field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaBallast { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaBallast); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaBarrels field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaBarrels { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaBarrels); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaCompart field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaCompart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaCompart); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaDeleted field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaDeleted); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaId field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaId); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaPropulsion field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaPropulsion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaPropulsion); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaRemark field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaRemark { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaRemark); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaSg field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaSg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaSg); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaSlop field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaSlop { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaSlop); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaUpdatedBy field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaUpdatedBy); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaUpdatedOn field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaUpdatedOn); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaVolume field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaVolume { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaVolume); } }
		/// <summary>Returns a new IEntityField2 object which represents the VtaWeight field of the 'VesselTankCargo'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtaWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoFieldIndex.VtaWeight); } }
	}

	#endregion
}
