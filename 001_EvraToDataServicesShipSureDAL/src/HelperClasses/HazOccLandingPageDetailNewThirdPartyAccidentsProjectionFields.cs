///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HazOccLandingPageDetailNewThirdPartyAccidentsProjectionEntity</summary>
	public class HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFields
	{
		/// <summary>Creates a new HazOccLandingPageDetailNewThirdPartyAccidentsProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.VesId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewThirdPartyAccidentsProjectionEntity.ClassificationShortCode field instance</summary>
		public static EntityField2 ClassificationShortCode { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.ClassificationShortCode);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewThirdPartyAccidentsProjectionEntity.TotalCount field instance</summary>
		public static EntityField2 TotalCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.TotalCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewThirdPartyAccidentsProjectionEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.SortOrder);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewThirdPartyAccidentsProjectionEntity.ImcId field instance</summary>
		public static EntityField2 ImcId { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.ImcId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewThirdPartyAccidentsProjectionEntity.Classification field instance</summary>
		public static EntityField2 Classification { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.Classification);}}
	}
}
