/*
 * Supplies the field objects for the CrewGetCrewPoliciesSummaryResult query result through sixteen
 * static get-only properties. Each property hands one CrewGetCrewPoliciesSummaryResultFieldIndex
 * member to EntityFieldFactory.Create and casts what comes back to EntityField2. The class has no
 * fields and caches nothing, so there is no shared state and no call order to respect. Callers use
 * these properties wherever an EntityField2 naming a column of this result is needed, and reach
 * them through the type name without an instance.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity Queries of type 'CrewGetCrewPoliciesSummaryResult'</summary>
	public class CrewGetCrewPoliciesSummaryResultFields
	{
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.SfaId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfaId
		{
			// The factory sees only the enum member SfaId. If it returns anything other than an
			// EntityField2, the explicit cast throws InvalidCastException; a null result passes
			// through the cast as null.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.SfaId)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.RequestedBy field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedBy
		{
			// No result is stored, so two reads of RequestedBy make two separate factory calls and
			// the class never hands out a field it kept from earlier.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.RequestedBy)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.RequestedOn field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedOn
		{
			// RequestedOn and DueDate below differ only in the index member passed, so swapping
			// them would still compile but give callers the other field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.RequestedOn)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.DueDate field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			// Callers depend on the property name and the factory only on the enum member, so
			// renaming this property leaves the field built for DueDate unchanged.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.DueDate)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.StatusId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId
		{
			// StatusId is its own index member, separate from Status below, and each getter
			// resolves just the one member it names.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.StatusId)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.Status field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			// CrewManagerAppraisalListResultFields also has a Status property, but it passes a
			// different enum type, so the two fields are not interchangeable.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.Status)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.LastUpdateFromCrew field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastUpdateFromCrew
		{
			// Follows the same path as the other getters: enum member in, factory call, cast to
			// EntityField2, with no check on the result between those steps.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.LastUpdateFromCrew)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.AgreedPolicies field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AgreedPolicies
		{
			// AgreedPolicies and TotalPolicies below are two separate indexes of the same result,
			// and this class enforces no relation between their values.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.AgreedPolicies)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.TotalPolicies field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalPolicies
		{
			// The getter takes no arguments, so the field it yields depends solely on the
			// TotalPolicies member and on what the factory does with it.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.TotalPolicies)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.Reason field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Reason
		{
			// Reason is read through the factory like its siblings, and as a static property it
			// needs no instance of this class.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.Reason)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.VesselName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// VesselName is resolved from this result's own enum, while a property of a similar
			// name on another result class uses a different index type.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.VesselName)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.ServiceStartDate field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceStartDate
		{
			// ServiceStartDate and ServiceEndDate are separate members, so passing one for the
			// other would still compile and return the wrong field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.ServiceStartDate)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.ServiceEndDate field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceEndDate
		{
			// This class checks no ordering between ServiceStartDate and ServiceEndDate; it only
			// supplies the field object.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.ServiceEndDate)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.IsLatestPolicyAssignment field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLatestPolicyAssignment
		{
			// The explicit cast gives callers the concrete EntityField2 type directly, so they
			// need no conversion of their own after the factory call.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.IsLatestPolicyAssignment)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.AccessCode field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccessCode
		{
			// AccessCode is resolved like every other column here; this class does nothing to the
			// value itself and only names the field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.AccessCode)));}
		}
		
		/// <summary>Creates a new CrewGetCrewPoliciesSummaryResult.ServiceId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceId
		{
			// ServiceId is the last of the sixteen getters. Adding a column means adding a new
			// index member to the enum and a matching getter of this form.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetCrewPoliciesSummaryResultFieldIndex.ServiceId)));}
		}
		

	}
}
