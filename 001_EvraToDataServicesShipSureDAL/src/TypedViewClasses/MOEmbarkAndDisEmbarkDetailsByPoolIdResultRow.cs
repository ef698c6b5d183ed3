/*
 * Carries one row of the 'MOEmbarkAndDisEmbarkDetailsByPoolIdResult' view: crew identity and
 * names, contract, debriefing and contact dates, nullable day counts, three nullable flags, and
 * office, cell, port and vessel strings. The class is a plain serializable property bag with no
 * validation and no derived values, so every column is exactly what was assigned.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOEmbarkAndDisEmbarkDetailsByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOEmbarkAndDisEmbarkDetailsByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public Nullable<System.DateTime> AvailableFrom { get; set; }
        /// <summary>
        /// ContractLength is only a number; its unit comes separately as the ContractLengthUnit
        /// string. Read the two together, because nothing here converts between units.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> ContractLength { get; set; }
        [CLSCompliant(false)]
        public string ContractLengthUnit { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> ContractSignedDate { get; set; }
        [CLSCompliant(false)]
        public string ContractSigningManager { get; set; }
        [CLSCompliant(false)]
        public string CrewId { get; set; }
        [CLSCompliant(false)]
        public string CrewStatus { get; set; }
        /// <summary>
        /// DaysOnboard and DebriefingDueIn are nullable integers taken as given. They are not
        /// computed from the dates on this row, so they can disagree with them.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> DaysOnboard { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> DebreifingDate { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> DebriefingDueIn { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> EndDate { get; set; }
        [CLSCompliant(false)]
        public string FirstName { get; set; }
        /// <summary>
        /// IsCrewLock, IsCricticalDebreifing and IsEstimated are each bool?. When a value is null,
        /// both == true and == false evaluate to false.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Boolean> IsCrewLock { get; set; }
        [CLSCompliant(false)]
        public Nullable<Boolean> IsCricticalDebreifing { get; set; }
        [CLSCompliant(false)]
        public Nullable<Boolean> IsEstimated { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> LastContactDate { get; set; }
        [CLSCompliant(false)]
        public string LastName { get; set; }
        [CLSCompliant(false)]
        public string Lineup { get; set; }
        [CLSCompliant(false)]
        public string MiddleName { get; set; }
        [CLSCompliant(false)]
        public string MobilisationCell { get; set; }
        [CLSCompliant(false)]
        public string PersonalCompanyNumber { get; set; }
        [CLSCompliant(false)]
        public string PlanningCell { get; set; }
        [CLSCompliant(false)]
        public string PortName { get; set; }
        [CLSCompliant(false)]
        public string RankShortCode { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> ReturnedHomeDate { get; set; }
        [CLSCompliant(false)]
        public string SeviceId { get; set; }
        [CLSCompliant(false)]
        public string SfcofficeId { get; set; }
        [CLSCompliant(false)]
        public string SfcofficeName { get; set; }
        /// <summary>
        /// StartDate, EndDate and the other nullable dates are independent of one another. No
        /// ordering, such as StartDate before EndDate, is checked.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<System.DateTime> StartDate { get; set; }
        [CLSCompliant(false)]
        public string VesselName { get; set; }
    }
}
