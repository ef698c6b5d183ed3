/*
 * Holds one row of the 'MODataQualityNokMissingCrewDetailByPoolIdResult' view: crew identity,
 * name, rank, status and vessel strings, plus two integer indicator columns and a nullable lock
 * flag.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MODataQualityNokMissingCrewDetailByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MODataQualityNokMissingCrewDetailByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public string CrewCurrentStatus { get; set; }
        [CLSCompliant(false)]
        public string CrewCurrentStatusId { get; set; }
        [CLSCompliant(false)]
        public string CrewId { get; set; }
        [CLSCompliant(false)]
        public string ForeName { get; set; }
        /// <summary>
        /// HasNokbutNoPrimaryNok and HasNoNok are plain int rather than bool, so they must be
        /// compared numerically; both default to 0 on a new row.
        /// </summary>
        [CLSCompliant(false)]
        public int HasNokbutNoPrimaryNok { get; set; }
        [CLSCompliant(false)]
        public int HasNoNok { get; set; }
        /// <summary>
        /// IsCrewLock may be null as well as true or false. A check such as IsCrewLock == true
        /// treats null the same as false.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Boolean> IsCrewLock { get; set; }
        [CLSCompliant(false)]
        public string MiddleName { get; set; }
        [CLSCompliant(false)]
        public string PersonalCompanyNumber { get; set; }
        [CLSCompliant(false)]
        public string RankDescription { get; set; }
        [CLSCompliant(false)]
        public string RankId { get; set; }
        [CLSCompliant(false)]
        public string SurName { get; set; }
        [CLSCompliant(false)]
        public string VesselName { get; set; }
    }
}
