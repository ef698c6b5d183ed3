using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	///Field Creation Class for entity VesselTypeDimensionGroupEntity
	///</summary>
	public class VesselTypeDimensionGroupFields
	{
		///<summary>Creates a new VesselTypeDimensionGroupFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// As in the other field classes, every getter calls the factory, so each read
			// allocates a new field. Cache one locally when a single query uses it many times.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.Rowguid);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VdgDeleted field instance</summary>
		public static EntityField2 VdgDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VdgDeleted);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VdgDescription field instance</summary>
		public static EntityField2 VdgDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VdgDescription);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VdgId field instance</summary>
		public static EntityField2 VdgId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VdgId);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VdgType field instance</summary>
		public static EntityField2 VdgType
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VdgType);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VdgUnitMax field instance</summary>
		public static EntityField2 VdgUnitMax
		{
			// VdgUnitMax and VdgUnitMin are read from separate indexes, so swapping the two enum
			// members would invert a range filter without any error.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VdgUnitMax);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VdgUnitMin field instance</summary>
		public static EntityField2 VdgUnitMin
		{
			// A between-style predicate needs both this field and VdgUnitMax, each taken fresh
			// from its own getter.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VdgUnitMin);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VdgUpdatedBy field instance</summary>
		public static EntityField2 VdgUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VdgUpdatedBy);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VdgUpdatedOn field instance</summary>
		public static EntityField2 VdgUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VdgUpdatedOn);}
		}
		
		///<summary>Creates a new VesselTypeDimensionGroupFields.VtgId field instance</summary>
		public static EntityField2 VtgId
		{
			// This field carries the link to the vessel type group; its index must stay in step
			// with the VtgId member of VesselTypeDimensionGroupFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeDimensionGroupFieldIndex.VtgId);}
		}
		
	}
}
