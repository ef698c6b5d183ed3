/*
 * Supplies EntityField2 objects for the ten columns of the CrewGetMPDPlanningSummaryResult query
 * result. Each static property hands its CrewGetMPDPlanningSummaryResultFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class has no fields, so there is no cached
 * or shared state and no call order to follow.
 */
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity Queries of type 'CrewGetMPDPlanningSummaryResult'</summary>
	public class CrewGetMPDPlanningSummaryResultFields
	{
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.PlanningCellId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellId
		{
			// The explicit cast throws InvalidCastException on a non-EntityField2 result and
			// passes a null through unchanged.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.PlanningCellId)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.PlanningCellName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellName
		{
			// PlanningCellId above and PlanningCellName here are separate members, and each getter
			// resolves only the one it names.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.PlanningCellName)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.ManagerName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManagerName
		{
			// Each read calls the factory again, since the class stores none of the fields it
			// builds.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.ManagerName)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.OfficeName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeName
		{
			// OfficeName is resolved from this result's own enum, which ties the field to
			// CrewGetMPDPlanningSummaryResult rather than to another result type.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.OfficeName)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.UnplannedVesselIds field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnplannedVesselIds
		{
			// UnplannedVesselIds and UnplannedVesselCount below are separate indexes, and this
			// class keeps no link between them.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.UnplannedVesselIds)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.UnplannedVesselCount field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnplannedVesselCount
		{
			// Swapping this member for another count index would still compile but give callers
			// the wrong field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.UnplannedVesselCount)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.UnplannedBerthCount field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnplannedBerthCount
		{
			// UnplannedBerthCount and CriticalBerthCount below differ only in the member passed to
			// the factory.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.UnplannedBerthCount)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.CriticalBerthCount field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriticalBerthCount
		{
			// Like its siblings, this getter takes no arguments, so its field depends solely on
			// the enum member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.CriticalBerthCount)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.SlotCount field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SlotCount
		{
			// SlotCount follows the same factory-and-cast path as every property in this class.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.SlotCount)));}
		}
		
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResult.ManningFactor field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ManningFactor
		{
			// ManningFactor is the last of the ten getters. A new column needs both an enum member
			// and a getter of this form.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetMPDPlanningSummaryResultFieldIndex.ManningFactor)));}
		}
		

	}
}
