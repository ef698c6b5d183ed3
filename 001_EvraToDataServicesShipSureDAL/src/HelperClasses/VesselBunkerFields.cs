using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselBunkerEntity</summary>
	public class VesselBunkerFields
	{
		/// <summary>Creates a new VesselBunkerEntity.BntCapacity field instance</summary>
		public  static EntityField2 BntCapacity
		{
			// Each property passes one member of VesselBunkerFieldIndex to the factory. The enum
			// member alone decides the column, so the property name must stay in step with it.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntCapacity);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.BntDeleted field instance</summary>
		public  static EntityField2 BntDeleted
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntDeleted);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.BntId field instance</summary>
		public  static EntityField2 BntId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntId);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.BntName field instance</summary>
		public  static EntityField2 BntName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntName);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.BntSg field instance</summary>
		public  static EntityField2 BntSg
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntSg);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.BntType field instance</summary>
		public  static EntityField2 BntType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntType);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.BntUpdatedBy field instance</summary>
		public  static EntityField2 BntUpdatedBy
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntUpdatedBy);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.BntUpdatedOn field instance</summary>
		public  static EntityField2 BntUpdatedOn
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntUpdatedOn);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.BntWeight field instance</summary>
		public  static EntityField2 BntWeight
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.BntWeight);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.Rowguid field instance</summary>
		public  static EntityField2 Rowguid
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.VctId field instance</summary>
		public  static EntityField2 VctId
		{
			// VctId, VesId and the three VlkId properties come from the same factory call pattern
			// as the rest. Nothing in this class links them to other entities; any joins come from
			// relation classes, not from here.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.VctId);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.VesId field instance</summary>
		public  static EntityField2 VesId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.VlkIdBunkerSubType field instance</summary>
		public  static EntityField2 VlkIdBunkerSubType
		{
			// VlkIdBunkerSubType and VlkIdBunkerType are separate index members. Mixing up the two
			// names in the enum would filter on the wrong column with no error.
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.VlkIdBunkerSubType);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.VlkIdBunkerType field instance</summary>
		public  static EntityField2 VlkIdBunkerType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.VlkIdBunkerType);}
		}
		
		/// <summary>Creates a new VesselBunkerEntity.VlkIdFreshWaterType field instance</summary>
		public  static EntityField2 VlkIdFreshWaterType
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(VesselBunkerFieldIndex.VlkIdFreshWaterType);}
		}
		
	}
}
