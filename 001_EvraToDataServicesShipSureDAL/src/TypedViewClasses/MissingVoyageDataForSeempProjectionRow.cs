/*
 * Holds one row of the 'MissingVoyageDataForSeemp' view. It carries charter, position, port and
 * vessel identifiers, an IsSeapassage integer and a row guid. It also carries a long set of Svd
 * readings (fuel consumptions, power outputs, running hours, draft, cargo and wind values) along
 * with audit columns and a total. The numeric readings mix nullable Single and nullable Decimal
 * types, which matters whenever they are combined, and no member computes or validates another.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MissingVoyageDataForSeemp'.<br/><br/></summary>
	[Serializable()]
	public partial class MissingVoyageDataForSeempProjectionRow
	{
        [CLSCompliant(false)]
        public string ChtId { get; set; }
        [CLSCompliant(false)]
        public string Chtref { get; set; }
        [CLSCompliant(false)]
        public string FromPortName { get; set; }
        /// <summary>
        /// IsSeapassage is a non-nullable Int32 rather than a bool, so it defaults to 0 and must be
        /// compared numerically.
        /// </summary>
        [CLSCompliant(false)]
        public Int32 IsSeapassage { get; set; }
        [CLSCompliant(false)]
        public string PosId { get; set; }
        [CLSCompliant(false)]
        public string PosPortFrom { get; set; }
        [CLSCompliant(false)]
        public string PosPortTo { get; set; }
        /// <summary>
        /// Rowguid is a non-nullable System.Guid, so unlike the id strings it can never be null.
        /// </summary>
        [CLSCompliant(false)]
        public System.Guid Rowguid { get; set; }
        [CLSCompliant(false)]
        public string SphId { get; set; }
        /// <summary>
        /// SvdAeFuelCon and the other Single readings hold about seven significant digits. A value
        /// such as 12345.678 is therefore stored only as closely as float allows.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Single> SvdAeFuelCon { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdAePwrOut { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdAerunHrs { get; set; }
        /// <summary>
        /// SvdAncHrs and the other Decimal columns cannot be mixed with the Single columns without
        /// an explicit cast, because C# has no implicit conversion between float and decimal. For
        /// example, SvdDoFuelCons + SvdMeFuelCon does not compile until one side is converted.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdAncHrs { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdBall { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdBoilFuelCons { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdBreakHrs { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdCargo { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdCharterSpeed { get; set; }
        /// <summary>
        /// SvdCreatedOn and SvdUpdatedOn are non-nullable DateTime values, so on a new row they
        /// read as DateTime.MinValue rather than null. SvdCreatedBy and SvdUpdatedBy are plain
        /// strings.
        /// </summary>
        [CLSCompliant(false)]
        public string SvdCreatedBy { get; set; }
        [CLSCompliant(false)]
        public System.DateTime SvdCreatedOn { get; set; }
        /// <summary>
        /// SvdDelete is a plain bool that defaults to false. Rows with it set are kept like any
        /// other, since this class does no filtering.
        /// </summary>
        [CLSCompliant(false)]
        public bool SvdDelete { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdDisEngine { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdDistPassage { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdDoFuelCons { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdDrft { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdFoFuelCons { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdGoFuelCons { get; set; }
        [CLSCompliant(false)]
        public string SvdId { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdLngcargoFuelCons { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdLngFuelCons { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdLsfoFuelCons { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdMeFuelCon { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdMePwrOut { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdMerunHrs { get; set; }
        /// <summary>
        /// SvdNoRecs is the only nullable Int32 among the Svd columns; the other readings are
        /// Single or Decimal.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> SvdNoRecs { get; set; }
        /// <summary>
        /// SvdPosDate1 and SvdPosDate2 are nullable and not checked against each other, so no order
        /// between the two dates is enforced here.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<System.DateTime> SvdPosDate1 { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> SvdPosDate2 { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdPropEng { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdPropPitch { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdRevPer1000 { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdShftPwrOut { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdShftRunHrs { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdSlip { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdSludge { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdTrmStrn { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdTurbPwrOut { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdTurbRunHrs { get; set; }
        [CLSCompliant(false)]
        public string SvdUpdatedBy { get; set; }
        [CLSCompliant(false)]
        public System.DateTime SvdUpdatedOn { get; set; }
        [CLSCompliant(false)]
        public Nullable<Single> SvdVoyHrs { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdWindDir { get; set; }
        [CLSCompliant(false)]
        public Nullable<Decimal> SvdWindForce { get; set; }
        [CLSCompliant(false)]
        public string ToPortName { get; set; }
        /// <summary>
        /// TotalConsumption is a nullable Decimal held as given. It is not summed here from the
        /// individual Svd fuel columns, so it can differ from their total.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Decimal> TotalConsumption { get; set; }
        [CLSCompliant(false)]
        public string VesId { get; set; }
    }
}
