/*
 * Holds one row of the 'MOOverdueContractDetailsByPoolIdResult' view: crew identity and name
 * strings, rank and vessel columns, and contract length and extension values, each paired with a
 * unit string. It also carries a nullable end date, an overdue day count and two nullable flags.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOOverdueContractDetailsByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOOverdueContractDetailsByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public string CrwForeName { get; set; }
        [CLSCompliant(false)]
        public string CrwId { get; set; }
        [CLSCompliant(false)]
        public string CrwMiddleNames { get; set; }
        [CLSCompliant(false)]
        public string CrwPid { get; set; }
        [CLSCompliant(false)]
        public string CrwSurname { get; set; }
        [CLSCompliant(false)]
        public Nullable<Boolean> IsCrewLock { get; set; }
        [CLSCompliant(false)]
        public Nullable<Boolean> IsExtensionAuthorization { get; set; }
        /// <summary>
        /// OverdueDays is stored as given. It is not derived here from SetEndDate, so the two can
        /// disagree.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> OverdueDays { get; set; }
        [CLSCompliant(false)]
        public string RnkDescription { get; set; }
        /// <summary>
        /// SetContDays and SetExtension are bare numbers whose units are held separately in
        /// SetContractLengthUnit and SetExtensionUnit. No conversion between units happens here.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> SetContDays { get; set; }
        [CLSCompliant(false)]
        public string SetContractLengthUnit { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> SetEndDate { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> SetExtension { get; set; }
        [CLSCompliant(false)]
        public string SetExtensionUnit { get; set; }
        [CLSCompliant(false)]
        public string VesId { get; set; }
        [CLSCompliant(false)]
        public string VesName { get; set; }
    }
}
