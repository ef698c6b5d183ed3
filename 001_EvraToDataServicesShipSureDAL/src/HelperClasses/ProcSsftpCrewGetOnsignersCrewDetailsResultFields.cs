/*
 * Exposes each column of the onsigners crew details result entity as a static LLBLGen EntityField2
 * property, so queries built against that result can name its fields without indexes. Every getter
 * works the same way: it passes the ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex member
 * with its own name to EntityFieldFactory.Create and casts the returned object to EntityField2.
 * The class keeps no state, has no instances to set up and needs no order of calls. Each read asks
 * the factory again rather than reusing an earlier result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpCrewGetOnsignersCrewDetailsResultEntity</summary>
	public class ProcSsftpCrewGetOnsignersCrewDetailsResultFields
	{
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// The cast is an explicit conversion. If the factory handed back an object of another
			// type, this getter would throw InvalidCastException instead of returning a wrong
			// field. A null from the factory would pass through unchanged.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.ServiceId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceId
		{
			// Nothing is cached here, so two reads of ServiceId make two factory calls. A caller
			// that needs one field object in several places, such as a filter and a sort, should
			// keep a single returned value.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.ServiceId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewForename field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewForename
		{
			// The index member with the same name as this property picks which column of the
			// result entity the field refers to. Renaming one without the other stops this line
			// compiling.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewForename)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName
		{
			// The crew name is split over three index members, CrewForename, CrewMiddleName and
			// CrewSurname. Each part must be requested on its own, because this class has no
			// combined name field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewMiddleName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewSurname field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSurname
		{
			// Works like the other name getters; only the enum member passed to the factory
			// differs. Sorting by surname therefore needs this property rather than CrewForename.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewSurname)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewPcn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewPcn
		{
			// CrewPcn is a separate index member from RelieverPcn further down. A query that needs
			// both values must request both properties.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewPcn)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.Gender field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Gender
		{
			// Gender goes through the same factory path as every other column; the getter attaches
			// no type or value rules of its own.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.Gender)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewCurrentStatusId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCurrentStatusId
		{
			// The status is offered both as CrewCurrentStatusId and as CrewCurrentStatusShortCode.
			// Both are plain fields, and this class does not link one to the other.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewCurrentStatusId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewCurrentStatusShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewCurrentStatusShortCode
		{
			// Uses its own index member, distinct from CrewCurrentStatusId, so filtering by code
			// and filtering by id need different properties.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewCurrentStatusShortCode)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.RankShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			// The rank is exposed three ways in this class: RankShortCode, RankId and
			// RankSequenceNumber. Each maps to its own index member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RankShortCode)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.RankId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			// Same factory call as RankShortCode with the RankId index member; any choice between
			// id and code is left to the caller.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RankId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.Nationality field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationality
		{
			// Returns the field for the Nationality index member. The getter makes no lookup into
			// other entities.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.Nationality)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewSignOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSignOn
		{
			// CrewSignOn and CrewDueRelief are two independent fields. Any range check between
			// them, such as sign-on before due relief, would have to be built by the caller from
			// both properties.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewSignOn)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.CrewDueRelief field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewDueRelief
		{
			// Handled the same way as CrewSignOn, with its own index member; the getter adds no
			// comparison or default value.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.CrewDueRelief)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.PlanningStatusId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningStatusId
		{
			// Passes the PlanningStatusId index member; like every getter here, it holds no value
			// from the data, only the field description the factory builds.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.PlanningStatusId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.LineupId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupId
		{
			// LineupId and LineupName are separate index members. Requesting one does not bring
			// the other into a query.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.LineupId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.LineupName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LineupName
		{
			// Same pattern as LineupId, with the name column's index member passed to the factory.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.LineupName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.RelieverCrewId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewId
		{
			// The Reliever fields mirror the crew fields under their own index members.
			// RelieverCrewId here is distinct from CrewId at the top of the class.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverCrewId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.RelieverSurname field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverSurname
		{
			// One of three reliever name parts, each fetched separately. The order here (surname,
			// middle, first) differs from the crew name getters, but declaration order has no
			// effect on the field each getter returns.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverSurname)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.RelieverMiddleName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverMiddleName
		{
			// Passes the RelieverMiddleName index member; nothing in the getter handles an absent
			// middle name, which is left to the data layer.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverMiddleName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.RelieverFirstName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverFirstName
		{
			// Named RelieverFirstName where the crew counterpart is CrewForename. Code that pairs
			// crew and reliever names has to use both spellings as they stand.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverFirstName)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.IsOnboardCrewTpa field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnboardCrewTpa
		{
			// IsOnboardCrewTpa is one of four Is...Tpa flags in this class, each with its own
			// index member. None of them is derived from another here.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsOnboardCrewTpa)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.IsCrewEmploymentTypeTpa field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewEmploymentTypeTpa
		{
			// Passes the IsCrewEmploymentTypeTpa index member; the getter does not combine this
			// flag with IsOnboardCrewTpa.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsCrewEmploymentTypeTpa)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.IsUserTpa field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsUserTpa
		{
			// Same factory call, using the IsUserTpa index member.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsUserTpa)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.TpaofficeId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpaofficeId
		{
			// TpaofficeId keeps its casing exactly as the enum member does. Writing TpaOfficeId
			// would not compile.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.TpaofficeId)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.IsRelieverTpa field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverTpa
		{
			// The reliever's flag is kept apart from IsOnboardCrewTpa, so each side of a crew and
			// reliever pair can be filtered on its own.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsRelieverTpa)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.IsOfficer field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOfficer
		{
			// Passes the IsOfficer index member. This class does not tie it to the rank fields.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.IsOfficer)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.RankSequenceNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber
		{
			// Returns the field for the RankSequenceNumber index member. Any use of it for
			// ordering would be set by the caller through a sort clause built from this field.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RankSequenceNumber)));}
		}
		/// <summary>Creates a new ProcSsftpCrewGetOnsignersCrewDetailsResultFields.RelieverPcn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPcn
		{
			// This is the last column exposed. A new column in the result would need both a new
			// index member and a new property written in this same form.
			get	{ return ((global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpCrewGetOnsignersCrewDetailsResultFieldIndex.RelieverPcn)));}
		}
	}
}
