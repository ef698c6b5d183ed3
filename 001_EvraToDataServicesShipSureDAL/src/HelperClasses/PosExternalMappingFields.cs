using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides the EntityField2 instances which represent the fields of the PosExternalMapping entity.</summary>
	public class PosExternalMappingFields
	{
		/// <summary>Creates a new EntityField2 instance for the PsmClient field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmClient { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmClient);}}
		/// <summary>Creates a new EntityField2 instance for the PsmDeleted field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmDeleted { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmDeleted);}}
		/// <summary>Creates a new EntityField2 instance for the PsmExternalDesc field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmExternalDesc { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmExternalDesc);}}
		/// <summary>Creates a new EntityField2 instance for the PsmId field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmId { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmId);}}
		/// <summary>Creates a new EntityField2 instance for the PsmLookupCode field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmLookupCode { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmLookupCode);}}
		/// <summary>Creates a new EntityField2 instance for the PsmOpMode field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmOpMode { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmOpMode);}}
		/// <summary>Creates a new EntityField2 instance for the PsmShipsureDesc field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmShipsureDesc { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmShipsureDesc);}}
		/// <summary>Creates a new EntityField2 instance for the PsmShipsureId field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmShipsureId { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmShipsureId);}}
		/// <summary>Creates a new EntityField2 instance for the PsmUpdatedBy field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmUpdatedBy);}}
		/// <summary>Creates a new EntityField2 instance for the PsmUpdatedOn field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmUpdatedOn);}}
		/// <summary>Creates a new EntityField2 instance for the PsmViewName field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 PsmViewName { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.PsmViewName);}}
		/// <summary>Creates a new EntityField2 instance for the Rowguid field</summary>
		/// <returns>Ready to use EntityField2 instance</returns>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PosExternalMappingFieldIndex.Rowguid);}}
	}
}
