using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HazOccLandingPageDetailNewOpenIncidentsProjectionEntity</summary>
	public class HazOccLandingPageDetailNewOpenIncidentsProjectionFields
	{
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenIncidentsProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.VesId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenIncidentsProjectionEntity.Severity field instance</summary>
		public static EntityField2 Severity { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.Severity);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenIncidentsProjectionEntity.TotalCount field instance</summary>
		public static EntityField2 TotalCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.TotalCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenIncidentsProjectionEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.SortOrder);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenIncidentsProjectionEntity.SeverityId field instance</summary>
		public static EntityField2 SeverityId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.SeverityId);}}
	}
}
