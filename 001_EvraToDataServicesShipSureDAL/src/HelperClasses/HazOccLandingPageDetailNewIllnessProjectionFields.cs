using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HazOccLandingPageDetailNewIllnessProjectionEntity</summary>
	public class HazOccLandingPageDetailNewIllnessProjectionFields
	{
		/// <summary>Creates a new HazOccLandingPageDetailNewIllnessProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewIllnessProjectionFieldIndex.VesId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewIllnessProjectionEntity.ImcId field instance</summary>
		public static EntityField2 ImcId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewIllnessProjectionFieldIndex.ImcId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewIllnessProjectionEntity.ClassificationShortCode field instance</summary>
		public static EntityField2 ClassificationShortCode { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewIllnessProjectionFieldIndex.ClassificationShortCode);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewIllnessProjectionEntity.Classification field instance</summary>
		public static EntityField2 Classification { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewIllnessProjectionFieldIndex.Classification);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewIllnessProjectionEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewIllnessProjectionFieldIndex.SortOrder);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewIllnessProjectionEntity.ReportType field instance</summary>
		public static EntityField2 ReportType { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewIllnessProjectionFieldIndex.ReportType);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewIllnessProjectionEntity.TotalCount field instance</summary>
		public static EntityField2 TotalCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewIllnessProjectionFieldIndex.TotalCount);}}
	}
}
