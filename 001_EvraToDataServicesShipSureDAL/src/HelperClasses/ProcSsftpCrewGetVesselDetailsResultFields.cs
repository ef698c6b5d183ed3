/*
 * Exposes each column of the vessel details result entity as a static EntityField2 property. Every
 * getter passes the ProcSsftpCrewGetVesselDetailsResultFieldIndex member with the same name to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no state, and
 * each read asks the factory again, so no order of calls matters.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrewGetVesselDetailsResultEntity</summary>
	public class ProcSsftpCrewGetVesselDetailsResultFields
	{
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.VesselId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// The explicit cast throws InvalidCastException if the factory returns some other
			// type. A null result passes through as null.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.VesselId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.VesselName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// VesselName maps to its own index member; it has no link to VesselId inside this
			// class.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.VesselName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.VesselFlag field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselFlag
		{
			// Passes the VesselFlag index member; the getter does not resolve the flag to a
			// country.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.VesselFlag)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.VesselOnboard field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselOnboard
		{
			// VesselOnboard is a separate column, fetched by the same factory call with its own
			// index member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.VesselOnboard)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.OwnerName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerName
		{
			// Returns the field for OwnerName; nothing here joins it to any other entity.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.OwnerName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.CountryDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryDescription
		{
			// CountryDescription is a column of this result entity. It is not derived from
			// VesselFlag in this code.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.CountryDescription)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.PlanningCellDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellDescription
		{
			// PlanningCellDescription and CellCount are separate index members. Reading one does
			// not bring the other into a query.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.PlanningCellDescription)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.PlanningManager field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningManager
		{
			// Passes the PlanningManager index member, in the same form as every other getter
			// here.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.PlanningManager)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.DefaultCrewPoolId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DefaultCrewPoolId
		{
			// DefaultCrewPoolId is returned as its own field, with no default value set by the
			// getter despite the name.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.DefaultCrewPoolId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.CellCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CellCount
		{
			// CellCount and SiteCount are plain fields. No counting happens in this class; the
			// values come from the result rows.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.CellCount)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.SiteCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteCount
		{
			// Same factory path as CellCount, with the SiteCount index member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.SiteCount)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetVesselDetailsResultFields.PlanningFleetDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningFleetDescription
		{
			// The last column exposed for this result. Each read creates a fresh factory call,
			// like every other getter.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetVesselDetailsResultFieldIndex.PlanningFleetDescription)));}
		}
	}
}
