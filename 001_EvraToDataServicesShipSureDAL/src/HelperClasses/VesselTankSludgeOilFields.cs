using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	///Field Creation Class for entity VesselTankSludgeOilEntity
	///</summary>
	public class VesselTankSludgeOilFields
	{
		///<summary>Creates a new VesselTankSludgeOilFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Each get builds a new field object through EntityFieldFactory, so two reads never
			// return the same instance. A caller can alias or alter one, for example to set an
			// object alias for a self-join, without changing fields taken elsewhere.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.Rowguid);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslCompart field instance</summary>
		public static EntityField2 TslCompart
		{
			// The cast to EntityField2 holds only while the factory returns that type for this
			// index; if the factory ever returns another field type, this getter throws
			// InvalidCastException on every read.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslCompart);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslDeleted field instance</summary>
		public static EntityField2 TslDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslDeleted);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslId field instance</summary>
		public static EntityField2 TslId
		{
			// The index passed here must match the property name. If they differ, the query
			// filters or sorts on a different column with no compile-time error.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslId);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslIsIoppTank field instance</summary>
		public static EntityField2 TslIsIoppTank
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslIsIoppTank);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslRemarks field instance</summary>
		public static EntityField2 TslRemarks
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslRemarks);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslSg field instance</summary>
		public static EntityField2 TslSg
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslSg);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslUpdatedBy field instance</summary>
		public static EntityField2 TslUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslUpdatedBy);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslUpdatedOn field instance</summary>
		public static EntityField2 TslUpdatedOn
		{
			// Fields come from the shared FieldIndex enum, so renaming or removing a member there
			// breaks every getter that names it here.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslUpdatedOn);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslVolume field instance</summary>
		public static EntityField2 TslVolume
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslVolume);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.TslWeight field instance</summary>
		public static EntityField2 TslWeight
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.TslWeight);}
		}
		
		///<summary>Creates a new VesselTankSludgeOilFields.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// A predicate on this field joins or filters tank rows by vessel; build a new field
			// per predicate, since each read already gives a fresh object.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTankSludgeOilFieldIndex.VesId);}
		}
		
	}
}
