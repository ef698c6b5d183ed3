using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselCargoHoldEntity</summary>
	public class VesselCargoHoldFields
	{
		/// <summary>Creates a new VesselCargoHoldEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			// Every read calls the factory again, so changing the object returned here does not
			// alter what later reads of Rowguid return.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchBale field instance</summary>
		public  static EntityField2 VchBale
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchBale);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchBreadth field instance</summary>
		public  static EntityField2 VchBreadth
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchBreadth);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchCompart field instance</summary>
		public  static EntityField2 VchCompart
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchCompart);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchContain20 field instance</summary>
		public  static EntityField2 VchContain20
		{
			// VchContain20, VchContain40 and VchContain45 differ only in the index member passed.
			// Each must keep its own member, or filters will hit another column's values.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchContain20);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchContain40 field instance</summary>
		public  static EntityField2 VchContain40
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchContain40);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchContain45 field instance</summary>
		public  static EntityField2 VchContain45
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchContain45);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchDeleted field instance</summary>
		public  static EntityField2 VchDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchDeleted);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchGrain field instance</summary>
		public  static EntityField2 VchGrain
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchGrain);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchId field instance</summary>
		public  static EntityField2 VchId
		{
			// The cast to EntityField2 throws InvalidCastException at runtime if the factory
			// returns any other field type for this index.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchId);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchLength field instance</summary>
		public  static EntityField2 VchLength
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchLength);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchReeferPlugs field instance</summary>
		public  static EntityField2 VchReeferPlugs
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchReeferPlugs);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchRemarks field instance</summary>
		public  static EntityField2 VchRemarks
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchRemarks);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchUpdatedBy field instance</summary>
		public  static EntityField2 VchUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchUpdatedBy);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchUpdatedOn field instance</summary>
		public  static EntityField2 VchUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchUpdatedOn);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchUwtf field instance</summary>
		public  static EntityField2 VchUwtf
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchUwtf);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VchVolume field instance</summary>
		public  static EntityField2 VchVolume
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VchVolume);}
		}
		
		/// <summary>Creates a new VesselCargoHoldEntity.VesId field instance</summary>
		public  static EntityField2 VesId
		{
			// VesId is built from VesselCargoHoldFieldIndex, not from the bunker or alert enums.
			// An object from one of those classes is not interchangeable with this one even though
			// the property names match.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselCargoHoldFieldIndex.VesId);}
		}
		
	}
}
