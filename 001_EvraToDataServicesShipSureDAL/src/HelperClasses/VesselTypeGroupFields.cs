using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	///Field Creation Class for entity VesselTypeGroupEntity
	///</summary>
	public class VesselTypeGroupFields
	{
		///<summary>Creates a new VesselTypeGroupFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Properties here return new EntityField2 objects from VesselTypeGroupFieldIndex on
			// each read. The cast requires the factory to produce that type for these indexes.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeGroupFieldIndex.Rowguid);}
		}
		
		///<summary>Creates a new VesselTypeGroupFields.VtgDeleted field instance</summary>
		public static EntityField2 VtgDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeGroupFieldIndex.VtgDeleted);}
		}
		
		///<summary>Creates a new VesselTypeGroupFields.VtgDesc field instance</summary>
		public static EntityField2 VtgDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeGroupFieldIndex.VtgDesc);}
		}
		
		///<summary>Creates a new VesselTypeGroupFields.VtgId field instance</summary>
		public static EntityField2 VtgId
		{
			// This field's name matches the foreign-key fields in the dimension group class, but
			// the two come from different entity indexes and are not interchangeable in
			// predicates.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeGroupFieldIndex.VtgId);}
		}
		
		///<summary>Creates a new VesselTypeGroupFields.VtgShortCode field instance</summary>
		public static EntityField2 VtgShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeGroupFieldIndex.VtgShortCode);}
		}
		
		///<summary>Creates a new VesselTypeGroupFields.VtgUpdatedBy field instance</summary>
		public static EntityField2 VtgUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeGroupFieldIndex.VtgUpdatedBy);}
		}
		
		///<summary>Creates a new VesselTypeGroupFields.VtgUpdatedOn field instance</summary>
		public static EntityField2 VtgUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeGroupFieldIndex.VtgUpdatedOn);}
		}
		
		///<summary>Creates a new VesselTypeGroupFields.VwgId field instance</summary>
		public static EntityField2 VwgId
		{
			// This getter uses the VwgId member of the group index. A rename there must be
			// mirrored here to keep compiling.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeGroupFieldIndex.VwgId);}
		}
		
	}
}
