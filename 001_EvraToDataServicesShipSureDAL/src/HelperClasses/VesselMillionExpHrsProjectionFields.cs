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
	/// <summary>Field Creation Class for entity VesselMillionExpHrsProjectionEntity</summary>
	public class VesselMillionExpHrsProjectionFields
	{
		/// <summary>Creates a new VesselMillionExpHrsProjectionEntity.MexpHrsCrw field instance</summary>
		public static EntityField2 MexpHrsCrw { get { return (EntityField2)EntityFieldFactory.Create(VesselMillionExpHrsProjectionFieldIndex.MexpHrsCrw);}}
		/// <summary>Creates a new VesselMillionExpHrsProjectionEntity.MexpHrsPax field instance</summary>
		public static EntityField2 MexpHrsPax { get { return (EntityField2)EntityFieldFactory.Create(VesselMillionExpHrsProjectionFieldIndex.MexpHrsPax);}}
		/// <summary>Creates a new VesselMillionExpHrsProjectionEntity.AvgPax field instance</summary>
		public static EntityField2 AvgPax { get { return (EntityField2)EntityFieldFactory.Create(VesselMillionExpHrsProjectionFieldIndex.AvgPax);}}
		/// <summary>Creates a new VesselMillionExpHrsProjectionEntity.AvgCrew field instance</summary>
		public static EntityField2 AvgCrew { get { return (EntityField2)EntityFieldFactory.Create(VesselMillionExpHrsProjectionFieldIndex.AvgCrew);}}
		/// <summary>Creates a new VesselMillionExpHrsProjectionEntity.TotalDays field instance</summary>
		public static EntityField2 TotalDays { get { return (EntityField2)EntityFieldFactory.Create(VesselMillionExpHrsProjectionFieldIndex.TotalDays);}}
	}
}
