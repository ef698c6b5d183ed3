/*
 * Gives query code named access to every column of VesPcInventoryEntity, with each static
 * read-only property handing one VesPcInventoryFieldIndex member to EntityFieldFactory.Create and
 * casting the result to LLBLGen Pro's EntityField2. The properties share no state and the class
 * keeps no fields, so reading one never affects another and they may be read in any order. They
 * are listed alphabetically, so a property's position here says nothing about the numeric value of
 * the enum member it passes. Removing or renaming an enum member makes the matching getter fail to
 * compile, which keeps this class and the enum in step.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesPcInventoryEntity</summary>
	public class VesPcInventoryFields
	{
		/// <summary>Creates a new VesPcInventoryEntity.PciAuditDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciAuditDate
		{
			// The factory is called again on every read, so two reads of PciAuditDate give
			// whatever two separate calls return, with nothing kept in between.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciAuditDate)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciComments
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciComments)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciCpu field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciCpu
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciCpu)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciDeleted
		{
			// Only a field reference is built here; this class applies no condition on PciDeleted,
			// so any restriction on that column has to be written into the caller's own predicate.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciDeleted)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciDisplAdapt field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciDisplAdapt
		{
			// The name is used exactly as the enum spells it; the getter maps straight to
			// VesPcInventoryFieldIndex.PciDisplAdapt with no alias or translation.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciDisplAdapt)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciFile field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciFile
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciFile)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciGuId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciGuId
		{
			// This PciGuId resolves against the inventory entity's enum, while
			// VesPcInventoryDriveFields has a property of the same name bound to the drive entity,
			// so the class prefix decides which table a join condition reads.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciGuId)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciId
		{
			// PciId here and VesPcInventoryDriveFields.PciId come from separate enums and yield
			// separate field objects; a predicate comparing the two relates the inventory and
			// drive entities.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciId)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciKeyboard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciKeyboard
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciKeyboard)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciLocation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciLocation
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciLocation)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciManufact field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciManufact
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciManufact)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciModel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciModel
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciModel)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciMonitor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciMonitor
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciMonitor)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciMouse field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciMouse
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciMouse)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciName
		{
			// The enum member decides the column: renaming this property alone changes only the C#
			// name, while renaming the enum member breaks this line at compile time.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciName)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciNet field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciNet
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciNet)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciNetCard1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciNetCard1
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciNetCard1)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciNetCard2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciNetCard2
		{
			// PciNetCard1 and PciNetCard2 map to two separate enum members, so a predicate built
			// on one of them places no condition on the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciNetCard2)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciNetIp field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciNetIp
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciNetIp)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciNetMac field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciNetMac
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciNetMac)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciNetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciNetName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciNetName)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciNetUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciNetUser
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciNetUser)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciOs field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciOs
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciOs)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciOsProdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciOsProdId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciOsProdId)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciOsServPack field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciOsServPack
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciOsServPack)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciOsVers field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciOsVers
		{
			// PciOs, PciOsProdId, PciOsServPack and PciOsVers are four independent columns;
			// nothing here combines them, so sorting or filtering on several needs one clause per
			// field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciOsVers)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciRam field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciRam
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciRam)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciSerNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciSerNo
		{
			// The explicit cast is the same as in every getter here: a non-EntityField2 result
			// from the factory throws InvalidCastException at this point, before any query is
			// built.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciSerNo)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciUpdatedBy)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.PciUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PciUpdatedOn
		{
			// PciUpdatedBy and PciUpdatedOn yield only field objects for reading, filtering or
			// sorting; no value is stamped or assigned by these getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.PciUpdatedOn)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here reads VesPcInventoryFieldIndex.Rowguid; the properties of the same name
			// in the drive and payment card field classes are bound to their own entities.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.Rowguid)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId carries no Pci prefix yet comes from this entity's own enum, so a filter on it
			// restricts VesPcInventoryEntity rows.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.VesId)));}
		}

		/// <summary>Creates a new VesPcInventoryEntity.VlkIdDeviceType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdDeviceType
		{
			// VlkIdDeviceType also lacks the Pci prefix and still resolves through
			// VesPcInventoryFieldIndex; the getter attaches no lookup or join to another entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesPcInventoryFieldIndex.VlkIdDeviceType)));}
		}
	}
}
