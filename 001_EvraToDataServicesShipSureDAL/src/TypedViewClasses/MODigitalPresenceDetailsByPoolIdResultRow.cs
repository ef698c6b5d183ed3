/*
 * Holds one row of the 'MODigitalPresenceDetailsByPoolIdResult' view: crew identity and name
 * strings, rank, status and vessel columns, two nullable timestamps and a nullable lock flag.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MODigitalPresenceDetailsByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MODigitalPresenceDetailsByPoolIdResultRow
	{
        /// <summary>
        /// AcuCreatedOn and UpdatedDate are nullable DateTime values. Ordering rows by either of
        /// them with the default comparer places nulls before every real date.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<System.DateTime> AcuCreatedOn { get; set; }
        [CLSCompliant(false)]
        public string CrewId { get; set; }
        [CLSCompliant(false)]
        public string CrwForeName { get; set; }
        [CLSCompliant(false)]
        public string CrwMiddleNames { get; set; }
        [CLSCompliant(false)]
        public string CrwPid { get; set; }
        [CLSCompliant(false)]
        public string CrwSurname { get; set; }
        /// <summary>
        /// IsCrewLock is bool?, so null, false and true are three distinct stored states.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Boolean> IsCrewLock { get; set; }
        [CLSCompliant(false)]
        public string RnkDescription { get; set; }
        [CLSCompliant(false)]
        public string StsDesc { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        [CLSCompliant(false)]
        public string VesId { get; set; }
        [CLSCompliant(false)]
        public string VesName { get; set; }
    }
}
