/*
 * Holds one row of the 'MOPlanningDetailByPoolIdResult' view for a crew member's planning entry.
 * It covers identity and names; acknowledgement, mobilisation and release actors with their ids
 * and timestamps; checklist and travel status display values; and contract length with its unit.
 * It also holds lineup, berth, vessel and port columns, memo counts, and travel cost and route
 * data. It is a flat serializable property bag: no member computes or validates another, so
 * related columns such as a name and its id are filled independently.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOPlanningDetailByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOPlanningDetailByPoolIdResultRow
	{
        /// <summary>
        /// AcknowledgeBy, AcknowledgeById and AcknowledgeOn are not kept consistent with one
        /// another here. IsAcknowledge, further down, is a separate nullable flag and is not
        /// derived from them.
        /// </summary>
        [CLSCompliant(false)]
        public string AcknowledgeBy { get; set; }
        [CLSCompliant(false)]
        public string AcknowledgeById { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> AcknowledgeOn { get; set; }
        [CLSCompliant(false)]
        public string BerthId { get; set; }
        /// <summary>
        /// The checklist status is spread over three strings (a colour code, a description and a
        /// short code), with no typed status value tying them together.
        /// </summary>
        [CLSCompliant(false)]
        public string ChecklistStatusColorCode { get; set; }
        [CLSCompliant(false)]
        public string ChecklistStatusDescription { get; set; }
        [CLSCompliant(false)]
        public string ChecklistStatusShortCode { get; set; }
        /// <summary>
        /// ContractLength is a bare nullable number. Read it together with ContractLengthUnit,
        /// since nothing here converts units.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> ContractLength { get; set; }
        [CLSCompliant(false)]
        public string ContractLengthUnit { get; set; }
        [CLSCompliant(false)]
        public string CphId { get; set; }
        [CLSCompliant(false)]
        public string CreatedBy { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> CreatedOn { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> CrewReadyOn { get; set; }
        [CLSCompliant(false)]
        public string CrewTravelId { get; set; }
        [CLSCompliant(false)]
        public string CrwId { get; set; }
        [CLSCompliant(false)]
        public string ExtId { get; set; }
        [CLSCompliant(false)]
        public string FirstName { get; set; }
        /// <summary>
        /// IsAcknowledge, IsBerthExpired, IsCrewLock and IsOnboardCrewHasFlightDetail are all
        /// bool?, so each may be null. Use == true or GetValueOrDefault() in conditions, because a
        /// bool? cannot stand alone as an if condition.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Boolean> IsAcknowledge { get; set; }
        [CLSCompliant(false)]
        public Nullable<Boolean> IsBerthExpired { get; set; }
        [CLSCompliant(false)]
        public Nullable<Boolean> IsCrewLock { get; set; }
        [CLSCompliant(false)]
        public Nullable<Boolean> IsOnboardCrewHasFlightDetail { get; set; }
        [CLSCompliant(false)]
        public string LastName { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> LineupDate { get; set; }
        [CLSCompliant(false)]
        public string LineupId { get; set; }
        [CLSCompliant(false)]
        public string LineupName { get; set; }
        [CLSCompliant(false)]
        public string ManagerName { get; set; }
        [CLSCompliant(false)]
        public string MiddleName { get; set; }
        /// <summary>
        /// The mobilisation-accepted columns follow the same name, id and nullable timestamp
        /// pattern as the acknowledgement columns. MobilisedBy and MobilisedById have no timestamp
        /// of their own.
        /// </summary>
        [CLSCompliant(false)]
        public string MobilisationAcceptedBy { get; set; }
        [CLSCompliant(false)]
        public string MobilisationAcceptedById { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> MobilisationAcceptedOn { get; set; }
        [CLSCompliant(false)]
        public string MobilisedBy { get; set; }
        [CLSCompliant(false)]
        public string MobilisedById { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> NanexpiryDate { get; set; }
        /// <summary>
        /// OnboardTravelProvider and OnboardTravelStatusId are nullable integers, while their
        /// colour codes, descriptions and short codes are separate strings that are not checked
        /// against them.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> OnboardTravelProvider { get; set; }
        [CLSCompliant(false)]
        public string OnboardTravelProviderColorCode { get; set; }
        [CLSCompliant(false)]
        public string OnboardTravelProviderDesc { get; set; }
        [CLSCompliant(false)]
        public string OnboardTravelProviderShortCode { get; set; }
        [CLSCompliant(false)]
        public string OnboardTravelStatusBgColorCode { get; set; }
        [CLSCompliant(false)]
        public string OnboardTravelStatusDesc { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> OnboardTravelStatusId { get; set; }
        [CLSCompliant(false)]
        public string OnboardTravelStatusShortCode { get; set; }
        [CLSCompliant(false)]
        public string PersonalCompanyNumber { get; set; }
        [CLSCompliant(false)]
        public string PlanningCell { get; set; }
        [CLSCompliant(false)]
        public string PlanningStatusId { get; set; }
        [CLSCompliant(false)]
        public string PortName { get; set; }
        [CLSCompliant(false)]
        public string RankShortCode { get; set; }
        /// <summary>
        /// The release columns add a reason note and a sub-status string to the usual name, id and
        /// timestamp set.
        /// </summary>
        [CLSCompliant(false)]
        public string ReleasedBy { get; set; }
        [CLSCompliant(false)]
        public string ReleasedById { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> ReleasedOn { get; set; }
        [CLSCompliant(false)]
        public string ReleasedReasonNote { get; set; }
        [CLSCompliant(false)]
        public string ReleasedSubStatus { get; set; }
        [CLSCompliant(false)]
        public string ServiceNotes { get; set; }
        [CLSCompliant(false)]
        public string SetId { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> StartDate { get; set; }
        /// <summary>
        /// TotalMemoCount and UnreadMemoCount are independent nullable counts. Nothing here keeps
        /// UnreadMemoCount at or below TotalMemoCount.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> TotalMemoCount { get; set; }
        [CLSCompliant(false)]
        public string TravelBookingRef { get; set; }
        /// <summary>
        /// TriArrivalDate and TriDepartureDate are nullable and not checked against each other, so
        /// an arrival earlier than the departure is accepted as given.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<System.DateTime> TriArrivalDate { get; set; }
        /// <summary>
        /// TriCost is a nullable Decimal, and its currency is held separately in the TriCostCurId
        /// string. Costs in different currencies must not be added directly, and adding 100.50 and
        /// null with + gives null.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Decimal> TriCost { get; set; }
        [CLSCompliant(false)]
        public string TriCostCurId { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> TriDepartureDate { get; set; }
        [CLSCompliant(false)]
        public string TriFrom { get; set; }
        [CLSCompliant(false)]
        public string TriTo { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> UnreadMemoCount { get; set; }
        [CLSCompliant(false)]
        public string UpdatedBy { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> UpdatedOn { get; set; }
        [CLSCompliant(false)]
        public string VesselId { get; set; }
        [CLSCompliant(false)]
        public string VesselName { get; set; }
    }
}
