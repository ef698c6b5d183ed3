namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	#region VesselTankBilgeFields

	/// <summary>Field Declaration Class which contains all static references to the VesselTankBilge persistent class field names and it's properties. Use this class to reference the fields of this persistent class in queries.</summary>
	public class VesselTankBilgeFields
	{
		/// <summary>Returns a new IEntityField2 object which represents the Rowguid field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.Rowguid); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgCompart field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgCompart { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgCompart); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgDeleted field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgDeleted); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgId field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgId); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgIsIoppTank field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgIsIoppTank { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgIsIoppTank); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgRemarks field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgRemarks { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgRemarks); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgSg field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgSg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgSg); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgUpdatedBy field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgUpdatedBy); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgUpdatedOn field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgUpdatedOn); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgVolume field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgVolume { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgVolume); } }
		/// <summary>Returns a new IEntityField2 object which represents the TbgWeight field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbgWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.TbgWeight); } }
		/// <summary>Returns a new IEntityField2 object which represents the VesId field of the 'VesselTankBilge'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankBilgeFieldIndex.VesId); } }
	}

	#endregion
}
