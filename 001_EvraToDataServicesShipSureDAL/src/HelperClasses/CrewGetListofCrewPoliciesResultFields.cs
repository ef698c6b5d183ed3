/*
 * Provides the field objects for the CrewGetListofCrewPoliciesResult query result through eighteen
 * static get-only properties, one per CrewGetListofCrewPoliciesResultFieldIndex member. Each
 * property passes its member to EntityFieldFactory.Create and casts the returned object to
 * EntityField2. There are no fields, so nothing is cached or shared and the properties can be read
 * in any order. Several columns come in pairs that differ only by prefix, such as SfpIsActive and
 * SfcIsActive, and each getter picks its member by exact name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity Queries of type 'CrewGetListofCrewPoliciesResult'</summary>
	public class CrewGetListofCrewPoliciesResultFields
	{
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfpId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpId
		{
			// The explicit cast makes a non-EntityField2 factory result fail here with
			// InvalidCastException, while a null result passes through as null.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfpId)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.CrwId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// CrwId is read through the factory on every access, since the class keeps no copy of
			// any field it has built.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.CrwId)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfpName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpName
		{
			// SfpName and SfcName below share a suffix but are distinct members, and each getter
			// resolves only the one it names.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfpName)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfcId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcId
		{
			// SfcId is resolved from this result's own enum and not from any other class's index,
			// which keeps the field tied to CrewGetListofCrewPoliciesResult.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfcId)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfcName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcName
		{
			// Callers reference the property name while the factory sees the enum member, so
			// renaming SfcName here changes nothing about the field that is built.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfcName)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfiPolicyAgreedOn field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiPolicyAgreedOn
		{
			// SfiPolicyAgreedOn and SfiIsPolicyAgreed are separate indexes, and this class does
			// not relate one to the other.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfiPolicyAgreedOn)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfiIsPolicyAgreed field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfiIsPolicyAgreed
		{
			// Follows the same path as its siblings: enum member, factory call, cast, with no
			// check made on the result in between.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfiIsPolicyAgreed)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfpIsActive field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpIsActive
		{
			// SfpIsActive and SfcIsActive differ only in prefix, so swapping the members would
			// still compile yet return the other field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfpIsActive)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfpDeleted field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpDeleted
		{
			// SfpDeleted is handled like SfcDeleted below, and any filtering on these flags is
			// left to the caller that uses the field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfpDeleted)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfcIsActive field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcIsActive
		{
			// As a static get-only property, it needs no instance and has no setter, so callers
			// cannot replace what it yields.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfcIsActive)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfcDeleted field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcDeleted
		{
			// SfcDeleted pairs with SfpDeleted above by name only, and each is fetched from the
			// factory independently.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfcDeleted)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfgId field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfgId
		{
			// SfgId and SfgName below form another id and name pair, and each is resolved
			// separately through the same factory.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfgId)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfgName field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfgName
		{
			// SfgName takes no arguments, so the field it returns depends solely on the SfgName
			// member and the factory.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfgName)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.Rn field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rn
		{
			// Rn is used exactly as it stands in the enum, and the getter passes that member
			// through unchanged.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.Rn)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfpversionNo field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfpversionNo
		{
			// SfpversionNo keeps its lower-case letters. The property and the enum member match
			// only by convention, and the compiler does not check that they do.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfpversionNo)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.Sfctype field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sfctype
		{
			// Sfctype and SfctypeShortCode below are distinct members, and the getter for each
			// resolves only its own.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.Sfctype)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.SfctypeShortCode field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfctypeShortCode
		{
			// SfctypeShortCode goes through the shared factory path with the explicit cast, like
			// every other property in this class.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.SfctypeShortCode)));}
		}
		
		/// <summary>Creates a new CrewGetListofCrewPoliciesResult.IsPolicyHasNewVersion field instance.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPolicyHasNewVersion
		{
			// IsPolicyHasNewVersion is the last of the eighteen getters. A new column needs both
			// an enum member and a getter of this form.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrewGetListofCrewPoliciesResultFieldIndex.IsPolicyHasNewVersion)));}
		}
		

	}
}
