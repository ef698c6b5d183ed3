using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselGroupAccountEntity</summary>
	public class VesselGroupAccountFields
	{
		/// <summary>Creates a new VesselGroupAccountEntity.AccId field instance</summary>
		public static EntityField2 AccId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGroupAccountFieldIndex.AccId);
		/// <summary>Creates a new VesselGroupAccountEntity.PgrId field instance</summary>
		public static EntityField2 PgrId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGroupAccountFieldIndex.PgrId);
		/// <summary>Creates a new VesselGroupAccountEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGroupAccountFieldIndex.Rowguid);
		/// <summary>Creates a new VesselGroupAccountEntity.VgaId field instance</summary>
		public static EntityField2 VgaId => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGroupAccountFieldIndex.VgaId);
		/// <summary>Creates a new VesselGroupAccountEntity.VgaType field instance</summary>
		public static EntityField2 VgaType => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGroupAccountFieldIndex.VgaType);
		/// <summary>Creates a new VesselGroupAccountEntity.VgaUpdatedBy field instance</summary>
		public static EntityField2 VgaUpdatedBy => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGroupAccountFieldIndex.VgaUpdatedBy);
		/// <summary>Creates a new VesselGroupAccountEntity.VgaUpdatedOn field instance</summary>
		public static EntityField2 VgaUpdatedOn => (EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselGroupAccountFieldIndex.VgaUpdatedOn);
	}
}
