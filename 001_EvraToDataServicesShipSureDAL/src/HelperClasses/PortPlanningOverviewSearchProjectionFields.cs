/*
 * Exposes each column of PortPlanningOverviewSearchProjectionEntity as a static property that
 * returns an LLBLGen Pro EntityField2. Query code can use these fields in predicates, sort
 * expressions and fetched projections instead of naming columns by string. Every getter does the
 * same two steps: it passes the matching member of PortPlanningOverviewSearchProjectionFieldIndex
 * to EntityFieldFactory.Create, then casts the result to EntityField2. The class declares no
 * fields, so nothing is cached and every property read makes its own factory call. The properties
 * need no call order and can be read at any time, independently of one another.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PortPlanningOverviewSearchProjectionEntity</summary>
	public class PortPlanningOverviewSearchProjectionFields
	{
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.VesselId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId
		{
			// The only link between this property and its column is the index member passed here,
			// so the property name and the enum member VesselId must be kept in step by hand.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.VesselId); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// Reading VesselName twice makes two separate factory calls, because this class stores
			// nothing between reads; hold the result in a local to reuse one field in several
			// clauses.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.VesselName); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.CountryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryId
		{
			// The explicit cast is checked at run time: a factory result that is not an
			// EntityField2 throws InvalidCastException, while a null result passes through and the
			// property returns null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.CountryId); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.CountryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryName
		{
			// CountryName sits beside CountryId above, and both go through the same factory call;
			// they differ only in the index member they pass.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.CountryName); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.PortId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortId
		{
			// PortId is the third id column after VesselId and CountryId, and like them it gives a
			// field that can appear in a predicate or a sort built against this projection.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.PortId); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.PortName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortName
		{
			// PortName follows PortId, the same way CountryName follows CountryId; each name
			// column has its own index member, so fetching an id does not bring its name along.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.PortName); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Hubport field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Hubport
		{
			// Hubport is passed exactly as the enum member is spelled; renaming that member breaks
			// compilation on this line, which keeps the property and the index from drifting apart
			// silently.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Hubport); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.PosId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PosId
		{
			// PosId is used as it stands; the getter forwards
			// PortPlanningOverviewSearchProjectionFieldIndex.PosId and adds no conversion of its
			// own beyond the cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.PosId); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityId
		{
			// ActivityId and Activity below resolve to two separate index members, so selecting
			// one does not include the other; each needs its own property read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityId); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Activity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Activity
		{
			// Activity carries no digit suffix, unlike the ActivityDate and ActivityStatus sets
			// further down, and maps to the single index member of the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Activity); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.FromDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromDate
		{
			// FromDate and ToDate are separate getters, so a filter over both dates reads two
			// properties and so makes two factory calls.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.FromDate); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ToDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToDate
		{
			// ToDate mirrors FromDate line for line; only the index member differs, so swapping
			// the two members would quietly exchange the fields a caller gets.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ToDate); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityDate1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityDate1
		{
			// ActivityDate1 opens a set of four parallel getters, ActivityDate1 to ActivityDate4,
			// that differ only in the trailing digit of the index member they pass.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityDate1); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityDate2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityDate2
		{
			// Only the digit 2 in the index member sets this getter apart from ActivityDate1; a
			// slot copied from a neighbour needs both the property name and the enum member
			// changed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityDate2); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityDate3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityDate3
		{
			// ActivityDate3 resolves its own index member like the others in the set; nothing here
			// derives it from ActivityDate1 by arithmetic on the digit.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityDate3); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityDate4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityDate4
		{
			// ActivityDate4 is the last of the four date getters; the next group, ActivityStatus1
			// to ActivityStatus4, repeats the same four-digit pattern.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityDate4); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityStatus1 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityStatus1
		{
			// ActivityStatus1 starts the status set that runs parallel to ActivityDate1 to 4;
			// status and date line up by the digit in their names only, as each getter resolves
			// its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityStatus1); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityStatus2 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityStatus2
		{
			// ActivityStatus2 takes the same path as every other getter, the factory call followed
			// by the cast, with the index member ActivityStatus2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityStatus2); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityStatus3 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityStatus3
		{
			// ActivityStatus3 matches ActivityDate3 by digit; code that pairs a date with a status
			// has to pick the two properties with the same number itself.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityStatus3); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ActivityStatus4 field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActivityStatus4
		{
			// ActivityStatus4 closes the status set, so the projection exposes four date fields
			// and four status fields in all, numbered 1 to 4.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ActivityStatus4); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.HasPortAgent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasPortAgent
		{
			// HasPortAgent maps to its own index member, separate from the Agent1, Agent2 and
			// Agent3 fields below; reading it does not involve any of those getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.HasPortAgent); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.ExpectedDeliveryCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpectedDeliveryCount
		{
			// ExpectedDeliveryCount begins a run of six count getters: ExpectedDeliveryCount,
			// CertificateOverdueCount, CertificateInRangeCount, CrewSignOnCount, CrewSignOffCount
			// and PortActivitiesCount.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.ExpectedDeliveryCount); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.CertificateOverdueCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertificateOverdueCount
		{
			// CertificateOverdueCount and CertificateInRangeCount below are two distinct index
			// members, so a query wanting both must read both properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.CertificateOverdueCount); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.CertificateInRangeCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertificateInRangeCount
		{
			// CertificateInRangeCount is the second of the two certificate counts and resolves its
			// field through the same factory path as every other property.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.CertificateInRangeCount); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.CrewSignOnCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSignOnCount
		{
			// CrewSignOnCount pairs with CrewSignOffCount by name only; each getter passes its own
			// index member and neither refers to the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.CrewSignOnCount); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.CrewSignOffCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewSignOffCount
		{
			// CrewSignOffCount is the fifth of the six count getters that start at
			// ExpectedDeliveryCount.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.CrewSignOffCount); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.PortActivitiesCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortActivitiesCount
		{
			// PortActivitiesCount ends the run of count getters; the next two properties return
			// name fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.PortActivitiesCount); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.TechnicalOfficeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalOfficeName
		{
			// TechnicalOfficeName and TechnicalFleetName are two separate index members, read
			// independently, with no shared state between the two getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.TechnicalOfficeName); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.TechnicalFleetName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalFleetName
		{
			// TechnicalFleetName is the last field before the agent blocks; it has the same getter
			// shape as every property in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.TechnicalFleetName); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent1Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent1Id
		{
			// Agent1Id opens a block of eight Agent1 getters in the order Id, Name, Address,
			// Telephone, Email, Fax, Mobile, Notes; Agent2 and Agent3 repeat the same eight in the
			// same order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent1Id); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent1Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent1Name
		{
			// Agent1Name is the second of the eight Agent1 fields and, like them all, maps one to
			// one to the index member of the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent1Name); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent1Address field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent1Address
		{
			// Agent1Address resolves through the factory the same way; only the index member
			// separates it from the other Agent1 getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent1Address); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent1Telephone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent1Telephone
		{
			// Agent1Telephone is separate from Agent1Mobile further down; each has its own index
			// member and its own getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent1Telephone); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent1Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent1Email
		{
			// Agent1Email sits fifth in the Agent1 block; its counterparts are Agent2Email and
			// Agent3Email at the same position in their blocks.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent1Email); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent1Fax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent1Fax
		{
			// Agent1Fax passes its own index member; nothing here groups the Agent1 fields, so
			// each must be selected on its own.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent1Fax); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent1Mobile field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent1Mobile
		{
			// Agent1Mobile is the seventh Agent1 getter, distinct from Agent1Telephone above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent1Mobile); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent1Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent1Notes
		{
			// Agent1Notes closes the Agent1 block of eight; the next getter starts the Agent2
			// block in the same field order.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent1Notes); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent2Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent2Id
		{
			// Agent2Id begins the second agent block, laid out exactly like Agent1 with the digit
			// in both property and index member changed to 2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent2Id); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent2Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent2Name
		{
			// Agent2Name matches Agent1Name one block up; the digit in the index member alone
			// selects which agent's name column is returned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent2Name); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent2Address field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent2Address
		{
			// Agent2Address follows the same factory call and cast as its Agent1 counterpart, with
			// the Agent2Address member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent2Address); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent2Telephone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent2Telephone
		{
			// Agent2Telephone is the fourth field of the Agent2 block, in the same position as
			// Agent1Telephone and Agent3Telephone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent2Telephone); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent2Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent2Email
		{
			// Agent2Email keeps the block order; a caller listing an agent's contact columns can
			// rely on the same sequence for agents 1, 2 and 3.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent2Email); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent2Fax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent2Fax
		{
			// Agent2Fax passes its own index member; pairing it with the wrong agent digit would
			// return another agent's column without any error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent2Fax); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent2Mobile field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent2Mobile
		{
			// Agent2Mobile is the seventh Agent2 getter and stays separate from Agent2Telephone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent2Mobile); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent2Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent2Notes
		{
			// Agent2Notes ends the Agent2 block, after which Agent3 repeats the same eight fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent2Notes); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent3Id field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent3Id
		{
			// Agent3Id opens the third and last agent block, so the projection carries three
			// agents with eight fields each, twenty-four agent getters in all.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent3Id); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent3Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent3Name
		{
			// Agent3Name resolves the index member Agent3Name, the same position as Agent1Name and
			// Agent2Name in their blocks.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent3Name); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent3Address field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent3Address
		{
			// Agent3Address uses the common getter shape; only the digit and field part of the
			// index member change from the blocks above.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent3Address); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent3Telephone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent3Telephone
		{
			// Agent3Telephone is the fourth Agent3 field and is read independently of
			// Agent3Mobile.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent3Telephone); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent3Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent3Email
		{
			// Agent3Email matches Agent1Email and Agent2Email by position within its block.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent3Email); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent3Fax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent3Fax
		{
			// Agent3Fax passes its own index member and shares nothing with the other agent
			// getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent3Fax); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent3Mobile field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent3Mobile
		{
			// Agent3Mobile is the seventh field of the last agent block.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent3Mobile); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.Agent3Notes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Agent3Notes
		{
			// Agent3Notes is the final agent getter; the properties after it are no longer grouped
			// by agent.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.Agent3Notes); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.PortAlertAdded field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortAlertAdded
		{
			// PortAlertAdded starts four getters, PortAlertAdded, PortServiceMapped,
			// PortAgentMapped and CompanyPortMapped, each bound to the index member of the same
			// name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.PortAlertAdded); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.PortServiceMapped field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortServiceMapped
		{
			// PortServiceMapped resolves through the same factory call and cast as its neighbours,
			// with no extra logic.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.PortServiceMapped); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.PortAgentMapped field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortAgentMapped
		{
			// PortAgentMapped is a separate index member from HasPortAgent and the agent blocks;
			// reading one never reads the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.PortAgentMapped); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.CompanyPortMapped field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CompanyPortMapped
		{
			// CompanyPortMapped is the last of the four port mapping getters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.CompanyPortMapped); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords is exposed like any other column of the projection, with its own index
			// member and the same factory path.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.TotalRecords); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.VesselType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselType
		{
			// VesselType begins a run of vessel fields separate from VesselId and VesselName at
			// the top; each resolves its own index member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.VesselType); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.VesselAge field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselAge
		{
			// VesselAge follows the common getter pattern and passes the index member VesselAge.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.VesselAge); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.PscriskScore field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PscriskScore
		{
			// PscriskScore keeps the casing of its index member exactly; renaming that member
			// breaks compilation here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.PscriskScore); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.VesselFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselFlag
		{
			// VesselFlag and VesselFlagName below are two index members, so both properties must
			// be read to get both columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.VesselFlag); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.VesselFlagName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselFlagName
		{
			// VesselFlagName pairs with VesselFlag by name only, just as CountryName pairs with
			// CountryId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.VesselFlagName); }
		}
		/// <summary>Creates a new PortPlanningOverviewSearchProjectionEntity.LastPscdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastPscdate
		{
			// LastPscdate is the last getter; adding a column to this projection needs a matching
			// index member and one more getter in this same shape.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortPlanningOverviewSearchProjectionFieldIndex.LastPscdate); }
		}
	}
}
