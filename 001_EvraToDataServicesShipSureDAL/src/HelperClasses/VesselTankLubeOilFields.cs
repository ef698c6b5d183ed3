namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	#region VesselTankLubeOilFields

	/// <summary>Field Declaration Class which contains all static references to the VesselTankLubeOil persistent class field names and it's properties. Use this class to reference the fields of this persistent class in queries.</summary>
	public class VesselTankLubeOilFields
	{
		/// <summary>Returns a new IEntityField2 object which represents the GrdId field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.GrdId); } }
		/// <summary>Returns a new IEntityField2 object which represents the Rowguid field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.Rowguid); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloCapacity field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloCapacity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloCapacity); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloDeleted field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloDeleted); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloId field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloId); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloName field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloName); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloService field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloService { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloService); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloSg field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloSg { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloSg); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloUpdatedBy field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloUpdatedBy); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloUpdatedOn field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloUpdatedOn); } }
		/// <summary>Returns a new IEntityField2 object which represents the TloWeight field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TloWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.TloWeight); } }
		/// <summary>Returns a new IEntityField2 object which represents the VctId field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.VctId); } }
		/// <summary>Returns a new IEntityField2 object which represents the VesId field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.VesId); } }
		/// <summary>Returns a new IEntityField2 object which represents the VlkIdLubOiltype field of the 'VesselTankLubeOil'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdLubOiltype { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselTankLubeOilFieldIndex.VlkIdLubOiltype); } }
	}

	#endregion
}
