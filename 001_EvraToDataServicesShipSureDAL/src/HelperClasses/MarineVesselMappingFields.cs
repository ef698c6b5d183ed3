///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MarineVesselMappingEntity</summary>
	public partial class MarineVesselMappingFields
	{
		/// <summary>Creates a new MarineVesselMappingEntity.MfmCreatedBy field instance</summary>
		public static EntityField2 MfmCreatedBy
		{
			// Each call returns a new object, so an alias set on one instance stays on that
			// instance only.
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmCreatedBy);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.MfmCreatedOn field instance</summary>
		public static EntityField2 MfmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmCreatedOn);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.MfmDeleted field instance</summary>
		public static EntityField2 MfmDeleted
		{
			// Named Deleted here but IsDeleted on the tree node mapping, so a filter shared
			// between the two needs a separate field for each entity.
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmDeleted);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.MfmDestinationId field instance</summary>
		public static EntityField2 MfmDestinationId
		{
			// Taken from this entity's index enum alone; pairing it with a column of another
			// entity is done in the query, not here.
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmDestinationId);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.MfmId field instance</summary>
		public static EntityField2 MfmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmId);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.MfmSiteType field instance</summary>
		public static EntityField2 MfmSiteType
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmSiteType);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.MfmSourceId field instance</summary>
		public static EntityField2 MfmSourceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmSourceId);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.MfmUpdatedBy field instance</summary>
		public static EntityField2 MfmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmUpdatedBy);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.MfmUpdatedOn field instance</summary>
		public static EntityField2 MfmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.MfmUpdatedOn);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// The vessel key also appears on the claims and position field classes; the index enum
			// decides which table's column this is.
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.VesId);}
		}
		
		/// <summary>Creates a new MarineVesselMappingEntity.VlkIdSourceType field instance</summary>
		public static EntityField2 VlkIdSourceType
		{
			// Same name as on the tree node mapping; the two must not be swapped when building a
			// join.
			get { return (EntityField2)EntityFieldFactory.Create(MarineVesselMappingFieldIndex.VlkIdSourceType);}
		}
		
	}
}
