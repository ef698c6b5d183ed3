/*
 * Exposes one static property per field of ProcSsftpSearchCrewRequirementDetailResultEntity. Each
 * property hands the ProcSsftpSearchCrewRequirementDetailResultFieldIndex member of its own name
 * to EntityFieldFactory.Create and casts the result to the LLBLGen Pro EntityField2 type. The
 * class keeps no state of its own, and every property read calls the factory again. No call order
 * is needed: any property can be read at any time. The properties are linked only by going through
 * the same factory and enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpSearchCrewRequirementDetailResultEntity.</summary>
	public class ProcSsftpSearchCrewRequirementDetailResultFields
	{
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.CplId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId
		{
			// The enum member passed here decides which column the returned field stands for.
			// Every property has the same EntityField2 type, so handing in the wrong member still
			// compiles and quietly targets another column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CplId);}
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqId
		{
			// The extra parentheses around the index argument, which CplId does not have, do not
			// change the call; the same Create overload receives the ReqId member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqId)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.RnkId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// The explicit cast to EntityField2 throws InvalidCastException at run time if the
			// factory returns a field object of another type for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.RnkId)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.RnkDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription
		{
			// The global:: prefix makes the compiler resolve SD and EvraTo from the root
			// namespace. A nested type or namespace with the same name inside this namespace
			// therefore cannot take over the lookup.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.RnkDescription)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.NatId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			// No value is cached in the class, so two reads of NatId make two Create calls. A
			// caller that needs one field object across several clauses can hold it in a local.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.NatId)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.NatDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatDescription
		{
			// Because the property is static, it is reached as
			// ProcSsftpSearchCrewRequirementDetailResultFields.NatDescription with no instance;
			// the class has no state to set up.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.NatDescription)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Renaming this property leaves the factory call unaffected, because only the VesId
			// index member passed in ties the result to its column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.VesId)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqVesselName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqVesselName
		{
			// LLBLGen Pro overloads comparison operators on fields, so writing ReqVesselName ==
			// value builds a predicate object rather than comparing two values in memory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqVesselName)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqStatus
		{
			// Whatever the factory sets up for the ReqStatus index comes back unchanged here; this
			// getter adds nothing besides the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqStatus)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.SvlId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
		{
			// Adding a column means adding a member to the field index enum first, since a
			// property here can only refer to an existing member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.SvlId)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqNumberOfBerths field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqNumberOfBerths
		{
			// The getter passes no row or entity, so the returned field is tied to the column
			// itself rather than to any fetched record.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqNumberOfBerths)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqContractLengthValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqContractLengthValue
		{
			// The order of the properties in this class has no effect; the enum member
			// ReqContractLengthValue alone selects what Create builds.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqContractLengthValue)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqContractLengthUnit field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqContractLengthUnit
		{
			// If Create throws for this index, the exception passes straight out of the getter, as
			// no try or catch wraps the call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqContractLengthUnit)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqNotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqNotes
		{
			// Each property passes the index member bearing its own name. Keeping that pattern
			// when adding columns stops property and column from drifting apart.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqNotes)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqDateReceived field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqDateReceived
		{
			// The getter has no parameters and no branches, so there is no empty, null or range
			// case to handle at this level.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqDateReceived)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.JoiningDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JoiningDate
		{
			// JoiningDate lacks the Req prefix most neighbouring properties carry, yet it follows
			// the same rule: the property name matches the index member exactly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.JoiningDate)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqExactDateNeeded field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqExactDateNeeded
		{
			// Casting here lets callers pass the result straight to APIs that want the
			// adapter-style EntityField2 type, without a cast of their own.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqExactDateNeeded)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ContractTypeId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractTypeId
		{
			// As the class has no setters, callers cannot replace what ContractTypeId returns. The
			// column's setup comes only from the factory and the enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ContractTypeId)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ContractTypeDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractTypeDescription
		{
			// Pairs with ContractTypeId only by name; the two getters make separate Create calls
			// and share no object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ContractTypeDescription)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqCriticalRequirement field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCriticalRequirement
		{
			// This class keeps no reference to the field after returning it, so the caller alone
			// decides how long it lives and where it is used.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqCriticalRequirement)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqUsvisaRequired field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqUsvisaRequired
		{
			// The casing of Usvisa must match the enum member ReqUsvisaRequired letter for letter
			// for the code to compile.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqUsvisaRequired)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqSalary field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqSalary
		{
			// Like every getter here, ReqSalary performs one factory call and one cast, so its
			// cost is that of Create itself.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqSalary)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqAssignedRecruiter field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqAssignedRecruiter
		{
			// Deleting the ReqAssignedRecruiter enum member breaks the build at this line, which
			// flags every property tied to a removed column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqAssignedRecruiter)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.SitId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SitId
		{
			// The index argument is a typed enum value, not a string or number, so a misspelt
			// column name is caught by the compiler rather than at query time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.SitId)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.CmpName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpName
		{
			// The getter touches no static fields of this class, so any sharing between threads
			// lies within EntityFieldFactory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CmpName)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.CplDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplDescription
		{
			// CplDescription sits far from CplId in this list but maps to its own index member;
			// position here says nothing about column order in the result.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CplDescription)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.UsrDisplayName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrDisplayName
		{
			// Reading the property has no side effect in this class; whatever Create does for
			// UsrDisplayName is the whole effect of the call.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.UsrDisplayName)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqAdditionalLanguageReqs field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqAdditionalLanguageReqs
		{
			// The full namespace path in the call fixes which EntityFieldFactory is used, so
			// another class of that name in scope cannot be picked instead.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqAdditionalLanguageReqs)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqAdditionalBenefits field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqAdditionalBenefits
		{
			// ReqAdditionalBenefits and ReqAdditionalLanguageReqs are two separate index members
			// with two calls, so filtering on both needs two distinct field objects.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqAdditionalBenefits)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.Nationalities field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationalities
		{
			// Unlike NatId and NatDescription, this property has no prefix, but the lookup is the
			// same: Create receives Nationalities from the index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.Nationalities)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.BerthPlannedCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthPlannedCount
		{
			// The cast to EntityField2 is the only type check made here; the field's value type
			// comes from whatever the factory sets up for this index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.BerthPlannedCount)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.CrewRequirementCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewRequirementCount
		{
			// Same path as BerthPlannedCount, from getter to factory to cast, with the enum member
			// the only difference between the two.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CrewRequirementCount)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqCancelNotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCancelNotes
		{
			// Reading ReqCancelNotes involves no entity or row, so only the factory call or the
			// cast can throw.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqCancelNotes)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqSubStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqSubStatus
		{
			// A filter on ReqSubStatus and one on ReqStatus each need their own getter call, since
			// neither property derives from the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqSubStatus)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqSubStatusDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqSubStatusDesc
		{
			// The Desc suffix is part of the enum member's name. Renaming the property alone would
			// still compile but break the name-to-member match the class keeps.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqSubStatusDesc)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.VtyDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDesc
		{
			// The class holds no copy of the returned object, so it plays no part in that object's
			// lifetime.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.VtyDesc)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.VtyShortdesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyShortdesc
		{
			// The lowercase d in Shortdesc matches the index member exactly, and the call compiles
			// only while the enum member keeps that spelling.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.VtyShortdesc)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ClientName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientName
		{
			// ClientName maps like every other property: one enum member, one Create call, one
			// cast, with no fallback if the factory cannot build the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ClientName)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.ReqCellDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReqCellDesc
		{
			// Compared with CmpCellDesc below, only the index member differs; swapping the two
			// members would compile and exchange the columns unseen.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.ReqCellDesc)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.CmpCellDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpCellDesc
		{
			// Its index member, CmpCellDesc, is distinct from ReqCellDesc, so each of the two
			// getters yields a field for its own column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.CmpCellDesc)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.RecruitmentMemoCount field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecruitmentMemoCount
		{
			// Reading this property twice, for example once for a filter and once for sorting,
			// gives two Create results. Reusing one variable makes both clauses refer to the same
			// object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.RecruitmentMemoCount)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.LastRecruitmentMemoDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastRecruitmentMemoDesc
		{
			// The getter does no work to find any last memo; it only names the column through its
			// index member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.LastRecruitmentMemoDesc)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.PrimarySrmDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimarySrmDesc
		{
			// PrimarySrmDesc and SecondarySrmDesc follow the same one-call pattern and differ only
			// in the enum member they pass.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.PrimarySrmDesc)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.SecondarySrmDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecondarySrmDesc
		{
			// No check links this field to PrimarySrmDesc; each is built on its own through the
			// factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.SecondarySrmDesc)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.BackgroundColorCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackgroundColorCode
		{
			// The getter does not read or format any colour code; it returns the field describing
			// the BackgroundColorCode column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.BackgroundColorCode)); }
		}

		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.UpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			// UpdatedOn goes through the same factory as the rest, so how its field is set up
			// depends only on the factory's handling of this index member.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.UpdatedOn)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.RankCategory field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankCategory
		{
			// RankCategory uses its own index member; nothing in this class ties it to RnkId or
			// RnkDescription.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.RankCategory)); }
		}
		
		/// <summary>Creates a new ProcSsftpSearchCrewRequirementDetailResultEntity.GenTypeDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GenTypeDesc
		{
			// Adding a field after GenTypeDesc needs only a matching enum member and a getter of
			// this same form, since the factory is told nothing about list order.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpSearchCrewRequirementDetailResultFieldIndex.GenTypeDesc)); }
		}
	}
}
