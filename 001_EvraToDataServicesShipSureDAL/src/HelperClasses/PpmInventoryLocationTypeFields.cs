using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmInventoryLocationTypeEntity</summary>
	public class PpmInventoryLocationTypeFields
	{
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.MlaIdInventoryLocationType field instance</summary>
		public static EntityField2 MlaIdInventoryLocationType { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.MlaIdInventoryLocationType);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.PigId field instance</summary>
		public static EntityField2 PigId { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.PigId);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.PltDeleted field instance</summary>
		public static EntityField2 PltDeleted { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.PltDeleted);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.PltDescription field instance</summary>
		public static EntityField2 PltDescription { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.PltDescription);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.PltId field instance</summary>
		public static EntityField2 PltId { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.PltId);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.PltQrcodeImage field instance</summary>
		public static EntityField2 PltQrcodeImage { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.PltQrcodeImage);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.PltUpdatedBy field instance</summary>
		public static EntityField2 PltUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.PltUpdatedBy);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.PltUpdatedOn field instance</summary>
		public static EntityField2 PltUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.PltUpdatedOn);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.Rowguid);}}
		/// <summary>Creates a new PpmInventoryLocationTypeEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(PpmInventoryLocationTypeFieldIndex.VesId);}}
	}
}
