using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselAttributeLookupEntity</summary>
	public class VesselAttributeLookupFields
	{
		/// <summary>Creates a new VesselAttributeLookupEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			// Every read calls the factory again rather than caching, so setting an alias or other
			// state on the object returned here is not seen by later reads of this property.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkActive field instance</summary>
		public  static EntityField2 VlkActive
		{
			// The explicit cast throws InvalidCastException at runtime if the factory ever returns
			// a field type other than EntityField2; the compiler cannot catch this.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkActive);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkCreatedBy field instance</summary>
		public  static EntityField2 VlkCreatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkCreatedBy);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkCreatedOn field instance</summary>
		public  static EntityField2 VlkCreatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkCreatedOn);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkDataType field instance</summary>
		public  static EntityField2 VlkDataType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkDataType);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkDescription field instance</summary>
		public  static EntityField2 VlkDescription
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkDescription);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkId field instance</summary>
		public  static EntityField2 VlkId
		{
			// The field is picked only by the VesselAttributeLookupFieldIndex member, so renaming
			// or reordering that enum changes which column this property yields without any
			// compile error here.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkId);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkLookupCode field instance</summary>
		public  static EntityField2 VlkLookupCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkLookupCode);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkName field instance</summary>
		public  static EntityField2 VlkName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkName);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkParam1 field instance</summary>
		public  static EntityField2 VlkParam1
		{
			// VlkParam1 and VlkParam2 map to separate index members. Swapping them in the enum
			// would silently swap the columns in every query that uses these properties.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkParam1);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkParam2 field instance</summary>
		public  static EntityField2 VlkParam2
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkParam2);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkRowIdentifier field instance</summary>
		public  static EntityField2 VlkRowIdentifier
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkRowIdentifier);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkSetting field instance</summary>
		public  static EntityField2 VlkSetting
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkSetting);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkSortOrder field instance</summary>
		public  static EntityField2 VlkSortOrder
		{
			// Each read returns its own object, so two sort clauses built from VlkSortOrder do not
			// share state.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkSortOrder);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkUpdatedBy field instance</summary>
		public  static EntityField2 VlkUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkUpdatedBy);}
		}
		
		/// <summary>Creates a new VesselAttributeLookupEntity.VlkUpdatedOn field instance</summary>
		public  static EntityField2 VlkUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselAttributeLookupFieldIndex.VlkUpdatedOn);}
		}
		
	}
}
