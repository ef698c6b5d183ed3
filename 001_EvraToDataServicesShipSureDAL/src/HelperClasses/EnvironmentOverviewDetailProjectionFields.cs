///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvironmentOverviewDetailProjection</summary>
	public class EnvironmentOverviewDetailProjectionFields
	{
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.VesselId field instance</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.VesselId);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.VesName field instance</summary>
		public static EntityField2 VesName { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.VesName);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.GarbageDischargeCount field instance</summary>
		public static EntityField2 GarbageDischargeCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.GarbageDischargeCount);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.SewageDischargeCount field instance</summary>
		public static EntityField2 SewageDischargeCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.SewageDischargeCount);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.CargoDischargeCount field instance</summary>
		public static EntityField2 CargoDischargeCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.CargoDischargeCount);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.SludgeDischargeCount field instance</summary>
		public static EntityField2 SludgeDischargeCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.SludgeDischargeCount);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.OilyDischargeCount field instance</summary>
		public static EntityField2 OilyDischargeCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.OilyDischargeCount);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.OzoneWasteDischargeCount field instance</summary>
		public static EntityField2 OzoneWasteDischargeCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.OzoneWasteDischargeCount);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.AdvancedNotificationCount field instance</summary>
		public static EntityField2 AdvancedNotificationCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.AdvancedNotificationCount);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.InadequaciesCount field instance</summary>
		public static EntityField2 InadequaciesCount { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.InadequaciesCount);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.EEOI field instance</summary>
		public static EntityField2 EEOI { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.EEOI);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.CoEmission field instance</summary>
		public static EntityField2 CoEmission { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.CoEmission);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.NoEmission field instance</summary>
		public static EntityField2 NoEmission { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.NoEmission);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.SoEmission field instance</summary>
		public static EntityField2 SoEmission { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.SoEmission);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.Pmemission field instance</summary>
		public static EntityField2 Pmemission { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.Pmemission);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.BilgePercent field instance</summary>
		public static EntityField2 BilgePercent { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.BilgePercent);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.SludgePercent field instance</summary>
		public static EntityField2 SludgePercent { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.SludgePercent);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.SlopPercent field instance</summary>
		public static EntityField2 SlopPercent { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.SlopPercent);}}
		/// <summary>Creates a new EnvironmentOverviewDetailProjectionFields.SewagePercent field instance</summary>
		public static EntityField2 SewagePercent { get { return (EntityField2)EntityFieldFactory.Create(EnvironmentOverviewDetailProjectionFieldIndex.SewagePercent);}}
	}
}
