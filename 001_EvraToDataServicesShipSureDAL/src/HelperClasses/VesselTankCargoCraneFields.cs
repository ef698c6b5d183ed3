namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	#region VesselTankCargoCraneFields

	/// <summary>Field Declaration Class which contains all static references to the VesselTankCargoCrane persistent class field names and it's properties. Use this class to reference the fields of this persistent class in queries.</summary>
	public class VesselTankCargoCraneFields
	{
		/// <summary>Returns a new IEntityField2 object which represents the CmpId field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.CmpId); } }
		/// <summary>Returns a new IEntityField2 object which represents the EdtId field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EdtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.EdtId); } }
		/// <summary>Returns a new IEntityField2 object which represents the PptId field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PptId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.PptId); } }
		/// <summary>Returns a new IEntityField2 object which represents the Rowguid field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.Rowguid); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccCreatedBy field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccCreatedBy); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccCreatedOn field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccCreatedOn); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccDeleted field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccDeleted); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccDescription field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccDescription); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccId field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccId); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccName field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccName); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccSafeWorkingLoadPerCrane field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccSafeWorkingLoadPerCrane { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccSafeWorkingLoadPerCrane); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccSafeWorkingLoadPerGrab field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccSafeWorkingLoadPerGrab { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccSafeWorkingLoadPerGrab); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccUpdatedBy field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccUpdatedBy); } }
		/// <summary>Returns a new IEntityField2 object which represents the VccUpdatedOn field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VccUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VccUpdatedOn); } }
		/// <summary>Returns a new IEntityField2 object which represents the VchIdDischargeHold1 field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VchIdDischargeHold1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VchIdDischargeHold1); } }
		/// <summary>Returns a new IEntityField2 object which represents the VchIdDischargeHold2 field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VchIdDischargeHold2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VchIdDischargeHold2); } }
		/// <summary>Returns a new IEntityField2 object which represents the VesId field of the 'VesselTankCargoCrane'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankCargoCraneFieldIndex.VesId); } }
	}

	#endregion
}
