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
	/// <summary>Field Creation Class for entity HazOccLandingPageDetailNewPassengerAccidentsProjectionEntity</summary>
	public class HazOccLandingPageDetailNewPassengerAccidentsProjectionFields
	{
		/// <summary>Creates a new HazOccLandingPageDetailNewPassengerAccidentsProjectionEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.VesId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewPassengerAccidentsProjectionEntity.ClassificationShortCode field instance</summary>
		public static EntityField2 ClassificationShortCode { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.ClassificationShortCode);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewPassengerAccidentsProjectionEntity.TotalCount field instance</summary>
		public static EntityField2 TotalCount { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.TotalCount);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewPassengerAccidentsProjectionEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.SortOrder);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewPassengerAccidentsProjectionEntity.ImcId field instance</summary>
		public static EntityField2 ImcId { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.ImcId);}}
		/// <summary>Creates a new HazOccLandingPageDetailNewPassengerAccidentsProjectionEntity.Classification field instance</summary>
		public static EntityField2 Classification { get { return (EntityField2)EntityFieldFactory.Create(HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.Classification);}}
	}
}
