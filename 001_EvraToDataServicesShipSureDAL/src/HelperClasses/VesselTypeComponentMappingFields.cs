using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>
	///Field Creation Class for entity VesselTypeComponentMappingEntity
	///</summary>
	public class VesselTypeComponentMappingFields
	{
		///<summary>Creates a new VesselTypeComponentMappingFields.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			// The same factory-per-read rule applies here. Each property returns a new
			// EntityField2 built from VesselTypeComponentMappingFieldIndex, so objects can be
			// changed per query without side effects.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.PtrId);}
		}
		
		///<summary>Creates a new VesselTypeComponentMappingFields.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.Rowguid);}
		}
		
		///<summary>Creates a new VesselTypeComponentMappingFields.TcmCreatedBy field instance</summary>
		public static EntityField2 TcmCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.TcmCreatedBy);}
		}
		
		///<summary>Creates a new VesselTypeComponentMappingFields.TcmCreatedOn field instance</summary>
		public static EntityField2 TcmCreatedOn
		{
			// The created and updated fields are separate columns. A filter on creation time must
			// use this field and not TcmUpdatedOn, which the index maps to a different column.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.TcmCreatedOn);}
		}
		
		///<summary>Creates a new VesselTypeComponentMappingFields.TcmDeleted field instance</summary>
		public static EntityField2 TcmDeleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.TcmDeleted);}
		}
		
		///<summary>Creates a new VesselTypeComponentMappingFields.TcmId field instance</summary>
		public static EntityField2 TcmId
		{
			// The enum member names the column, so keep this property and its index entry in step
			// whenever the entity is regenerated or changed.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.TcmId);}
		}
		
		///<summary>Creates a new VesselTypeComponentMappingFields.TcmUpdatedBy field instance</summary>
		public static EntityField2 TcmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.TcmUpdatedBy);}
		}
		
		///<summary>Creates a new VesselTypeComponentMappingFields.TcmUpdatedOn field instance</summary>
		public static EntityField2 TcmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.TcmUpdatedOn);}
		}
		
		///<summary>Creates a new VesselTypeComponentMappingFields.VgtId field instance</summary>
		public static EntityField2 VgtId
		{
			// Joins to the vessel type group go through this field; a new instance comes back on
			// every read, so give it an alias in a query without worrying about other callers.
			get { return (EntityField2)EntityFieldFactory.Create(VesselTypeComponentMappingFieldIndex.VgtId);}
		}
		
	}
}
