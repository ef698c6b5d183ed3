/*
 * Exposes each column of the PerformanceManagementCrewSummary projection as an LLBLGen
 * EntityField2 through read-only static properties, which callers use to select, filter or sort
 * that projection. Every getter passes the PerformanceManagementCrewSummaryProjectionFieldIndex
 * member of the same name to EntityFieldFactory.Create and casts the result, so this class adds no
 * logic of its own. It keeps no fields or shared state, and its properties can be read in any
 * order and any number of times. Related columns come as separate fields, such as the crew's three
 * name parts and four rank values, and an AppraisedBy group mirrors them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PerformanceManagementCrewSummary</summary>
	public class PerformanceManagementCrewSummaryProjectionFields
	{
		/// <summary>Creates a new PerformanceManagementCrewSummary CrewId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId
		{
			// Types are fully qualified, so the file needs no using directives. The call passes
			// the CrewId index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.CrewId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary SetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// Each read calls EntityFieldFactory.Create again; the class stores nothing between
			// reads.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.SetId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary SignOnDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOnDate
		{
			// If Create returned another type, this explicit cast would throw InvalidCastException
			// when the property is read, not at compile time.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.SignOnDate))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary SignOffDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOffDate
		{
			// This is a separate field from SignOnDate, and the class offers no combined period
			// field, so a filter on both dates must use both properties.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.SignOffDate))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary CrewFirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewFirstName
		{
			// First of three name-part fields. No full-name field exists here, so callers who need
			// a whole name must combine first, middle and last themselves.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.CrewFirstName))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary CrewMiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewMiddleName
		{
			// Renaming the CrewMiddleName index member breaks this line at compile time.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.CrewMiddleName))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary CrewLastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewLastName
		{
			// Closes the crew name group; the AppraisedBy name fields further down use the same
			// three-part split.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.CrewLastName))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary RankId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			// First of four rank fields (id, description, short code and sequence number), each
			// created from its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.RankId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary RankDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankDescription
		{
			// There is no setter, so callers get a field definition and cannot assign a different
			// one through this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.RankDescription))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary RankShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode
		{
			// Kept apart from DepartmentShortCode and StatusShortCode below; each short code maps
			// to its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.RankShortCode))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary RankSequenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankSequenceNumber
		{
			// Last of the crew rank fields. Like every property here, it only returns the field
			// and leaves any filtering or sorting on it to the caller.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.RankSequenceNumber))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary DepartmentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentName
		{
			// Department fields come as a pair, name and short code, each built by its own factory
			// call.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.DepartmentName))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary DepartmentShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepartmentShortCode
		{
			// The same shape as the property above; only the index member passed to Create
			// differs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.DepartmentShortCode))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary SasId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SasId
		{
			// The property carries exactly the name of the SasId index member it passes to Create.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.SasId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary PcnNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcnNumber
		{
			// One Create call with PcnNumber and one cast, with no null check or fallback value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.PcnNumber))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary Nationality field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Nationality
		{
			// The argument is a compile-time enum constant and needs no checks, so a failure can
			// come only from the factory or the cast.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.Nationality))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary JoiningBriefingDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JoiningBriefingDate
		{
			// Another date column, built the same way as SignOnDate from its own
			// JoiningBriefingDate index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.JoiningBriefingDate))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary ActiveObjectivesCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActiveObjectivesCount
		{
			// One of several count fields in this projection, along with TrainingNeedsCount and
			// TotalAppraisalCount.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.ActiveObjectivesCount))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary TrainingNeedsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrainingNeedsCount
		{
			// Counts and dates share one getter form; the field's data type is left to what the
			// factory builds for the index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.TrainingNeedsCount))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary MidTermReviewDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MidTermReviewDate
		{
			// A single date field with no paired start or end field in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.MidTermReviewDate))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary LastAppraisalCahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastAppraisalCahId
		{
			// Paired by name with CurrentAppraisalCahId further down; the two are separate fields
			// with separate index members.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.LastAppraisalCahId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary LastAppraisalDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastAppraisalDate
		{
			// With LastAppraisalCahId and LastAppraisalSetId, this makes three LastAppraisal
			// fields, which are not adjacent in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.LastAppraisalDate))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary AppraisedByFirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisedByFirstName
		{
			// Starts the AppraisedBy group, which repeats the crew's three name parts and three of
			// its rank fields under a prefix.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByFirstName))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary AppraisedByMiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisedByMiddleName
		{
			// Renaming the AppraisedByMiddleName index member breaks this line at compile time.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByMiddleName))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary AppraisedByLastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisedByLastName
		{
			// Closes the AppraisedBy name parts; as with the crew, no combined name field is
			// offered.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByLastName))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary AppraisedByRankId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisedByRankId
		{
			// Unlike the crew rank group, the AppraisedBy rank fields stop at the short code;
			// there is no AppraisedByRankSequenceNumber here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByRankId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary AppraisedByRankDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisedByRankDescription
		{
			// Built the same way as RankDescription, but from the AppraisedBy index member, so the
			// two never return the same column.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByRankDescription))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary AppraisedByRankShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisedByRankShortCode
		{
			// Last of the AppraisedBy fields; the crew-level DueDate and status fields follow.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisedByRankShortCode))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary DueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate
		{
			// Kept separate from NextAppraisalDueDate at the end of the class; the two use
			// different index members.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.DueDate))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary AppraisalStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisalStatus
		{
			// AppraisalStatus, AppraisalStatusId and StatusShortCode are three distinct fields,
			// each built from its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisalStatus))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary DateOfBirth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateOfBirth
		{
			// A date field built the same way as the others in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.DateOfBirth))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary CurrentAppraisalCahId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentAppraisalCahId
		{
			// The counterpart of LastAppraisalCahId above, built from its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.CurrentAppraisalCahId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary IsObjectivesReviewed field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsObjectivesReviewed
		{
			// First of the Is-prefixed flag fields; the factory call has the same form as for the
			// date and count fields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.IsObjectivesReviewed))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary StatusShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusShortCode
		{
			// A short code separate from the rank and department codes, built from the
			// StatusShortCode index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.StatusShortCode))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary IsCompletedOnVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCompletedOnVessel
		{
			// Paired with IsCompletedOnOffice just below; the two are separate fields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.IsCompletedOnVessel))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary IsCompletedOnOffice field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCompletedOnOffice
		{
			// The second of the completion flags, built from its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.IsCompletedOnOffice))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary AppraisalStatusId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppraisalStatusId
		{
			// Distinct from AppraisalStatus; choosing between them is up to the caller, since this
			// class links neither to the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.AppraisalStatusId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary LastAppraisalSetId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastAppraisalSetId
		{
			// Distinct from SetId near the top; each has its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.LastAppraisalSetId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary IsAppraiseeRegisteredOnline field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAppraiseeRegisteredOnline
		{
			// Another flag field; each read builds it again through the factory.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.IsAppraiseeRegisteredOnline))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary TotalAppraisalCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAppraisalCount
		{
			// Sits apart from ActiveObjectivesCount and TrainingNeedsCount, but is built the same
			// way.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.TotalAppraisalCount))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary TeamName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TeamName
		{
			// A name column built from the TeamName index member with the usual single call and
			// cast.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.TeamName))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary SvlId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
		{
			// The property carries exactly the name of the SvlId index member it passes to Create.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.SvlId))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// Exposed like any other column; nothing in this class treats it differently.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.TotalRecords))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary NextAppraisalDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NextAppraisalDate
		{
			// Kept separate from NextAppraisalDueDate below; each date has its own index member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.NextAppraisalDate))); }
		}

		/// <summary>Creates a new PerformanceManagementCrewSummary NextAppraisalDueDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NextAppraisalDueDate
		{
			// Last property. To expose one more column here, add an index member and a matching
			// getter of this same shape.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PerformanceManagementCrewSummaryProjectionFieldIndex.NextAppraisalDueDate))); }
		}

	}
}
