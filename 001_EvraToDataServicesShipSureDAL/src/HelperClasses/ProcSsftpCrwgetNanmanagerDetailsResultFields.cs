/*
 * Exposes static read-only properties that each return an LLBLGen EntityField2 for one field of
 * the ProcSsftpCrwgetNanmanagerDetailsResult entity, so calling code can name those fields in
 * queries, filters or sorts. Each getter passes one member of
 * ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex to EntityFieldFactory.Create and casts what
 * comes back to EntityField2. The class holds no state of its own and caches nothing, so every
 * read goes back to the factory. There is no call order to respect. A property's name and the enum
 * member it passes are tied only by the code in its getter, so the two must be kept in step by
 * hand.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrwgetNanmanagerDetailsResultEntity</summary>
	public class ProcSsftpCrwgetNanmanagerDetailsResultFields
	{
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.ServiceId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceId
		{
			// Create receives the enum value directly, and the explicit cast turns its return into
			// EntityField2. If the factory ever returned an object of another type, the cast would
			// throw InvalidCastException here at the read, not later in the query code that uses
			// the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ServiceId);}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.BerthId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthId
		{
			// The extra parentheses around the enum argument, present from here on but not in
			// ServiceId, change nothing: the same value is passed and the same call is made either
			// way.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.BerthId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.CrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// Every type here is written with the global:: prefix, so name lookup starts at the
			// root namespace. A nested type or namespace called SD or EvraTo inside this namespace
			// therefore cannot capture these references.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.CrewId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.VesselId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// The enum member passed decides which field comes back, not the property name or its
			// position in the class. Reordering properties is harmless. Pointing VesselId at
			// another member would still compile and would quietly return that other field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.VesselId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.VesselName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// Nothing is stored between reads, so whether two reads of VesselName give the same
			// object depends only on EntityFieldFactory. Code that changes a returned field, for
			// instance by giving it an alias, should keep its own reference rather than read the
			// property again.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.VesselName));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.VesselType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselType
		{
			// The properties are static, so a caller writes
			// ProcSsftpCrwgetNanmanagerDetailsResultFields.VesselType with no instance. The class
			// declares no instance members, so creating an instance gains nothing.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.VesselType));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.FirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
		{
			// An EntityField2 obtained here can be combined with LLBLGen's overloaded operators to
			// build predicates and sort clauses. For example, FirstName compared with a string
			// value gives a filter that can be handed to the adapter.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.FirstName));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.Surname field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Surname
		{
			// Surname and the enum member of the same name are linked only by this line. Renaming
			// the enum member breaks compilation here. Renaming the property alone still compiles
			// and only changes what callers must write.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Surname));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.MiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MiddleName
		{
			// The getter takes no argument and has no branch, so this class handles no null, empty
			// or out-of-range case. Any such check for the MiddleName index happens inside the
			// factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.MiddleName));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.BudgetedRankDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetedRankDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.BudgetedRankDesc));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.RankId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			// RankId has its own enum member, apart from RankIdBudgeted on the next getter.
			// Selecting or filtering on this one does not involve that one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.RankId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.RankIdBudgeted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankIdBudgeted
		{
			// Both this argument and RankId's argument belong to the same enum type. Swapping them
			// would still compile and would silently return each property's field for the other
			// name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.RankIdBudgeted));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.Nat field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nat
		{
			// Nat passes its own enum member, and NatDesc below passes another one. The two are
			// fetched as separate fields even though one name extends the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Nat));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.NatDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatDesc
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NatDesc));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.RelieverId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.RelieverId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.StartDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate
		{
			// Nothing here relates StartDate to EndDate. Any ordering between their values comes
			// from the query or the data, not from these field objects.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.StartDate));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.EndDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.EndDate));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.ContractLength field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractLength
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractLength));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.ContractLengthUnit field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractLengthUnit
		{
			// ContractLengthUnit comes from its own enum member, so a query that selects only
			// ContractLength does not bring this field along, or the reverse.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractLengthUnit));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.PlanningStatusId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningStatusId
		{
			// Each access runs the factory call again. Code that uses PlanningStatusId many times,
			// such as inside a loop, can read it once into a local and reuse that.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.PlanningStatusId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.ContractType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractType
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractType));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.ContractCompany field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractCompany
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractCompany));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.SetRelieving field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetRelieving
		{
			// The getter reads no query results, only the field definition, so SetRelieving can be
			// read before any query has run or when a result set is empty.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.SetRelieving));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.LineupJoiner field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupJoiner
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LineupJoiner));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.LineupLeaver field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupLeaver
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LineupLeaver));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.ServiceActiveStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceActiveStatus
		{
			// No field of this class is read or written, so concurrent reads of these properties
			// share no state here. Whatever sharing exists happens inside EntityFieldFactory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ServiceActiveStatus));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.AsnId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AsnId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.AsnId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.NanresponseStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NanresponseStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanresponseStatus));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.NanrejectId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NanrejectId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanrejectId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.NanrejectReason field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NanrejectReason
		{
			// NanrejectId and NanrejectReason come from distinct enum members. A filter built on
			// one places no condition on the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanrejectReason));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.Nanexpiry field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nanexpiry
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Nanexpiry));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.Nannotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nannotes
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Nannotes));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.NanresponseDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NanresponseDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanresponseDate));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.NanadditionalInfo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NanadditionalInfo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NanadditionalInfo));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.PlanningNotes field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningNotes
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.PlanningNotes));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.LineupDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupDescription
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LineupDescription));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.ContractId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractId
		{
			// The argument's static type is ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex, so
			// which Create overload runs is fixed at compile time by that enum type, not by the
			// value of ContractId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.ContractId));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.OverlapingCrewApprovalStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OverlapingCrewApprovalStatus
		{
			// OverlapingCrewApprovalStatus is used exactly as the enum member is spelled. Property
			// and member names need not match for compilation, but only the enum member decides
			// the field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.OverlapingCrewApprovalStatus));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.CurrentStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentStatus
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.CurrentStatus));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.LastContacted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastContacted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LastContacted));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.LastVesselName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastVesselName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.LastVesselName));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.VesselGenType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselGenType
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.VesselGenType));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.IsFowardPlanningApplicable field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFowardPlanningApplicable
		{
			// IsFowardPlanningApplicable passes the enum member of identical spelling. Changing
			// the spelling of the enum member alone breaks this getter at compile time.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.IsFowardPlanningApplicable));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.IsUserAccessToPlan field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsUserAccessToPlan
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.IsUserAccessToPlan));}
		}
		
		/// <summary>Creates a new ProcSsftpCrwgetNanmanagerDetailsResultEntity.BudgetedRankShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetedRankShortCode
		{
			// BudgetedRankShortCode and BudgetedRankDesc are fetched through different enum
			// members. Choosing one for display or sorting does not give access to the other.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.BudgetedRankShortCode));}
		}

		/// <summary>
		/// Pcn follows the same pattern as the properties above: it passes
		/// ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Pcn to the factory and casts the result
		/// to EntityField2.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pcn
		{
			// The trailing space before the closing brace is layout only. The getter behaves like
			// every other getter in the class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.Pcn)); }
		}

		/// <summary>
		/// NansentDate passes its own enum member, separate from NanresponseDate. A date condition
		/// on one field leaves the other unconstrained.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NansentDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.NansentDate)); }
		}

		/// <summary>
		/// MoblisationCellId is used as it stands. The property and the enum member share that
		/// exact spelling, and the enum member decides the field returned.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoblisationCellId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.MoblisationCellId));}
		}

		/// <summary>
		/// MoblisationCellDesc is read through a different enum member from MoblisationCellId, so
		/// each must be selected separately when both are needed.
		/// </summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MoblisationCellDesc
		{
			// Like every getter here, this one has no fallback. Whatever the factory returns or
			// throws for this index reaches the caller unchanged, apart from the cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.MoblisationCellDesc));}
		}
	}
}
