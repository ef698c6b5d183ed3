using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HazOccLandingPageDetailNewClassificationProjectionEntity</summary>
	public class HazOccLandingPageDetailNewClassificationProjectionFields
	{
		/// <summary>Creates a new HazOccLandingPageDetailNewClassificationProjectionEntity.ClassificationIds field instance</summary>
		public static EntityField2 ClassificationIds { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewClassificationProjectionFieldIndex.ClassificationIds);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewClassificationProjectionEntity.ShortCode field instance</summary>
		public static EntityField2 ShortCode { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewClassificationProjectionFieldIndex.ShortCode);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewClassificationProjectionEntity.ReportTypeId field instance</summary>
		public static EntityField2 ReportTypeId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewClassificationProjectionFieldIndex.ReportTypeId);}}
	}
}
