using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HazOccLandingPageDetailNewOpenAccidentsProjectionEntity</summary>
	public class HazOccLandingPageDetailNewOpenAccidentsProjectionFields
	{
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenAccidentsProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.VesId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenAccidentsProjectionEntity.ClassificationShortCode field instance</summary>
		public static EntityField2 ClassificationShortCode { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.ClassificationShortCode);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenAccidentsProjectionEntity.TotalCount field instance</summary>
		public static EntityField2 TotalCount { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.TotalCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenAccidentsProjectionEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.SortOrder);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenAccidentsProjectionEntity.ImcId field instance</summary>
		public static EntityField2 ImcId { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.ImcId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewOpenAccidentsProjectionEntity.Classification field instance</summary>
		public static EntityField2 Classification { get	{ return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.Classification);}}
	}
}
